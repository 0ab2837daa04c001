/*
 * Cp928 gives managed code access to the Java class com/zebra/zq110/charset/Cp928, a ByteCharset
 * subclass, by forwarding its constructor and its contains, newDecoder and newEncoder calls over
 * JNI to the Java object held in Handle. Class references and method IDs are looked up on first
 * use and kept in static fields. Managed callers go through the public overrides. Calls that start
 * in Java enter through the n_ callbacks, which find the managed wrapper and run the same
 * overrides. For a managed subclass, the overrides call the Java implementation non-virtually, so
 * the subclass's own override is not dispatched back into.
 */
using System;
using Android.Runtime;

#nullable restore
namespace Com.Zebra.Zq110.Charset
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp928']"
	[global::Android.Runtime.Register("com/zebra/zq110/charset/Cp928", DoNotGenerateAcw=true)]
	public class Cp928 : global::Com.Zebra.Zq110.Charset.ByteCharset {
		/// <summary>
		/// JNIEnv.FindClass fills this in on the first read of class_ref and reuses it afterwards.
		/// 'new' hides ByteCharset's field of the same name, so this class keeps its own reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/zq110/charset/Cp928", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType set the dispatch boundary for every bound method. If
		/// GetType() equals ThresholdType, the call is virtual; otherwise it is made non-virtually
		/// against ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Cp928); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether the wrapper
		/// takes ownership of the given JNI reference.
		/// </summary>
		protected Cp928 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp928']/constructor[@name='Cp928' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Cp928 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the base constructor attached one, so no second
			// Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass type, so its
			// own Java peer is instantiated rather than a plain Cp928.
			if (GetType () != typeof (Cp928)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor method ID is resolved once and shared by all later constructions.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// The handler getter named in the Register attribute on Contains builds this delegate
		/// lazily and then reuses it, so JNI always receives the same delegate.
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
		/// Java calls to contains arrive here. The receiver and argument are wrapped without taking
		/// ownership of their references, and a zero native_p0 gives a null p0. The managed
		/// Contains then runs, including any subclass override.
		/// </summary>
		static bool n_Contains_Ljava_nio_charset_Charset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Zq110.Charset.Cp928 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Cp928> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.Charset.Charset? p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_contains_Ljava_nio_charset_Charset_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp928']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.nio.charset.Charset']]"
		[global::Android.Runtime.Register ("contains", "(Ljava/nio/charset/Charset;)Z", "GetContains_Ljava_nio_charset_Charset_Handler")]
		public override unsafe bool Contains (global::Java.Nio.Charset.Charset? p0)
		{
			if (id_contains_Ljava_nio_charset_Charset_ == IntPtr.Zero)
				id_contains_Ljava_nio_charset_Charset_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/nio/charset/Charset;)Z");
			bool __rm;
			// A single stack-allocated JValue slot carries the one Charset argument into the JNI
			// call.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new global::Android.Runtime.JValue (p0);
			// Example: on a plain Cp928, GetType() equals ThresholdType and the call is virtual.
			// On a managed subclass, Cp928's Java contains is called non-virtually, and its method
			// ID is looked up on every such call rather than cached.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallBooleanMethod  (Handle, id_contains_Ljava_nio_charset_Charset_, __args);
			else
				__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(Ljava/nio/charset/Charset;)Z"), __args);
			// Keeps p0 reachable until the JNI call returns, so its Java reference is not released
			// mid-call.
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
		/// Java calls to newDecoder arrive here. The managed result becomes a fresh local reference
		/// that is returned to the Java caller.
		/// </summary>
		static IntPtr n_NewDecoder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Zq110.Charset.Cp928 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Cp928> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NewDecoder ());
		}
#pragma warning restore 0169

		static IntPtr id_newDecoder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp928']/method[@name='newDecoder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("newDecoder", "()Ljava/nio/charset/CharsetDecoder;", "GetNewDecoderHandler")]
		public override global::Java.Nio.Charset.CharsetDecoder? NewDecoder ()
		{
			if (id_newDecoder == IntPtr.Zero)
				id_newDecoder = JNIEnv.GetMethodID (class_ref, "newDecoder", "()Ljava/nio/charset/CharsetDecoder;");
			// The returned local reference is passed with TransferLocalRef, so the wrapper takes
			// it over; a null Java result gives null.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetDecoder> (JNIEnv.CallObjectMethod (Handle, id_newDecoder), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetDecoder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newDecoder", "()Ljava/nio/charset/CharsetDecoder;")), JniHandleOwnership.TransferLocalRef);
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
		/// Mirrors n_NewDecoder for newEncoder: it runs the managed NewEncoder and hands Java a new
		/// local reference to the result.
		/// </summary>
		static IntPtr n_NewEncoder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Zq110.Charset.Cp928 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Cp928> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NewEncoder ());
		}
#pragma warning restore 0169

		static IntPtr id_newEncoder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Cp928']/method[@name='newEncoder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("newEncoder", "()Ljava/nio/charset/CharsetEncoder;", "GetNewEncoderHandler")]
		public override global::Java.Nio.Charset.CharsetEncoder? NewEncoder ()
		{
			if (id_newEncoder == IntPtr.Zero)
				id_newEncoder = JNIEnv.GetMethodID (class_ref, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;");
			// The same virtual or non-virtual choice as NewDecoder. The wrapper owns the returned
			// local reference, and a null result stays null.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallObjectMethod (Handle, id_newEncoder), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
