/*
 * Forwards a Java charset class's Contains, NewDecoder and NewEncoder calls across JNI, with each
 * wrapper owning a handle to its Java object. Method IDs and callback delegates live in static
 * fields that stay zero or null until first use and are then reused by every instance. Java can
 * call back into managed overrides through delegates from the Get...Handler methods; these reach
 * the n_ methods, which unwrap the handles and call the C# virtual method. Every forwarding method
 * compares the runtime type with ThresholdType to choose how it calls into Java.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Zq110.Charset
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp857']"
	[global::Android.Runtime.Register ("com/zebra/zq110/charset/Cp857", DoNotGenerateAcw=true)]
	public class Cp857 : global::Com.Zebra.Zq110.Charset.ByteCharset
	{
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/zq110/charset/Cp857", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the class whose Java methods these wrappers bind
		/// directly; a runtime type other than ThresholdType means a managed subclass, and the
		/// calls then become nonvirtual.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Cp857); }
		}

		/// <summary>
		/// Wraps an existing Java handle, where transfer decides whether this wrapper takes over
		/// the reference and later releases it.
		/// </summary>
		protected Cp857 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// These fields are filled lazily by the first call that needs them and are kept for the
		/// life of the process.
		/// </summary>
		static IntPtr id_ctor;
		static Delegate cb_contains_Ljava_nio_charset_Charset_;
		static IntPtr id_contains_Ljava_nio_charset_Charset_;
		static Delegate cb_newDecoder;
		static IntPtr id_newDecoder;
		static Delegate cb_newEncoder;
		static IntPtr id_newEncoder;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp857']/constructor[@name='Cp857' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Cp857 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (Cp857)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance returns a local reference that the wrapper takes ownership
				// of; FinishCreateInstance then runs the Java constructor on it.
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
			global::Com.Zebra.Zq110.Charset.Cp857 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Cp857> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both handles belong to the Java caller for the length of the call, so neither
			// wrapper takes ownership (DoNotTransfer).
			global::Java.Nio.Charset.Charset? p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Contains (p0);
		}

#pragma warning disable 0169
		static Delegate GetNewDecoderHandler ()
		{
			if (cb_newDecoder == null)
				cb_newDecoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewDecoder);
			return cb_newDecoder;
		}

		static IntPtr n_NewDecoder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Cp857> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.NewDecoder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp857']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.nio.charset.Charset']]"
		[Register ("contains", "(Ljava/nio/charset/Charset;)Z", "GetContains_Ljava_nio_charset_Charset_Handler")]
		public override unsafe bool Contains (global::Java.Nio.Charset.Charset? p0)
		{
			if (id_contains_Ljava_nio_charset_Charset_ == IntPtr.Zero)
				id_contains_Ljava_nio_charset_Charset_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/nio/charset/Charset;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			// A virtual call is used only for the exact type. A subclass calls the Java
			// implementation nonvirtually, so an override that calls base is not sent back into
			// itself.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_contains_Ljava_nio_charset_Charset_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(Ljava/nio/charset/Charset;)Z"), __args);
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp857']/method[@name='newDecoder' and count(parameter)=0]"
		[Register ("newDecoder", "()Ljava/nio/charset/CharsetDecoder;", "GetNewDecoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetDecoder NewDecoder ()
		{
			if (id_newDecoder == IntPtr.Zero)
				id_newDecoder = JNIEnv.GetMethodID (class_ref, "newDecoder", "()Ljava/nio/charset/CharsetDecoder;");
			// The result arrives as a local reference, which GetObject takes over and wraps as a
			// CharsetDecoder.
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
			// Calls the managed NewEncoder, which may be a subclass override, and returns its
			// result to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Cp857> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.NewEncoder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp857']/method[@name='newEncoder' and count(parameter)=0]"
		[Register ("newEncoder", "()Ljava/nio/charset/CharsetEncoder;", "GetNewEncoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetEncoder NewEncoder ()
		{
			if (id_newEncoder == IntPtr.Zero)
				id_newEncoder = JNIEnv.GetMethodID (class_ref, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;");
			// As in NewDecoder, only the exact type uses the cached id_newEncoder, and the
			// subclass path looks up the method on ThresholdClass each time.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallObjectMethod  (Handle, id_newEncoder), JniHandleOwnership.TransferLocalRef)!;
			else
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;")), JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
