/*
 * Exposes a Java charset class to managed code through JNI: the managed constructor creates the
 * Java object, and Contains, NewDecoder and NewEncoder forward to the Java methods of the same
 * names, wrapping each returned reference in a managed object. Calls also run the other way, since
 * each Register attribute names a static handler getter whose delegate lets Java reach a managed
 * override through an n_ method. The class handle, method IDs and delegates sit in static fields
 * that are filled on first use and shared by all instances. Each forwarding method compares the
 * runtime type with ThresholdType to choose a virtual or nonvirtual Java call, so a managed
 * subclass calling its base does not loop back into its own override.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Zebra.Zq110.Charset
{
	/// <summary>
	/// <para>Charset for Khmer in Cambodia. </para>
	/// </summary>
	/// <java-name>
	/// com/zebra/zq110/charset/KhmerCambodia
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/zq110/charset/KhmerCambodia", DoNotGenerateAcw=true)]
	public class KhmerCambodia : global::Com.Zebra.Zq110.Charset.ByteCharset
	{
		/// <summary>
		/// Cached JNI class reference that starts as zero; FindClass fills it through the ref
		/// argument on the first lookup and reuses it afterwards, and "new" hides the base field so
		/// this type keeps its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID below is looked up against this class, so it has to resolve before any
		/// of them.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/zq110/charset/KhmerCambodia", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class whose own implementation runs on the nonvirtual path, when a managed subclass
		/// calls down to this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Equal to GetType() only when the object is exactly this type, which is the case where
		/// the Java call may dispatch virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (KhmerCambodia); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating an object; transfer says whether
		/// the wrapper takes ownership of that reference.
		/// </summary>
		protected KhmerCambodia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, looked up once when first needed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='KhmerCambodia']/constructor[@name='KhmerCambodia' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe KhmerCambodia () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this wrapper is being
			// attached to it, so no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// For a managed subclass the Java object is created from the subclass type, so the
				// Java peer of that subclass is built rather than a plain instance of this class.
				if (GetType () != typeof (KhmerCambodia)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The object is allocated and its handle stored first, with the wrapper owning the
				// local reference, and only then does FinishCreateInstance run the Java
				// constructor on it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Both are cached on first use; the static delegate field also keeps the delegate
		/// reachable while Java may still call it.
		/// </summary>
		static Delegate cb_contains_Ljava_nio_charset_Charset_;
		static IntPtr id_contains_Ljava_nio_charset_Charset_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Contains; the delegate it returns is what lets Java
		/// calls to contains reach the managed Contains.
		/// </summary>
		static Delegate GetContains_Ljava_nio_charset_Charset_Handler ()
		{
			if (cb_contains_Ljava_nio_charset_Charset_ == null)
				cb_contains_Ljava_nio_charset_Charset_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Ljava_nio_charset_Charset_);
			return cb_contains_Ljava_nio_charset_Charset_;
		}

		static bool n_Contains_Ljava_nio_charset_Charset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because both references belong to the Java caller, so the wrappers
			// must not release them.
			global::Com.Zebra.Zq110.Charset.KhmerCambodia __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.KhmerCambodia> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.Charset.Charset p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls Contains virtually, so a managed subclass override runs, and its result goes
			// straight back to Java.
			bool __ret = __this.Contains (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='KhmerCambodia']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.nio.charset.Charset']]"
		[global::Android.Runtime.Register ("contains", "(Ljava/nio/charset/Charset;)Z", "GetContains_Ljava_nio_charset_Charset_Handler")]
		public override unsafe bool Contains (global::Java.Nio.Charset.Charset p0)
		{
			// Only the virtual branch uses this cached ID; the nonvirtual branch looks its ID up
			// against ThresholdClass on every call.
			if (id_contains_Ljava_nio_charset_Charset_ == IntPtr.Zero)
				id_contains_Ljava_nio_charset_Charset_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/nio/charset/Charset;)Z");

			bool __ret;
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_contains_Ljava_nio_charset_Charset_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(Ljava/nio/charset/Charset;)Z"), __args);
			// Keeps p0 alive until the Java call returns, so the reference stored in __args stays
			// valid.
			GC.KeepAlive (p0);
			return __ret;
		}

		static Delegate cb_newDecoder;
		static IntPtr id_newDecoder;
#pragma warning disable 0169
		static Delegate GetNewDecoderHandler ()
		{
			if (cb_newDecoder == null)
				cb_newDecoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewDecoder);
			return cb_newDecoder;
		}

		static IntPtr n_NewDecoder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Zq110.Charset.KhmerCambodia __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.KhmerCambodia> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a local reference to the decoder returned by the managed
			// NewDecoder.
			return JNIEnv.ToLocalJniHandle (__this.NewDecoder ());
		}
#pragma warning restore 0169

		[Register ("newDecoder", "()Ljava/nio/charset/CharsetDecoder;", "GetNewDecoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetDecoder NewDecoder ()
		{
			if (id_newDecoder == IntPtr.Zero)
				id_newDecoder = JNIEnv.GetMethodID (class_ref, "newDecoder", "()Ljava/nio/charset/CharsetDecoder;");

			// TransferLocalRef lets the wrapper own the local reference the Java call returns; the
			// virtual branch may reach a Java subclass override, the other runs this class's own
			// newDecoder.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetDecoder> (JNIEnv.CallObjectMethod  (Handle, id_newDecoder), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetDecoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newDecoder", "()Ljava/nio/charset/CharsetDecoder;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_newEncoder;
		static IntPtr id_newEncoder;
#pragma warning disable 0169
		static Delegate GetNewEncoderHandler ()
		{
			if (cb_newEncoder == null)
				cb_newEncoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewEncoder);
			return cb_newEncoder;
		}

		static IntPtr n_NewEncoder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Zq110.Charset.KhmerCambodia __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.KhmerCambodia> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Mirror of the decoder handler: the managed NewEncoder runs virtually and Java
			// receives a local reference to its result.
			return JNIEnv.ToLocalJniHandle (__this.NewEncoder ());
		}
#pragma warning restore 0169

		[Register ("newEncoder", "()Ljava/nio/charset/CharsetEncoder;", "GetNewEncoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetEncoder NewEncoder ()
		{
			if (id_newEncoder == IntPtr.Zero)
				id_newEncoder = JNIEnv.GetMethodID (class_ref, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;");

			// Same dispatch rule as NewDecoder; the encoder's method ID is cached separately in
			// id_newEncoder.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallObjectMethod  (Handle, id_newEncoder), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
