/*
 * Exposes a set of Java printer-connectivity classes to .NET through JNI. Each wrapper holds a
 * handle to a Java object, and each method looks up a Java method or field ID on first use, caches
 * it in a static field, then forwards its arguments through JNIEnv. ConnectivityManager is the
 * concrete entry point: it is built from an Android Context and a PrinterHandler, and its connect,
 * find, write and disconnect calls run in the Java object it wraps, while its nested Connectivity
 * type reads four static enum constants. ConnectivityService and its two nested thread types are
 * abstract, so each has an Invoker subclass for wrapping Java instances of it. ConnectivityService
 * also reads and writes protected Java fields and lets managed subclasses override three
 * callbacks, which Java reaches through cached delegates that dispatch into the managed overrides.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Zebra.Zq110.Connectivity {

	[global::Android.Runtime.Register ("com/zebra/zq110/connectivity/ConnectivityManager", DoNotGenerateAcw=true)]
	public sealed partial class ConnectivityManager : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the JNI class reference, zero until class_ref first resolves it; the new
		/// modifier hides the base class member of the same name so this type keeps its own cache.
		/// </summary>
		internal static   new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and ThresholdClass go through this getter; FindClass receives the
		/// cache by reference so it can store the class it finds there for later calls.
		/// </summary>
		internal static   new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/zq110/connectivity/ConnectivityManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object machinery which Java class
		/// and which .NET type this wrapper level corresponds to; the dispatch checks in
		/// ConnectivityService compare against them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectivityManager); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		internal ConnectivityManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, resolved only on the path that builds an exact
		/// ConnectivityManager.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_zebra_zq110_service_PrinterHandler_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/zebra/zq110/service/PrinterHandler;)V", "")]
		public unsafe ConnectivityManager (global::Android.Content.Context p0, global::Com.Zebra.Zq110.Service.PrinterHandler p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java object is already attached to this peer, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The two arguments are packed once on the stack and used by whichever creation path
			// runs below.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a managed subclass the Java object is created from the subclass's own registered
			// Java type via the JNI signature, so Java sees that subclass; only the exact-type
			// path below can use the cached constructor ID.
			if (GetType () != typeof (ConnectivityManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/zebra/zq110/service/PrinterHandler;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two and the handle is attached between the calls, so this
				// managed peer already holds the Java object while the Java constructor runs.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/zebra/zq110/service/PrinterHandler;)V", __args);
				return;
			}

			// The ID is shared by all exact-type creations and looked up on first need.
			if (id_ctor_Landroid_content_Context_Lcom_zebra_zq110_service_PrinterHandler_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_zebra_zq110_service_PrinterHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/zebra/zq110/service/PrinterHandler;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_zebra_zq110_service_PrinterHandler_, __args),
					JniHandleOwnership.TransferLocalRef);

			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_zebra_zq110_service_PrinterHandler_, __args);
			// KeepAlive holds p0 and p1 reachable until the Java constructor has returned, because
			// after the JValues are built only their raw handles are in use.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Getter ID for getMacAddress; zero until MacAddress is first read.
		/// </summary>
		static IntPtr id_getMacAddress;
		public unsafe string MacAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.connectivity']/class[@name='ConnectivityManager']/method[@name='getMacAddress' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMacAddress", "()Ljava/lang/String;", "GetGetMacAddressHandler")]
			get {
				if (id_getMacAddress == IntPtr.Zero)
					id_getMacAddress = JNIEnv.GetMethodID (class_ref, "getMacAddress", "()Ljava/lang/String;");
				// The returned Java string arrives as a local reference; GetString converts it to
				// a .NET string and, with TransferLocalRef, takes ownership of that reference so
				// it is released.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMacAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each connect overload keeps its own cached ID because JNI finds a method by name and
		/// signature together, and these four share the name and differ only in signature.
		/// </summary>
		static IntPtr id_connect;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.connectivity']/class[@name='ConnectivityManager']/method[@name='connect' and count(parameter)=0]"
		[global::Android.Runtime.Register ("connect", "()V", "")]
		public unsafe void Connect ()
		{
			if (id_connect == IntPtr.Zero)
				id_connect = JNIEnv.GetMethodID (class_ref, "connect", "()V");
			JNIEnv.CallVoidMethod (Handle, id_connect);
		}

		static IntPtr id_connect_Landroid_hardware_usb_UsbDevice_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.connectivity']/class[@name='ConnectivityManager']/method[@name='connect' and count(parameter)=1 and parameter[1][@type='android.hardware.usb.UsbDevice']]"
		[global::Android.Runtime.Register ("connect", "(Landroid/hardware/usb/UsbDevice;)V", "")]
		public unsafe void Connect (global::Android.Hardware.Usb.UsbDevice p0)
		{
			if (id_connect_Landroid_hardware_usb_UsbDevice_ == IntPtr.Zero)
				id_connect_Landroid_hardware_usb_UsbDevice_ = JNIEnv.GetMethodID (class_ref, "connect", "(Landroid/hardware/usb/UsbDevice;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_connect_Landroid_hardware_usb_UsbDevice_, __args);
			// Keeps the UsbDevice wrapper reachable until the Java call has returned, since the
			// JValue holds only its handle.
			GC.KeepAlive (p0);
		}

		static IntPtr id_connect_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.connectivity']/class[@name='ConnectivityManager']/method[@name='connect' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("connect", "(Ljava/lang/String;)V", "")]
		public unsafe void Connect (string p0)
		{
			if (id_connect_Ljava_lang_String_ == IntPtr.Zero)
				id_connect_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "connect", "(Ljava/lang/String;)V");
			// NewString makes a Java copy of p0 as a local reference; the finally block deletes it
			// even when the Java call throws, so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_connect_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_connect_Ljava_lang_String_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.connectivity']/class[@name='ConnectivityManager']/method[@name='connect' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("connect", "(Ljava/lang/String;II)V", "")]
		public unsafe void Connect (string p0, int p1, int p2)
		{
			if (id_connect_Ljava_lang_String_II == IntPtr.Zero)
				id_connect_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "connect", "(Ljava/lang/String;II)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Slots follow the signature (String, int, int): slot 0 is the string handle and
				// slots 1 and 2 carry p1 and p2 as Java ints, so Connect(s, 5, 9) calls connect(s,
				// 5, 9).
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_connect_Ljava_lang_String_II, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_disconnect;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.connectivity']/class[@name='ConnectivityManager']/method[@name='disconnect' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disconnect", "()V", "")]
		public unsafe void Disconnect ()
		{
			if (id_disconnect == IntPtr.Zero)
				id_disconnect = JNIEnv.GetMethodID (class_ref, "disconnect", "()V");
			JNIEnv.CallVoidMethod (Handle, id_disconnect);
		}

		/// <summary>
		/// FindBluetoothPrinters, FindNetworkPrinters and FindUsbPrinters return void, so no search
		/// result comes back through these calls.
		/// </summary>
		static IntPtr id_findBluetoothPrinters;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.connectivity']/class[@name='ConnectivityManager']/method[@name='findBluetoothPrinters' and count(parameter)=0]"
		[global::Android.Runtime.Register ("findBluetoothPrinters", "()V", "")]
		public unsafe void FindBluetoothPrinters ()
		{
			if (id_findBluetoothPrinters == IntPtr.Zero)
				id_findBluetoothPrinters = JNIEnv.GetMethodID (class_ref, "findBluetoothPrinters", "()V");
			JNIEnv.CallVoidMethod (Handle, id_findBluetoothPrinters);
		}

		static IntPtr id_findNetworkPrinters_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.connectivity']/class[@name='ConnectivityManager']/method[@name='findNetworkPrinters' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("findNetworkPrinters", "(I)V", "")]
		public unsafe void FindNetworkPrinters (int p0)
		{
			if (id_findNetworkPrinters_I == IntPtr.Zero)
				id_findNetworkPrinters_I = JNIEnv.GetMethodID (class_ref, "findNetworkPrinters", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// The int is passed unchanged as a Java int; its meaning is set by the Java method.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_findNetworkPrinters_I, __args);
		}

		static IntPtr id_findUsbPrinters;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.connectivity']/class[@name='ConnectivityManager']/method[@name='findUsbPrinters' and count(parameter)=0]"
		[global::Android.Runtime.Register ("findUsbPrinters", "()V", "")]
		public unsafe void FindUsbPrinters ()
		{
			if (id_findUsbPrinters == IntPtr.Zero)
				id_findUsbPrinters = JNIEnv.GetMethodID (class_ref, "findUsbPrinters", "()V");
			JNIEnv.CallVoidMethod (Handle, id_findUsbPrinters);
		}

		static IntPtr id_write_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.connectivity']/class[@name='ConnectivityManager']/method[@name='write' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("write", "([B)V", "")]
		public unsafe void Write (byte[] p0)
		{
			if (id_write_arrayB == IntPtr.Zero)
				id_write_arrayB = JNIEnv.GetMethodID (class_ref, "write", "([B)V");
			// NewArray copies the contents of p0 into a new Java byte[] held as a local reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_write_arrayB, __args);
			} finally {
				// This cleanup runs only when p0 is not null, whether or not the Java call threw.
				if (p0 != null) {
					// CopyArray copies the Java array back into p0, so any change the Java method
					// made to the buffer shows up in the caller's array before the local reference
					// is deleted.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}
		}

		[global::Android.Runtime.Register ("com/zebra/zq110/connectivity/ConnectivityManager$Connectivity", DoNotGenerateAcw=true)]
		public sealed partial class Connectivity : global::Java.Lang.Enum {

			/// <summary>
			/// Static field IDs for the four enum constants, each resolved on its getter's first
			/// use. Inside this nested type class_ref names its own member, so the lookups run
			/// against the ConnectivityManager$Connectivity class, not the outer one.
			/// </summary>
			static IntPtr CONNECT_BLUETOOTH_jfieldId;

			[global::Android.Runtime.Register ("CONNECT_BLUETOOTH")]
			public static global::Com.Zebra.Zq110.Connectivity.ConnectivityManager.Connectivity ConnectBluetooth {
				get {
					if (CONNECT_BLUETOOTH_jfieldId == IntPtr.Zero)
						CONNECT_BLUETOOTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECT_BLUETOOTH", "Lcom/zebra/zq110/connectivity/ConnectivityManager$Connectivity;");

					// Each read fetches the static field again and wraps the returned local
					// reference, which GetObject takes over because of TransferLocalRef;
					// ConnectNetwork, ConnectNone and ConnectUsb repeat this pattern.
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Connectivity.ConnectivityManager.Connectivity>(JNIEnv.GetStaticObjectField (class_ref, CONNECT_BLUETOOTH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CONNECT_NETWORK_jfieldId;

			[global::Android.Runtime.Register ("CONNECT_NETWORK")]
			public static global::Com.Zebra.Zq110.Connectivity.ConnectivityManager.Connectivity ConnectNetwork {
				get {
					if (CONNECT_NETWORK_jfieldId == IntPtr.Zero)
						CONNECT_NETWORK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECT_NETWORK", "Lcom/zebra/zq110/connectivity/ConnectivityManager$Connectivity;");

					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Connectivity.ConnectivityManager.Connectivity>(JNIEnv.GetStaticObjectField (class_ref, CONNECT_NETWORK_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CONNECT_NONE_jfieldId;

			[global::Android.Runtime.Register ("CONNECT_NONE")]
			public static global::Com.Zebra.Zq110.Connectivity.ConnectivityManager.Connectivity ConnectNone {
				get {
					if (CONNECT_NONE_jfieldId == IntPtr.Zero)
						CONNECT_NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECT_NONE", "Lcom/zebra/zq110/connectivity/ConnectivityManager$Connectivity;");

					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Connectivity.ConnectivityManager.Connectivity>(JNIEnv.GetStaticObjectField (class_ref, CONNECT_NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CONNECT_USB_jfieldId;

			[global::Android.Runtime.Register ("CONNECT_USB")]
			public static global::Com.Zebra.Zq110.Connectivity.ConnectivityManager.Connectivity ConnectUsb {
				get {
					if (CONNECT_USB_jfieldId == IntPtr.Zero)
						CONNECT_USB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECT_USB", "Lcom/zebra/zq110/connectivity/ConnectivityManager$Connectivity;");

					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Connectivity.ConnectivityManager.Connectivity>(JNIEnv.GetStaticObjectField (class_ref, CONNECT_USB_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class cache for the nested Java enum, separate from the outer class's cache.
			/// </summary>
			internal static   new IntPtr java_class_handle;
			internal static   new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/zebra/zq110/connectivity/ConnectivityManager$Connectivity", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Connectivity); }
			}

			/// <summary>
			/// Used to wrap Java enum instances, such as those the static getters above return.
			/// </summary>
			internal Connectivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}

	[global::Android.Runtime.Register ("com/zebra/zq110/connectivity/ConnectivityService", DoNotGenerateAcw=true)]
	public abstract partial class ConnectivityService : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("com/zebra/zq110/connectivity/ConnectivityService$ConnectThread", DoNotGenerateAcw=true)]
		public abstract partial class ConnectThread : global::Java.Lang.Thread {
			/// <summary>
			/// ConnectThread wraps a Java inner class, which is why its constructor takes the
			/// enclosing ConnectivityService as its only argument.
			/// </summary>
			internal static   new IntPtr java_class_handle;
			internal static   new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/zebra/zq110/connectivity/ConnectivityService$ConnectThread", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectThread); }
			}

			/// <summary>
			/// Wrapping constructor; protected because the type is abstract, and
			/// ConnectThreadInvoker reaches it through base.
			/// </summary>
			protected ConnectThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_zebra_zq110_connectivity_ConnectivityService_;
			[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/zq110/connectivity/ConnectivityService;)V", "")]
			protected unsafe ConnectThread (global::Com.Zebra.Zq110.Connectivity.ConnectivityService __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);
				// A managed subclass builds its JNI signature at run time from the JNI name of the
				// type that declares it: for a subclass nested in a type whose JNI name is
				// a/b/Outer, the signature becomes (La/b/Outer;)V, matching the enclosing instance
				// in slot 0.
				if (GetType () != typeof (ConnectThread)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
					return;
				}

				// The exact-type path looks up the Java constructor that takes a
				// ConnectivityService.
				if (id_ctor_Lcom_zebra_zq110_connectivity_ConnectivityService_ == IntPtr.Zero)
					id_ctor_Lcom_zebra_zq110_connectivity_ConnectivityService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/zq110/connectivity/ConnectivityService;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_zq110_connectivity_ConnectivityService_, __args),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_zq110_connectivity_ConnectivityService_, __args);
			}

		}

		/// <summary>
		/// Concrete wrapper registered for the same Java class, so a Java ConnectThread instance
		/// can be wrapped even though ConnectThread itself is abstract.
		/// </summary>
		[global::Android.Runtime.Register ("com/zebra/zq110/connectivity/ConnectivityService$ConnectThread", DoNotGenerateAcw=true)]
		internal class ConnectThreadInvoker : ConnectThread {

			public ConnectThreadInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Reporting the invoker's own type as ThresholdType marks this class as the wrapper
			/// level itself.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectThreadInvoker); }
			}

		}

		[global::Android.Runtime.Register ("com/zebra/zq110/connectivity/ConnectivityService$ConnectedThread", DoNotGenerateAcw=true)]
		public abstract partial class ConnectedThread : global::Java.Lang.Thread {
			/// <summary>
			/// Same shape as ConnectThread, for the Java inner class ConnectedThread, with its own
			/// class and constructor caches.
			/// </summary>
			internal static   new IntPtr java_class_handle;
			internal static   new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/zebra/zq110/connectivity/ConnectivityService$ConnectedThread", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectedThread); }
			}

			protected ConnectedThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_zebra_zq110_connectivity_ConnectivityService_;
			[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/zq110/connectivity/ConnectivityService;)V", "")]
			protected unsafe ConnectedThread (global::Com.Zebra.Zq110.Connectivity.ConnectivityService __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);
				// Same subclass path as in ConnectThread: the signature is built from the
				// declaring type's JNI name.
				if (GetType () != typeof (ConnectedThread)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
					return;
				}

				if (id_ctor_Lcom_zebra_zq110_connectivity_ConnectivityService_ == IntPtr.Zero)
					id_ctor_Lcom_zebra_zq110_connectivity_ConnectivityService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/zq110/connectivity/ConnectivityService;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_zq110_connectivity_ConnectivityService_, __args),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_zq110_connectivity_ConnectivityService_, __args);
			}

		}

		/// <summary>
		/// Concrete wrapper used to wrap a Java ConnectedThread instance, since ConnectedThread is
		/// abstract.
		/// </summary>
		[global::Android.Runtime.Register ("com/zebra/zq110/connectivity/ConnectivityService$ConnectedThread", DoNotGenerateAcw=true)]
		internal class ConnectedThreadInvoker : ConnectedThread {

			public ConnectedThreadInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectedThreadInvoker); }
			}

		}

#pragma warning disable 0169
		/// <summary>
		/// Reads the Java static boolean field D on every access; only the field ID is cached, in
		/// D_jfieldId below, not the value.
		/// </summary>
		[global::Android.Runtime.Register ("D")]
		protected static bool D {
			get {
				if (D_jfieldId == IntPtr.Zero)
					D_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "D", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, D_jfieldId);
			}
		}
		static IntPtr D_jfieldId;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Every get reads the Java field anew and wraps the local reference it returns, so reads
		/// see whatever the Java side stored last.
		/// </summary>
		[global::Android.Runtime.Register ("mConnectThread")]
		protected ConnectivityService.ConnectThread MConnectThread {
			get {
				if (mConnectThread_jfieldId == IntPtr.Zero)
					mConnectThread_jfieldId = JNIEnv.GetFieldID (class_ref, "mConnectThread", "Lcom/zebra/zq110/connectivity/ConnectivityService$ConnectThread;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Connectivity.ConnectivityService.ConnectThread>(JNIEnv.GetObjectField (Handle, mConnectThread_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mConnectThread_jfieldId == IntPtr.Zero)
					mConnectThread_jfieldId = JNIEnv.GetFieldID (class_ref, "mConnectThread", "Lcom/zebra/zq110/connectivity/ConnectivityService$ConnectThread;");
				// ToLocalJniHandle gives a fresh local reference for value; SetField stores it in
				// the Java field, which then holds its own reference, and the finally block
				// deletes the local one.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mConnectThread_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr mConnectThread_jfieldId;
#pragma warning restore 0169

#pragma warning disable 0169
		[global::Android.Runtime.Register ("mConnectedThread")]
		protected ConnectivityService.ConnectedThread MConnectedThread {
			get {
				if (mConnectedThread_jfieldId == IntPtr.Zero)
					mConnectedThread_jfieldId = JNIEnv.GetFieldID (class_ref, "mConnectedThread", "Lcom/zebra/zq110/connectivity/ConnectivityService$ConnectedThread;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Connectivity.ConnectivityService.ConnectedThread>(JNIEnv.GetObjectField (Handle, mConnectedThread_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mConnectedThread_jfieldId == IntPtr.Zero)
					mConnectedThread_jfieldId = JNIEnv.GetFieldID (class_ref, "mConnectedThread", "Lcom/zebra/zq110/connectivity/ConnectivityService$ConnectedThread;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mConnectedThread_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr mConnectedThread_jfieldId;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same get and set pattern for the Java mHandler field, typed as an Android Handler.
		/// </summary>
		[global::Android.Runtime.Register ("mHandler")]
		protected global::Android.OS.Handler MHandler {
			get {
				if (mHandler_jfieldId == IntPtr.Zero)
					mHandler_jfieldId = JNIEnv.GetFieldID (class_ref, "mHandler", "Landroid/os/Handler;");
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler>(JNIEnv.GetObjectField (Handle, mHandler_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mHandler_jfieldId == IntPtr.Zero)
					mHandler_jfieldId = JNIEnv.GetFieldID (class_ref, "mHandler", "Landroid/os/Handler;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mHandler_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr mHandler_jfieldId;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Primitive int field, so reads and writes go straight to the Java field with no wrapping
		/// or reference cleanup.
		/// </summary>
		[global::Android.Runtime.Register ("mState")]
		protected int MState {
			get {
				if (mState_jfieldId == IntPtr.Zero)
					mState_jfieldId = JNIEnv.GetFieldID (class_ref, "mState", "I");
				return JNIEnv.GetIntField (Handle, mState_jfieldId);
			}
			set {
				if (mState_jfieldId == IntPtr.Zero)
					mState_jfieldId = JNIEnv.GetFieldID (class_ref, "mState", "I");
				JNIEnv.SetField (Handle, mState_jfieldId, value);
			}
		}
		static IntPtr mState_jfieldId;
#pragma warning restore 0169

		/// <summary>
		/// Class cache for ConnectivityService; inside the nested thread types their own class_ref
		/// members hide this one.
		/// </summary>
		internal static   new IntPtr java_class_handle;
		internal static   new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/zq110/connectivity/ConnectivityService", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectivityService); }
		}

		/// <summary>
		/// Wrapping constructor, reached from ConnectivityServiceInvoker.
		/// </summary>
		protected ConnectivityService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for Java-to-.NET calls of connectionFailed, created once by its getter and kept
		/// in this static field so it stays reachable while Java may call it.
		/// </summary>
		static Delegate cb_connectionFailed;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ConnectionFailed, which is how the runtime finds this
		/// delegate when it binds the Java method to managed code.
		/// </summary>
		static Delegate GetConnectionFailedHandler ()
		{
			if (cb_connectionFailed == null)
				cb_connectionFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ConnectionFailed);
			return cb_connectionFailed;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer for native__this without taking over the
		/// reference (DoNotTransfer, as Java still owns it) and calls the virtual ConnectionFailed,
		/// so a subclass override runs.
		/// </summary>
		static void n_ConnectionFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Zq110.Connectivity.ConnectivityService __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Connectivity.ConnectivityService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConnectionFailed ();
		}
#pragma warning restore 0169

		static IntPtr id_connectionFailed;
		[global::Android.Runtime.Register ("connectionFailed", "()V", "GetConnectionFailedHandler")]
		protected virtual unsafe void ConnectionFailed ()
		{
			if (id_connectionFailed == IntPtr.Zero)
				id_connectionFailed = JNIEnv.GetMethodID (class_ref, "connectionFailed", "()V");
			// An exact-type instance, such as an invoker wrapping a Java object, uses a normal
			// virtual call. A managed subclass calling base.ConnectionFailed must call the Java
			// implementation nonvirtually, because a virtual call would come back through
			// n_ConnectionFailed into the override and recurse. That path looks up the method ID
			// on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_connectionFailed);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connectionFailed", "()V"));
		}

		/// <summary>
		/// Same callback wiring as connectionFailed, for connectionLost.
		/// </summary>
		static Delegate cb_connectionLost;
#pragma warning disable 0169
		static Delegate GetConnectionLostHandler ()
		{
			if (cb_connectionLost == null)
				cb_connectionLost = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ConnectionLost);
			return cb_connectionLost;
		}

		static void n_ConnectionLost (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Zq110.Connectivity.ConnectivityService __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Connectivity.ConnectivityService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConnectionLost ();
		}
#pragma warning restore 0169

		static IntPtr id_connectionLost;
		[global::Android.Runtime.Register ("connectionLost", "()V", "GetConnectionLostHandler")]
		protected virtual unsafe void ConnectionLost ()
		{
			if (id_connectionLost == IntPtr.Zero)
				id_connectionLost = JNIEnv.GetMethodID (class_ref, "connectionLost", "()V");
			// Chooses virtual or nonvirtual dispatch by the same rule as ConnectionFailed.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_connectionLost);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connectionLost", "()V"));
		}

		/// <summary>
		/// The delegate type adds an int to match setState(I)V: the JNI environment, this, then the
		/// state value.
		/// </summary>
		static Delegate cb_setState_I;
#pragma warning disable 0169
		static Delegate GetSetState_IHandler ()
		{
			if (cb_setState_I == null)
				cb_setState_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetState_I);
			return cb_setState_I;
		}

		/// <summary>
		/// Passes the int state from Java unchanged to the virtual SetState.
		/// </summary>
		static void n_SetState_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zebra.Zq110.Connectivity.ConnectivityService __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Connectivity.ConnectivityService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetState (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setState_I;
		[global::Android.Runtime.Register ("setState", "(I)V", "GetSetState_IHandler")]
		protected virtual unsafe void SetState (int p0)
		{
			if (id_setState_I == IntPtr.Zero)
				id_setState_I = JNIEnv.GetMethodID (class_ref, "setState", "(I)V");
			// The argument is packed once and used by both dispatch paths below; SetState(3)
			// passes 3 as the single Java int either way.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setState_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setState", "(I)V"), __args);
		}

	}

	[global::Android.Runtime.Register ("com/zebra/zq110/connectivity/ConnectivityService", DoNotGenerateAcw=true)]
	internal partial class ConnectivityServiceInvoker : ConnectivityService {

		/// <summary>
		/// Used to wrap a Java ConnectivityService instance, since ConnectivityService itself is
		/// abstract.
		/// </summary>
		public ConnectivityServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker's own type makes GetType() == ThresholdType true in
		/// ConnectionFailed, ConnectionLost and SetState, so calls on a wrapped Java object take
		/// the virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectivityServiceInvoker); }
		}
	}
}
