/*
 * Makes a Java charset class usable from managed code through JNI: creating the managed object
 * creates the Java one, and Contains, NewDecoder and NewEncoder forward to the Java methods of the
 * same names. Each Register attribute also names a handler getter, whose delegate lets Java call
 * back into a managed override through the matching n_ method. Static fields hold the class
 * handle, method IDs and delegates, filled the first time they are needed and shared across
 * instances. Before each Java call the runtime type is compared with ThresholdType, choosing
 * virtual dispatch for this exact type and a nonvirtual call for subclasses so a base call cannot
 * recurse into the override.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Zebra.Zq110.Charset
{
	/// <summary>
	/// <para>Charset for ISO-8859-15. </para>
	/// </summary>
	/// <java-name>
	/// com/zebra/zq110/charset/Latin9
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/zq110/charset/Latin9", DoNotGenerateAcw=true)]
	public class Latin9 : global::Com.Zebra.Zq110.Charset.ByteCharset
	{
		/// <summary>
		/// Starts as zero and is set by FindClass through the ref argument on the first lookup;
		/// "new" hides the base class field so this type resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// All method IDs in this class are looked up against this reference, so it must resolve
		/// first.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/zq110/charset/Latin9", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used on the nonvirtual path, whose own implementation runs when a managed
		/// subclass calls down to this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Matches GetType() only for an object of exactly this type, the one case where Java calls
		/// dispatch virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Latin9); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether the wrapper takes
		/// ownership of it.
		/// </summary>
		protected Latin9 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, cached after the first lookup.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Latin9']/constructor[@name='Latin9' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Latin9 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and this wrapper is being
			// attached to it, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// A managed subclass needs the Java peer of its own type, so the object is created
				// from GetType() instead of this class.
				if (GetType () != typeof (Latin9)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The handle is stored, owning the returned local reference, before
				// FinishCreateInstance runs the Java constructor on that object.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached on first use; the static delegate field keeps the delegate reachable for as long
		/// as Java may call it.
		/// </summary>
		static Delegate cb_contains_Ljava_nio_charset_Charset_;
		static IntPtr id_contains_Ljava_nio_charset_Charset_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on Contains, so that Java calls to
		/// contains can reach the managed method.
		/// </summary>
		static Delegate GetContains_Ljava_nio_charset_Charset_Handler ()
		{
			if (cb_contains_Ljava_nio_charset_Charset_ == null)
				cb_contains_Ljava_nio_charset_Charset_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Ljava_nio_charset_Charset_);
			return cb_contains_Ljava_nio_charset_Charset_;
		}

		static bool n_Contains_Ljava_nio_charset_Charset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Neither reference is owned by the wrappers, since both belong to the Java caller.
			global::Com.Zebra.Zq110.Charset.Latin9 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Latin9> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.Charset.Charset p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed subclass override of Contains runs here.
			bool __ret = __this.Contains (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='Latin9']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.nio.charset.Charset']]"
		[global::Android.Runtime.Register ("contains", "(Ljava/nio/charset/Charset;)Z", "GetContains_Ljava_nio_charset_Charset_Handler")]
		public override unsafe bool Contains (global::Java.Nio.Charset.Charset p0)
		{
			// Cached ID for the virtual branch; the nonvirtual branch resolves its ID against
			// ThresholdClass on each call.
			if (id_contains_Ljava_nio_charset_Charset_ == IntPtr.Zero)
				id_contains_Ljava_nio_charset_Charset_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/nio/charset/Charset;)Z");

			bool __ret;
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_contains_Ljava_nio_charset_Charset_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(Ljava/nio/charset/Charset;)Z"), __args);
			// Holds p0 alive until the Java call has returned, keeping the reference in __args
			// valid.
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
			global::Com.Zebra.Zq110.Charset.Latin9 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Latin9> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a local reference to whatever decoder the managed NewDecoder returns.
			return JNIEnv.ToLocalJniHandle (__this.NewDecoder ());
		}
#pragma warning restore 0169

		[Register ("newDecoder", "()Ljava/nio/charset/CharsetDecoder;", "GetNewDecoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetDecoder NewDecoder ()
		{
			if (id_newDecoder == IntPtr.Zero)
				id_newDecoder = JNIEnv.GetMethodID (class_ref, "newDecoder", "()Ljava/nio/charset/CharsetDecoder;");

			// The wrapper owns the returned local reference; only the virtual branch can reach a
			// Java subclass override of newDecoder.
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
			global::Com.Zebra.Zq110.Charset.Latin9 __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Zq110.Charset.Latin9> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as the decoder handler, returning a local reference to the managed
			// NewEncoder's result.
			return JNIEnv.ToLocalJniHandle (__this.NewEncoder ());
		}
#pragma warning restore 0169

		[Register ("newEncoder", "()Ljava/nio/charset/CharsetEncoder;", "GetNewEncoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetEncoder NewEncoder ()
		{
			if (id_newEncoder == IntPtr.Zero)
				id_newEncoder = JNIEnv.GetMethodID (class_ref, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;");

			// Dispatch follows the same type test as NewDecoder, with the encoder ID kept in its
			// own field.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallObjectMethod  (Handle, id_newEncoder), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
