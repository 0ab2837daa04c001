/*
 * Binds the Java class registered for Cp863 so managed code can construct it and call contains,
 * newDecoder and newEncoder through JNI, and so Java can call back into managed overrides of those
 * methods. On first use, each wrapper caches its JNI method ID in a static field. Later calls pick
 * a virtual call for the exact type and a nonvirtual call through ThresholdClass for a managed
 * subclass. In the reverse direction, Java calls the n_ callbacks through delegates from the
 * Get...Handler methods named in each Register attribute.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Com.Zebra.Zq110.Charset {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp863']"
	[global::Android.Runtime.Register ("com/zebra/zq110/charset/Cp863", DoNotGenerateAcw=true)]
	public class Cp863 : global::Com.Zebra.Zq110.Charset.ByteCharset {
		/// <summary>
		/// Caches the JNI class reference that class_ref obtains from FindClass on first access. It
		/// hides the base field, so this type's lookup stays separate.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/zq110/charset/Cp863", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType define where virtual dispatch has to stop when a
		/// managed subclass calls down into this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Cp863); }
		}

		/// <summary>
		/// Builds a wrapper around an already existing Java object. The transfer argument says
		/// whether the wrapper owns the reference afterwards.
		/// </summary>
		protected Cp863 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp863']/constructor[@name='Cp863' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Cp863 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once when the Java peer is already bound, for example when the object was
			// created from Java, so no duplicate instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass gets a Java object of its own registered type, because the cached
				// constructor ID here belongs to this class only.
				if (GetType () != typeof (Cp863)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and reused. The wrapper takes over the
				// local reference before FinishCreateInstance runs the constructor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holding the delegate in a static field keeps it alive and returns one shared instance on
		/// every request.
		/// </summary>
		static Delegate cb_contains_Ljava_nio_charset_Charset_;
#pragma warning disable 0169
		static Delegate GetContains_Ljava_nio_charset_Charset_Handler ()
		{
			if (cb_contains_Ljava_nio_charset_Charset_ == null)
				cb_contains_Ljava_nio_charset_Charset_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Ljava_nio_charset_Charset_);
			return cb_contains_Ljava_nio_charset_Charset_;
		}

		static bool n_Contains_Ljava_nio_charset_Charset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The references passed in remain Java's, which is why both are wrapped with
			// DoNotTransfer. The override's boolean is returned to Java as is.
			Cp863 __this = global::Java.Lang.Object.GetObject<Cp863> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.Charset.Charset p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_contains_Ljava_nio_charset_Charset_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp863']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.nio.charset.Charset']]"
		[Register ("contains", "(Ljava/nio/charset/Charset;)Z", "GetContains_Ljava_nio_charset_Charset_Handler")]
		public override unsafe bool Contains (global::Java.Nio.Charset.Charset p0)
		{
			// Fills the method ID cache on the first call and reuses it afterwards.
			if (id_contains_Ljava_nio_charset_Charset_ == IntPtr.Zero)
				id_contains_Ljava_nio_charset_Charset_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/nio/charset/Charset;)Z");

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret;
				// For an exact Cp863 the call is virtual. For a managed subclass, a virtual call
				// would come back into its own override through n_Contains, so the call is made
				// non-virtually to reach this class's Java method.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_contains_Ljava_nio_charset_Charset_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(Ljava/nio/charset/Charset;)Z"), __args);
				return __ret;
			} finally {
				// Keeps the argument alive until the call returns, so its Java reference stays
				// valid throughout.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_newDecoder;
#pragma warning disable 0169
		static Delegate GetNewDecoderHandler ()
		{
			if (cb_newDecoder == null)
				cb_newDecoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewDecoder);
			return cb_newDecoder;
		}

		/// <summary>
		/// Java enters here when a managed subclass overrides NewDecoder. The managed result is
		/// turned into a new local reference that Java gets back.
		/// </summary>
		static IntPtr n_NewDecoder (IntPtr jnienv, IntPtr native__this)
		{
			Cp863 __this = global::Java.Lang.Object.GetObject<Cp863> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewDecoder ());
		}
#pragma warning restore 0169

		static IntPtr id_newDecoder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp863']/method[@name='newDecoder' and count(parameter)=0]"
		[Register ("newDecoder", "()Ljava/nio/charset/CharsetDecoder;", "GetNewDecoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetDecoder NewDecoder ()
		{
			if (id_newDecoder == IntPtr.Zero)
				id_newDecoder = JNIEnv.GetMethodID (class_ref, "newDecoder", "()Ljava/nio/charset/CharsetDecoder;");

			try {
				// The virtual or nonvirtual choice matches Contains. The decoder wrapper takes
				// ownership of the returned local reference through TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetDecoder> (JNIEnv.CallObjectMethod  (Handle, id_newDecoder), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetDecoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newDecoder", "()Ljava/nio/charset/CharsetDecoder;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_newEncoder;
#pragma warning disable 0169
		static Delegate GetNewEncoderHandler ()
		{
			if (cb_newEncoder == null)
				cb_newEncoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewEncoder);
			return cb_newEncoder;
		}

		static IntPtr n_NewEncoder (IntPtr jnienv, IntPtr native__this)
		{
			// Serves Java calls to a managed NewEncoder override. The encoder it returns is passed
			// back as a new local reference.
			Cp863 __this = global::Java.Lang.Object.GetObject<Cp863> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewEncoder ());
		}
#pragma warning restore 0169

		static IntPtr id_newEncoder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp863']/method[@name='newEncoder' and count(parameter)=0]"
		[Register ("newEncoder", "()Ljava/nio/charset/CharsetEncoder;", "GetNewEncoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetEncoder NewEncoder ()
		{
			if (id_newEncoder == IntPtr.Zero)
				id_newEncoder = JNIEnv.GetMethodID (class_ref, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;");

			try {
				// This uses the same dispatch rule as NewDecoder. The encoder wrapper adopts the
				// local reference returned by the call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallObjectMethod  (Handle, id_newEncoder), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
