/*
 * Binds a Java charset class to .NET by holding a JNI handle for each instance and forwarding
 * Contains, NewDecoder and NewEncoder to Java. The first call to each method resolves its method
 * ID and stores it in a static field shared by all instances, and the class reference is cached in
 * the same way. Managed subclasses that override these methods are reached from Java through the
 * delegates built by the Get...Handler methods, which route calls through the n_ methods to the C#
 * override. Outgoing calls switch to nonvirtual dispatch when the object is a subclass.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Zq110.Charset
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp858']"
	[global::Android.Runtime.Register ("com/zebra/zq110/charset/Cp858", DoNotGenerateAcw=true)]
	public class Cp858 : global::Com.Zebra.Zq110.Charset.ByteCharset
	{
		/// <summary>
		/// Filled by the first read of class_ref through JNIEnv.FindClass and reused afterwards; it
		/// hides the base class field so that this type looks up its own Java class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/zq110/charset/Cp858", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Cp858); }
		}

		protected Cp858 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		static Delegate cb_contains_Ljava_nio_charset_Charset_;
		static IntPtr id_contains_Ljava_nio_charset_Charset_;
		static Delegate cb_newDecoder;
		static IntPtr id_newDecoder;
		static Delegate cb_newEncoder;
		static IntPtr id_newEncoder;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp858']/constructor[@name='Cp858' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Cp858 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already set, which happens when the wrapper is built
			// for a Java object that already exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass gets a Java instance of its own type, so that its overrides are
				// visible to Java; only the exact class uses the cached constructor ID.
				if (GetType () != typeof (Cp858)) {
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

		static Delegate GetContains_Ljava_nio_charset_Charset_Handler ()
		{
			if (cb_contains_Ljava_nio_charset_Charset_ == null)
				cb_contains_Ljava_nio_charset_Charset_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Ljava_nio_charset_Charset_);
			return cb_contains_Ljava_nio_charset_Charset_;
		}

		static bool n_Contains_Ljava_nio_charset_Charset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Zq110.Charset.Cp858 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Cp858> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.Charset.Charset? p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Contains (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the decoder callback delegate once and returns the same instance on later calls.
		/// </summary>
		static Delegate GetNewDecoderHandler ()
		{
			if (cb_newDecoder == null)
				cb_newDecoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewDecoder);
			return cb_newDecoder;
		}

		static IntPtr n_NewDecoder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Cp858> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.NewDecoder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp858']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.nio.charset.Charset']]"
		[Register ("contains", "(Ljava/nio/charset/Charset;)Z", "GetContains_Ljava_nio_charset_Charset_Handler")]
		public override unsafe bool Contains (global::Java.Nio.Charset.Charset? p0)
		{
			// The method ID is resolved against this class the first time and cached for every
			// instance after that.
			if (id_contains_Ljava_nio_charset_Charset_ == IntPtr.Zero)
				id_contains_Ljava_nio_charset_Charset_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/nio/charset/Charset;)Z");
			JValue* __args = stackalloc JValue [1];
			// Packs the possibly null p0 into the single JNI argument slot.
			__args [0] = new JValue (p0);
			bool __ret;
			// The exact class is called virtually. A managed subclass is called nonvirtually on
			// ThresholdClass, so that a base call from its override runs the Java code and does
			// not recurse.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_contains_Ljava_nio_charset_Charset_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(Ljava/nio/charset/Charset;)Z"), __args);
			// Keeps the wrapper for p0 reachable until after the call, so that its handle stays
			// valid while Java uses it.
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp858']/method[@name='newDecoder' and count(parameter)=0]"
		[Register ("newDecoder", "()Ljava/nio/charset/CharsetDecoder;", "GetNewDecoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetDecoder NewDecoder ()
		{
			if (id_newDecoder == IntPtr.Zero)
				id_newDecoder = JNIEnv.GetMethodID (class_ref, "newDecoder", "()Ljava/nio/charset/CharsetDecoder;");
			// Either branch returns a local reference, which GetObject takes over and wraps as the
			// decoder.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetDecoder> (JNIEnv.CallObjectMethod  (Handle, id_newDecoder), JniHandleOwnership.TransferLocalRef)!;
			else
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetDecoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newDecoder", "()Ljava/nio/charset/CharsetDecoder;")), JniHandleOwnership.TransferLocalRef)!;
		}

#pragma warning disable 0169
		static Delegate GetNewEncoderHandler ()
		{
			if (cb_newEncoder == null)
				cb_newEncoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewEncoder);
			return cb_newEncoder;
		}

		static IntPtr n_NewEncoder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Cp858> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.NewEncoder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp858']/method[@name='newEncoder' and count(parameter)=0]"
		[Register ("newEncoder", "()Ljava/nio/charset/CharsetEncoder;", "GetNewEncoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetEncoder NewEncoder ()
		{
			if (id_newEncoder == IntPtr.Zero)
				id_newEncoder = JNIEnv.GetMethodID (class_ref, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;");
			// The same dispatch as NewDecoder applies, and the subclass branch repeats its method
			// lookup on every call.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallObjectMethod  (Handle, id_newEncoder), JniHandleOwnership.TransferLocalRef)!;
			else
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;")), JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
