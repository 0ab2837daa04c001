/*
 * Binds a Java Handler subclass from the library and publishes the message codes
 * MessageStateChange, MessagePrinterFound and MessageNotice, valued 1 to 3, that a subclass's
 * HandleMessage matches against msg.What, as PrintingHandler does. The parameterless constructor
 * creates the Java object, and the handle constructor wraps one that exists.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Zq110.Service {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.zq110.service']/class[@name='PrinterHandler']"
	[global::Android.Runtime.Register ("com/zebra/zq110/service/PrinterHandler", DoNotGenerateAcw=true)]
	public partial class PrinterHandler : global::Android.OS.Handler {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.zq110.service']/class[@name='PrinterHandler']/field[@name='MESSAGE_STATE_CHANGE']"
		[global::Android.Runtime.Register ("MESSAGE_STATE_CHANGE")]
		public const int MessageStateChange = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.zq110.service']/class[@name='PrinterHandler']/field[@name='MESSAGE_PRINTER_FOUND']"
		[global::Android.Runtime.Register ("MESSAGE_PRINTER_FOUND")]
		public const int MessagePrinterFound = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.zq110.service']/class[@name='PrinterHandler']/field[@name='MESSAGE_NOTICE']"
		[global::Android.Runtime.Register ("MESSAGE_NOTICE")]
		public const int MessageNotice = (int) 3;

		/// <summary>
		/// new hides Handler's members of the same names, so class_ref here resolves this class,
		/// not Handler.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/zq110/service/PrinterHandler", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterHandler); }
		}

		/// <summary>
		/// Wraps a Java handler that already exists; transfer decides whether the wrapper takes
		/// over the reference.
		/// </summary>
		protected PrinterHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.zq110.service']/class[@name='PrinterHandler']/constructor[@name='PrinterHandler' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PrinterHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer bound before this body runs is kept as is.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets a Java instance that hands each message to its HandleMessage.
			if (GetType () != typeof (PrinterHandler)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only a plain PrinterHandler reaches here; its <init> ID is looked up once and cached
			// in id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// FinishCreateInstance runs the Java constructor on the object StartCreateInstance
			// returned.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
