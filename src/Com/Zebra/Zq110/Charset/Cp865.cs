/*
 * Wraps a Java charset class, registered under the name in the attribute below, letting managed
 * code construct it and obtain its decoder, encoder and contains result through JNI calls on
 * Handle. Each bound method resolves its method ID on first use and caches it in a static field,
 * then picks a virtual call for this exact type or a non-virtual call for a managed subclass. Java
 * reaches managed overrides through the n_ callbacks, whose delegates the runtime gets from the
 * Get...Handler methods named in the Register attributes. class_ref must resolve the Java class
 * before any method ID can be fetched.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Zq110.Charset {
	[global::Android.Runtime.RegisterAttribute ("com/zebra/zq110/charset/Cp865", DoNotGenerateAcw=true)]
	public class Cp865 : global::Com.Zebra.Zq110.Charset.ByteCharset {
		/// <summary>
		/// Declared new so this class caches its own Java class reference separately from the base
		/// class; zero until first lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/zq110/charset/Cp865", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used for non-virtual calls when a managed subclass is the runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Cp865); }
		}

		/// <summary>
		/// Called by the runtime to wrap an existing Java object; transfer says whether this
		/// wrapper takes over the JNI reference.
		/// </summary>
		protected Cp865 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp865']/constructor[@name='Cp865' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public Cp865 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, so constructing through Java
			// does not create a second object.
			if (Handle != IntPtr.Zero)
				return;
			// For a managed subclass, the Java side must be an instance of that subclass's
			// generated peer, so the type itself drives creation.
			if (GetType () != typeof (Cp865)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// SetHandle takes ownership of the new local reference before FinishCreateInstance
			// runs the Java constructor on it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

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
			global::Com.Zebra.Zq110.Charset.Cp865 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Cp865> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.Charset.Charset p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed Contains, so an override in a subclass answers the Java caller.
			bool __ret = __this.Contains (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_contains_Ljava_nio_charset_Charset_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp865']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.nio.charset.Charset']]"
		[Register ("contains", "(Ljava/nio/charset/Charset;)Z", "GetContains_Ljava_nio_charset_Charset_Handler")]
		public override unsafe bool Contains (global::Java.Nio.Charset.Charset p0)
		{
			// Resolved once and cached, so later calls skip GetMethodID on this path.
			if (id_contains_Ljava_nio_charset_Charset_ == IntPtr.Zero)
				id_contains_Ljava_nio_charset_Charset_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/nio/charset/Charset;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			// A non-virtual call is used for subclasses because a virtual one would land back in
			// the managed override and loop.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_contains_Ljava_nio_charset_Charset_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(Ljava/nio/charset/Charset;)Z"), __args);
			// Prevents p0's wrapper from being collected, and its handle released, before Java has
			// finished with the argument.
			GC.KeepAlive (p0);
			return __ret;
		}

		static Delegate cb_newDecoder;
#pragma warning disable 0169
		static Delegate GetNewDecoderHandler ()
		{
			if (cb_newDecoder == null)
				cb_newDecoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewDecoder);
			return cb_newDecoder;
		}

		static IntPtr n_NewDecoder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Zq110.Charset.Cp865 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Cp865> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the decoder the managed NewDecoder returned.
			return JNIEnv.ToLocalJniHandle (__this.NewDecoder ());
		}
#pragma warning restore 0169

		static IntPtr id_newDecoder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp865']/method[@name='newDecoder' and count(parameter)=0]"
		[Register ("newDecoder", "()Ljava/nio/charset/CharsetDecoder;", "GetNewDecoderHandler")]
		public override global::Java.Nio.Charset.CharsetDecoder NewDecoder ()
		{
			if (id_newDecoder == IntPtr.Zero)
				id_newDecoder = JNIEnv.GetMethodID (class_ref, "newDecoder", "()Ljava/nio/charset/CharsetDecoder;");
			// The result's local reference is transferred to the new wrapper, which releases it.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetDecoder> (JNIEnv.CallObjectMethod  (Handle, id_newDecoder), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetDecoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newDecoder", "()Ljava/nio/charset/CharsetDecoder;")), JniHandleOwnership.TransferLocalRef);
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
			global::Com.Zebra.Zq110.Charset.Cp865 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Cp865> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NewEncoder ());
		}
#pragma warning restore 0169

		static IntPtr id_newEncoder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp865']/method[@name='newEncoder' and count(parameter)=0]"
		[Register ("newEncoder", "()Ljava/nio/charset/CharsetEncoder;", "GetNewEncoderHandler")]
		public override global::Java.Nio.Charset.CharsetEncoder NewEncoder ()
		{
			if (id_newEncoder == IntPtr.Zero)
				id_newEncoder = JNIEnv.GetMethodID (class_ref, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;");
			// Mirrors NewDecoder: virtual call with the cached ID for this exact type, otherwise a
			// non-virtual call with a freshly looked-up ID.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallObjectMethod  (Handle, id_newEncoder), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
