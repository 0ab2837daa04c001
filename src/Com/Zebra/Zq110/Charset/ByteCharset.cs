/*
 * Binds the abstract Java charset class that each code page shown here extends, typed as a
 * Java.Nio.Charset.Charset. It declares no methods: class_ref finds the Java class once and caches
 * it in java_class_handle, and the handle constructor wraps Java objects that already exist.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Zq110.Charset {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.zq110.charset']/class[@name='ByteCharset']"
	[global::Android.Runtime.Register ("com/zebra/zq110/charset/ByteCharset", DoNotGenerateAcw=true)]
	public abstract partial class ByteCharset : global::Java.Nio.Charset.Charset {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/zq110/charset/ByteCharset", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ByteCharset); }
		}

		protected ByteCharset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
