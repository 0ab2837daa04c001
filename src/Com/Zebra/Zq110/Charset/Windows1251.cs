/*
 * Gives managed code a Java code-page charset, a ByteCharset, and forwards its contains,
 * newDecoder and newEncoder to the Java object through JNI. Calls flow one way through the public
 * methods, which cache method IDs in static fields on first use, and the other way through the n_
 * callbacks, which the runtime reaches through the handler getters named in the Register
 * attributes. Because a managed subclass would loop through a virtual call, each method compares
 * GetType() with ThresholdType and, for a subclass, calls the Java method of this class
 * non-virtually. Construction either binds an existing Java object or creates one.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Zq110.Charset
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Windows1251']"
	[global::Android.Runtime.Register ("com/zebra/zq110/charset/Windows1251", DoNotGenerateAcw=true)]
	public class Windows1251 : global::Com.Zebra.Zq110.Charset.ByteCharset
	{
		/// <summary>
		/// Shared by all instances; zero until class_ref first runs FindClass.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/zq110/charset/Windows1251", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Fixed to Windows1251, so any managed subclass fails the GetType() check in each method.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Windows1251); }
		}

		/// <summary>
		/// Handle constructor: the runtime calls it to wrap a Java object that was not made from
		/// managed code.
		/// </summary>
		protected Windows1251 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Windows1251']/constructor[@name='Windows1251' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Windows1251 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero only when the Java peer was bound before this body ran; then nothing more
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass's Java type is created by name from GetType(), so its overrides can be
			// called from Java.
			if (GetType () != typeof (Windows1251)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// First construction fetches the <init> ID; later ones reuse id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The local reference from StartCreateInstance becomes this object's Handle;
			// FinishCreateInstance then runs the Java constructor on it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_contains_Ljava_nio_charset_Charset_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for n_Contains and keeps it, so each later request returns
		/// the same delegate.
		/// </summary>
		static Delegate GetContains_Ljava_nio_charset_Charset_Handler ()
		{
			if (cb_contains_Ljava_nio_charset_Charset_ == null)
				cb_contains_Ljava_nio_charset_Charset_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Ljava_nio_charset_Charset_);
			return cb_contains_Ljava_nio_charset_Charset_;
		}

		static bool n_Contains_Ljava_nio_charset_Charset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Zq110.Charset.Windows1251 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Windows1251> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without ownership; its reference stays with the Java side.
			global::Java.Nio.Charset.Charset p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_contains_Ljava_nio_charset_Charset_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Windows1251']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.nio.charset.Charset']]"
		[global::Android.Runtime.Register ("contains", "(Ljava/nio/charset/Charset;)Z", "GetContains_Ljava_nio_charset_Charset_Handler")]
		public override unsafe bool Contains (global::Java.Nio.Charset.Charset p0)
		{
			if (id_contains_Ljava_nio_charset_Charset_ == IntPtr.Zero)
				id_contains_Ljava_nio_charset_Charset_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/nio/charset/Charset;)Z");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			// Virtual call with the cached ID for a plain Windows1251; for a subclass, a
			// non-virtual call with an ID found on each call.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_contains_Ljava_nio_charset_Charset_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(Ljava/nio/charset/Charset;)Z"), __args);
			// Without this, p0 could be finalized before the call returns, leaving Java a dead
			// handle.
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
			global::Com.Zebra.Zq110.Charset.Windows1251 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Windows1251> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewDecoder here is virtual, so a managed override supplies the decoder Java
			// receives.
			return JNIEnv.ToLocalJniHandle (__this.NewDecoder ());
		}
#pragma warning restore 0169

		static IntPtr id_newDecoder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Windows1251']/method[@name='newDecoder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("newDecoder", "()Ljava/nio/charset/CharsetDecoder;", "GetNewDecoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetDecoder NewDecoder ()
		{
			if (id_newDecoder == IntPtr.Zero)
				id_newDecoder = JNIEnv.GetMethodID (class_ref, "newDecoder", "()Ljava/nio/charset/CharsetDecoder;");
			// TransferLocalRef: the wrapper takes ownership of the decoder reference the call
			// returns.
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
			global::Com.Zebra.Zq110.Charset.Windows1251 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Windows1251> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewEncoder ());
		}
#pragma warning restore 0169

		static IntPtr id_newEncoder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Windows1251']/method[@name='newEncoder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("newEncoder", "()Ljava/nio/charset/CharsetEncoder;", "GetNewEncoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetEncoder NewEncoder ()
		{
			// Program calls NewEncoder, then Encode on the result, when Windows1251 is named on
			// the command line.
			if (id_newEncoder == IntPtr.Zero)
				id_newEncoder = JNIEnv.GetMethodID (class_ref, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallObjectMethod  (Handle, id_newEncoder), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
