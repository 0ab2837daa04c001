/*
 * Binds a Java charset class to managed code over JNI, so the managed constructor creates the Java
 * object and Contains, NewDecoder and NewEncoder forward to the Java methods of the same names.
 * The handler getters named in the Register attributes supply delegates that let Java call managed
 * overrides through the n_ methods. Class handle, method IDs and delegates are static, set on
 * first use and shared by all instances. Each forwarding method tests the runtime type against
 * ThresholdType, calling virtually for this exact type and nonvirtually for a subclass, so that a
 * base call from an override does not recurse.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Zebra.Zq110.Charset
{
	/// <java-name>
	/// com/zebra/zq110/charset/Thai11
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/zq110/charset/Thai11", DoNotGenerateAcw=true)]
	public class Thai11 : global::Com.Zebra.Zq110.Charset.ByteCharset
	{
		/// <summary>
		/// Zero until FindClass fills it through the ref argument; "new" hides the base field so
		/// the lookup targets this type's Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The method IDs below depend on this reference resolving first.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/zq110/charset/Thai11", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class whose own Java implementation runs on the nonvirtual path used for managed
		/// subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Only an object of exactly this type matches GetType(), enabling virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Thai11); }
		}

		/// <summary>
		/// Attaches to an existing Java reference; transfer sets who owns it.
		/// </summary>
		protected Thai11 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// No-argument constructor ID, looked up once.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Thai11']/constructor[@name='Thai11' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Thai11 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java object already exists and is being attached, no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// A managed subclass gets a Java peer of its own type, built from GetType().
				if (GetType () != typeof (Thai11)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The handle, owning the local reference, is set before FinishCreateInstance runs
				// the Java constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Filled on first use; the static field keeps the delegate alive while Java can call it.
		/// </summary>
		static Delegate cb_contains_Ljava_nio_charset_Charset_;
		static IntPtr id_contains_Ljava_nio_charset_Charset_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Contains so that Java calls reach the managed method.
		/// </summary>
		static Delegate GetContains_Ljava_nio_charset_Charset_Handler ()
		{
			if (cb_contains_Ljava_nio_charset_Charset_ == null)
				cb_contains_Ljava_nio_charset_Charset_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Ljava_nio_charset_Charset_);
			return cb_contains_Ljava_nio_charset_Charset_;
		}

		static bool n_Contains_Ljava_nio_charset_Charset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the Java caller still owns both references.
			global::Com.Zebra.Zq110.Charset.Thai11 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Thai11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.Charset.Charset p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed subclass override of Contains is the one that runs.
			bool __ret = __this.Contains (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Thai11']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.nio.charset.Charset']]"
		[global::Android.Runtime.Register ("contains", "(Ljava/nio/charset/Charset;)Z", "GetContains_Ljava_nio_charset_Charset_Handler")]
		public override unsafe bool Contains (global::Java.Nio.Charset.Charset p0)
		{
			// Used only on the virtual branch; the nonvirtual branch looks its ID up on every
			// call.
			if (id_contains_Ljava_nio_charset_Charset_ == IntPtr.Zero)
				id_contains_Ljava_nio_charset_Charset_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/nio/charset/Charset;)Z");

			bool __ret;
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_contains_Ljava_nio_charset_Charset_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(Ljava/nio/charset/Charset;)Z"), __args);
			// Keeps p0 alive until the Java call ends so its reference in __args stays valid.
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
			global::Com.Zebra.Zq110.Charset.Thai11 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Thai11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns to Java a local reference to the managed NewDecoder's result.
			return JNIEnv.ToLocalJniHandle (__this.NewDecoder ());
		}
#pragma warning restore 0169

		[Register ("newDecoder", "()Ljava/nio/charset/CharsetDecoder;", "GetNewDecoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetDecoder NewDecoder ()
		{
			if (id_newDecoder == IntPtr.Zero)
				id_newDecoder = JNIEnv.GetMethodID (class_ref, "newDecoder", "()Ljava/nio/charset/CharsetDecoder;");

			// The wrapper owns the returned local reference; the branch choice matches Contains.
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
			global::Com.Zebra.Zq110.Charset.Thai11 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Thai11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Like the decoder handler, returning a local reference to the encoder.
			return JNIEnv.ToLocalJniHandle (__this.NewEncoder ());
		}
#pragma warning restore 0169

		[Register ("newEncoder", "()Ljava/nio/charset/CharsetEncoder;", "GetNewEncoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetEncoder NewEncoder ()
		{
			if (id_newEncoder == IntPtr.Zero)
				id_newEncoder = JNIEnv.GetMethodID (class_ref, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;");

			// Same virtual or nonvirtual choice, with the ID cached in id_newEncoder.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallObjectMethod  (Handle, id_newEncoder), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
