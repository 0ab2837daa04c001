// Stand-in for Mono.Android's Android.Content.Context, Android.OS.Handler and Message, and
// Android.Hardware.Usb.UsbDevice, bound to the Java stand-ins in ../java/android.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : Java.Lang.Object {

		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Mono.Android declares Context abstract; this stub class is concrete, so it can be
		/// created directly.
		/// </summary>
		public Context () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}
	}
}

namespace Android.OS {

	[Register ("android/os/Handler", DoNotGenerateAcw=true)]
	public class Handler : Java.Lang.Object {

		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/os/Handler", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Handler); }
		}

		protected Handler (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>Called for each message sent to this handler, on the sending thread.</summary>
		public virtual unsafe void HandleMessage (Message msg)
		{
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (msg);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "handleMessage", "(Landroid/os/Message;)V"), args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleMessage", "(Landroid/os/Message;)V"), args);
		}

		internal static unsafe void RegisterNatives ()
		{
			JNIEnv.RegisterNatives (class_ref, "n_dispatchMessage", "(Landroid/os/Message;)Z", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) &n_DispatchMessage);
		}

		/// <summary>Java's dispatchMessage: a C# peer's HandleMessage takes the message, on whichever Java thread sent it.</summary>
		[UnmanagedCallersOnly]
		static byte n_DispatchMessage (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			Handler peer = PeerOf (native__this) as Handler;
			if (peer == null)
				return 0;
			try {
				peer.HandleMessage (GetObject<Message> (native_msg, JniHandleOwnership.DoNotTransfer));
			} catch (Exception e) {
				Console.Error.WriteLine (e);
			}
			return 1;
		}
	}

	[Register ("android/os/Message", DoNotGenerateAcw=true)]
	public sealed class Message : Java.Lang.Object {

		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/os/Message", ref java_class_handle); }
		}

		Message (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public int What {
			get { return JNIEnv.GetIntField (Handle, JNIEnv.GetFieldID (class_ref, "what", "I")); }
		}

		public int Arg1 {
			get { return JNIEnv.GetIntField (Handle, JNIEnv.GetFieldID (class_ref, "arg1", "I")); }
		}

		/// <summary>The object sent with the message, as its most derived bound C# type.</summary>
		public Java.Lang.Object Obj {
			get { return GetObject<Java.Lang.Object> (JNIEnv.GetObjectField (Handle, JNIEnv.GetFieldID (class_ref, "obj", "Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef); }
		}
	}
}

namespace Android.Hardware.Usb {

	[Register ("android/hardware/usb/UsbDevice", DoNotGenerateAcw=true)]
	public class UsbDevice : Java.Lang.Object {

		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/hardware/usb/UsbDevice", ref java_class_handle); }
		}

		protected UsbDevice (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public string DeviceName {
			get { return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getDeviceName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef); }
		}
	}
}
