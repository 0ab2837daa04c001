/*
 * Exposes a Java charset class to .NET and lets Java call into managed overrides. Each outgoing
 * method (Contains, NewDecoder, NewEncoder) caches its JNI method ID on first use and invokes Java
 * on Handle. Incoming calls enter through the static n_* methods, whose delegates the Get*Handler
 * methods named in the Register attributes create and cache. GetType() compared with ThresholdType
 * selects virtual dispatch for this exact type and nonvirtual dispatch for managed subclasses.
 */
using System;
using Android.Runtime;
using Java.Nio;
using Java.Interop;

namespace Com.Zebra.Zq110.Charset {

	// Metadata.xml XPath class reference: path="//package[@name='com.zebra.zq110.charset']/class[@name='Windows1254']"
	[global::Android.Runtime.Register ("com/zebra/zq110/charset/Windows1254", DoNotGenerateAcw=true)]
	public class Windows1254 : global::Com.Zebra.Zq110.Charset.ByteCharset {



		/// <summary>
		/// Per-class cache that class_ref fills on first access. It hides the base's field so that
		/// the lookup resolves this Java class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/zq110/charset/Windows1254", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementation is used for nonvirtual calls made from managed
		/// subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Windows1254); }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer sets who owns that reference afterwards.
		/// </summary>
		protected Windows1254 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="//package[@name='com.zebra.zq110.charset']/class[@name='Windows1254']/constructor[@name='Windows1254' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Windows1254 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If a Java peer is already attached, no new Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass creates its Java instance from its own registered Java type
				// so that Java can route calls to its overrides. id_ctor applies only to this
				// class, so the signature string is used instead.
				if (GetType () != typeof (Windows1254)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, new JValue [0]), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, new JValue [0]);
					return;
				}
	
				// The constructor method ID is fetched once, then the instance is allocated and
				// its Java constructor is run.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate once it is built, so it is reused.
		/// </summary>
		static Delegate cb_contains_Ljava_nio_charset_Charset_;
#pragma warning disable 0169
		static Delegate GetContains_Ljava_nio_charset_Charset_Handler ()
		{
			if (cb_contains_Ljava_nio_charset_Charset_ == null)
				cb_contains_Ljava_nio_charset_Charset_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Ljava_nio_charset_Charset_);
			return cb_contains_Ljava_nio_charset_Charset_;
		}

		/// <summary>
		/// Entry from Java for contains. The references are borrowed, not owned, and the virtual
		/// call reaches any managed override.
		/// </summary>
		static bool n_Contains_Ljava_nio_charset_Charset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Zq110.Charset.Windows1254 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Windows1254> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.Charset.Charset p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Contains (p0);
		}
#pragma warning restore 0169

		static IntPtr id_contains_Ljava_nio_charset_Charset_;
		// Metadata.xml XPath method reference: path="//package[@name='com.zebra.zq110.charset']/class[@name='Windows1254']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.nio.charset.Charset']]"
		[Register ("contains", "(Ljava/nio/charset/Charset;)Z", "GetContains_Ljava_nio_charset_Charset_Handler")]
		public override unsafe bool Contains (global::Java.Nio.Charset.Charset p0)
		{
			if (id_contains_Ljava_nio_charset_Charset_ == IntPtr.Zero)
				id_contains_Ljava_nio_charset_Charset_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/nio/charset/Charset;)Z");
			// The single argument goes in one stack-allocated JValue.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __rm;
			// A subclass override calling base.Contains has a GetType() other than Windows1254, so
			// the nonvirtual call runs Java's own contains instead of looping back into the
			// override. That path repeats the ID lookup on each call.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallBooleanMethod  (Handle, id_contains_Ljava_nio_charset_Charset_, __args);
			else
				__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(Ljava/nio/charset/Charset;)Z"), __args);
			// Prevents p0 from being collected before the native call finishes.
			GC.KeepAlive (p0);
			return __rm;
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
		/// Hands the decoder back to Java as a new local reference.
		/// </summary>
		static IntPtr n_NewDecoder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Zq110.Charset.Windows1254 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Windows1254> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewDecoder ());
		}
#pragma warning restore 0169

		static IntPtr id_newDecoder;
		// Metadata.xml XPath method reference: path="//package[@name='com.zebra.zq110.charset']/class[@name='Windows1254']/method[@name='newDecoder' and count(parameter)=0]"
		[Register ("newDecoder", "()Ljava/nio/charset/CharsetDecoder;", "GetNewDecoderHandler")]
		public override global::Java.Nio.Charset.CharsetDecoder NewDecoder ()
		{
			if (id_newDecoder == IntPtr.Zero)
				id_newDecoder = JNIEnv.GetMethodID (class_ref, "newDecoder", "()Ljava/nio/charset/CharsetDecoder;");
			// The returned local reference is owned by the wrapper. Managed subclasses take the
			// nonvirtual branch to avoid recursion.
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

		/// <summary>
		/// Hands the encoder back to Java as a new local reference.
		/// </summary>
		static IntPtr n_NewEncoder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Zq110.Charset.Windows1254 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Windows1254> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewEncoder ());
		}
#pragma warning restore 0169

		static IntPtr id_newEncoder;
		// Metadata.xml XPath method reference: path="//package[@name='com.zebra.zq110.charset']/class[@name='Windows1254']/method[@name='newEncoder' and count(parameter)=0]"
		[Register ("newEncoder", "()Ljava/nio/charset/CharsetEncoder;", "GetNewEncoderHandler")]
		public override global::Java.Nio.Charset.CharsetEncoder NewEncoder ()
		{
			if (id_newEncoder == IntPtr.Zero)
				id_newEncoder = JNIEnv.GetMethodID (class_ref, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;");
			// The wrapper owns the returned local reference, and subclass calls go through the
			// nonvirtual branch.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallObjectMethod  (Handle, id_newEncoder), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
