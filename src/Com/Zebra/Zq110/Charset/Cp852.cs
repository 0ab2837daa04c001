/*
 * Binds the Java Cp852 charset class into managed code under ByteCharset, forwarding its
 * constructor and the Contains, NewDecoder and NewEncoder methods through JNI. Static fields hold
 * the class handle, JNI method IDs and callback delegates, each filled on first use. The class
 * handle must resolve first because every ID is looked up on it. Managed callers reach Java
 * virtually for an exact Cp852 and nonvirtually through ThresholdClass for a managed subclass,
 * while Java reaches managed overrides through the n_ callbacks.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Zq110.Charset {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp852']"
	[global::Android.Runtime.Register ("com/zebra/zq110/charset/Cp852", DoNotGenerateAcw=true)]
	public class Cp852 : global::Com.Zebra.Zq110.Charset.ByteCharset {
		/// <summary>
		/// Per-class store for the JNI class handle; the new modifier hides the base field so
		/// lookups for Cp852 stay separate.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/zq110/charset/Cp852", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Cp852); }
		}

		/// <summary>
		/// Wrapping constructor for Java objects that already exist; it creates no Java instance.
		/// </summary>
		protected Cp852 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp852']/constructor[@name='Cp852' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Cp852 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, construction ends here rather than creating a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() differs for a managed subclass, whose Java instance must come from its own
			// registered type, so id_ctor, which names Cp852's constructor, cannot be used.
			if (GetType () != typeof (Cp852)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument constructor on the object already allocated and owned via
			// SetHandle.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_contains_Ljava_nio_charset_Charset_;

		/// <summary>
		/// Connector named in the Register attribute on Contains; it builds the wrapping delegate
		/// once and caches it.
		/// </summary>
		static Delegate GetContains_Ljava_nio_charset_Charset_Handler ()
		{
			if (cb_contains_Ljava_nio_charset_Charset_ == null)
				cb_contains_Ljava_nio_charset_Charset_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Ljava_nio_charset_Charset_);
			return cb_contains_Ljava_nio_charset_Charset_;
		}

		static bool n_Contains_Ljava_nio_charset_Charset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// These are borrowed references, hence DoNotTransfer; the call goes through the
			// virtual Contains so a subclass override decides.
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Zq110.Charset.Cp852> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Java.Nio.Charset.Charset> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (p0);
			return __ret;
		}

		static IntPtr id_contains_Ljava_nio_charset_Charset_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp852']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.nio.charset.Charset']]"
		[global::Android.Runtime.Register ("contains", "(Ljava/nio/charset/Charset;)Z", "GetContains_Ljava_nio_charset_Charset_Handler")]
		public override unsafe bool Contains (global::Java.Nio.Charset.Charset p0)
		{
			// The ID is taken from class_ref, which is why the exact-type call below can use it
			// directly.
			if (id_contains_Ljava_nio_charset_Charset_ == IntPtr.Zero)
				id_contains_Ljava_nio_charset_Charset_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/nio/charset/Charset;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
				// Nonvirtual dispatch for subclasses keeps the call on Cp852's Java code instead
				// of bouncing into the managed override again; its method ID is fetched per call.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_contains_Ljava_nio_charset_Charset_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(Ljava/nio/charset/Charset;)Z"), __args);
			// p0 must stay reachable until the JNI call returns, since the call only sees its raw
			// handle.
			GC.KeepAlive (p0);
			return __ret;
		}

		static Delegate cb_newDecoder;

		static Delegate GetNewDecoderHandler ()
		{
			if (cb_newDecoder == null)
				cb_newDecoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewDecoder);
			return cb_newDecoder;
		}

		static IntPtr n_NewDecoder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Zq110.Charset.Cp852> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result to a local reference that the Java caller owns.
			return JNIEnv.ToLocalJniHandle (__this.NewDecoder ());
		}

		static IntPtr id_newDecoder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp852']/method[@name='newDecoder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("newDecoder", "()Ljava/nio/charset/CharsetDecoder;", "GetNewDecoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetDecoder NewDecoder ()
		{
			if (id_newDecoder == IntPtr.Zero)
				id_newDecoder = JNIEnv.GetMethodID (class_ref, "newDecoder", "()Ljava/nio/charset/CharsetDecoder;");
				// The returned wrapper takes over the local reference from CallObjectMethod
				// through TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Nio.Charset.CharsetDecoder> (JNIEnv.CallObjectMethod  (Handle, id_newDecoder), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Nio.Charset.CharsetDecoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newDecoder", "()Ljava/nio/charset/CharsetDecoder;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_newEncoder;

		static Delegate GetNewEncoderHandler ()
		{
			if (cb_newEncoder == null)
				cb_newEncoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewEncoder);
			return cb_newEncoder;
		}

		static IntPtr n_NewEncoder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Zq110.Charset.Cp852> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as for decoders: the Java side receives its own local reference to
			// the encoder.
			return JNIEnv.ToLocalJniHandle (__this.NewEncoder ());
		}

		static IntPtr id_newEncoder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp852']/method[@name='newEncoder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("newEncoder", "()Ljava/nio/charset/CharsetEncoder;", "GetNewEncoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetEncoder NewEncoder ()
		{
			if (id_newEncoder == IntPtr.Zero)
				id_newEncoder = JNIEnv.GetMethodID (class_ref, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;");
				// Exact Cp852 objects use the cached id_newEncoder; subclasses resolve newEncoder
				// on ThresholdClass each time and call it nonvirtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallObjectMethod  (Handle, id_newEncoder), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
