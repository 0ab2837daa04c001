/*
 * Makes a Java ByteCharset subclass, named in the Register attribute, usable from managed code
 * through JNI. Managed calls to contains, newDecoder and newEncoder use method IDs cached in
 * static fields on first use; Java calls into managed overrides enter through the static n_
 * methods, whose delegates are built once by the Get...Handler methods. ThresholdType tells the
 * calls whether the object is exactly Thai18 or a subclass.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Zq110.Charset {

	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is emitted for this type, since the Java
	/// class is only bound here.
	/// </summary>
	[Register ("com/zebra/zq110/charset/Thai18", DoNotGenerateAcw = true)]
	public class Thai18 : global::Com.Zebra.Zq110.Charset.ByteCharset {

		/// <summary>
		/// Holds the class reference found by FindClass on the first read of class_ref, so later
		/// reads skip the lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/zq110/charset/Thai18", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Thai18); }
		}

		/// <summary>
		/// Lets the runtime wrap a Java object that already exists; transfer decides whether the
		/// wrapper takes over the reference.
		/// </summary>
		protected Thai18 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Thai18']/constructor[@name='Thai18' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Thai18 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, the constructor stops here and creates nothing.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass is instantiated as its own Java type from GetType(), so Java calls
				// can reach its overrides rather than a plain Thai18.
				if (GetType () != typeof (Thai18)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


		static Delegate cb_contains_Ljava_nio_charset_Charset_;
		static IntPtr id_contains_Ljava_nio_charset_Charset_;
		/// <summary>
		/// Supplies the delegate through which Java calls a managed override of contains; it is
		/// created on first use and cached.
		/// </summary>
		static Delegate GetContains_Ljava_nio_charset_Charset_Handler ()
		{
			if (cb_contains_Ljava_nio_charset_Charset_ == null)
				cb_contains_Ljava_nio_charset_Charset_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Ljava_nio_charset_Charset_);
			return cb_contains_Ljava_nio_charset_Charset_;
		}

		/// <summary>
		/// Java-side entry: both handles are wrapped without taking ownership, and the managed
		/// Contains, possibly overridden, supplies the result.
		/// </summary>
		static bool n_Contains_Ljava_nio_charset_Charset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Zq110.Charset.Thai18 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Thai18> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.Charset.Charset p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (p0);
			return __ret;
		}

		[Register ("contains", "(Ljava/nio/charset/Charset;)Z", "GetContains_Ljava_nio_charset_Charset_Handler")]
		public override unsafe bool Contains (global::Java.Nio.Charset.Charset p0)
		{
			if (id_contains_Ljava_nio_charset_Charset_ == IntPtr.Zero)
				id_contains_Ljava_nio_charset_Charset_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/nio/charset/Charset;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret;
				// A plain Thai18 is called virtually; a subclass goes through a non-virtual call
				// on ThresholdClass, so base calls from a managed override reach Java's
				// implementation instead of recursing. The method ID on that path is looked up on
				// each call.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_contains_Ljava_nio_charset_Charset_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(Ljava/nio/charset/Charset;)Z"), __args);
				return __ret;
			} finally {
				// Keeps p0 reachable until the Java call using its handle completes.
				GC.KeepAlive (p0);
			}
		}


		static Delegate cb_newDecoder;
		static IntPtr id_newDecoder;
		static Delegate GetNewDecoderHandler ()
		{
			if (cb_newDecoder == null)
				cb_newDecoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewDecoder);
			return cb_newDecoder;
		}

		static IntPtr n_NewDecoder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Zq110.Charset.Thai18 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Thai18> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the decoder to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.NewDecoder ());
		}

		[Register ("newDecoder", "()Ljava/nio/charset/CharsetDecoder;", "GetNewDecoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetDecoder NewDecoder ()
		{
			if (id_newDecoder == IntPtr.Zero)
				id_newDecoder = JNIEnv.GetMethodID (class_ref, "newDecoder", "()Ljava/nio/charset/CharsetDecoder;");
			// The wrapper built here owns the local reference from the call; dispatch follows the
			// same rule as Contains.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetDecoder> (JNIEnv.CallObjectMethod  (Handle, id_newDecoder), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetDecoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newDecoder", "()Ljava/nio/charset/CharsetDecoder;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_newEncoder;
		static IntPtr id_newEncoder;
		static Delegate GetNewEncoderHandler ()
		{
			if (cb_newEncoder == null)
				cb_newEncoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewEncoder);
			return cb_newEncoder;
		}

		static IntPtr n_NewEncoder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Zq110.Charset.Thai18 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Thai18> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewEncoder ());
		}

		[Register ("newEncoder", "()Ljava/nio/charset/CharsetEncoder;", "GetNewEncoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetEncoder NewEncoder ()
		{
			if (id_newEncoder == IntPtr.Zero)
				id_newEncoder = JNIEnv.GetMethodID (class_ref, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;");
			// Same dispatch rule as NewDecoder; the encoder wrapper takes ownership of the
			// returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallObjectMethod  (Handle, id_newEncoder), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
