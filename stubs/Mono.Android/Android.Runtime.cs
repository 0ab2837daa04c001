// Stand-in for Mono.Android's Android.Runtime: the JNI calls that the bindings make, run for real
// through the JNI function table of the JVM that Java.Interop.JniRuntime starts. Only the members
// that the bindings, the example and the tests call are here.
using System;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {

		public RegisterAttribute (string name)
		{
			Name = name;
		}

		/// <summary>
		/// The signature and connector arguments are dropped in this stub, while Mono.Android's
		/// RegisterAttribute keeps them in its Signature and Connector properties.
		/// </summary>
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
		}

		public string Name { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	/// <summary>A JNI jvalue: one argument of a Java call.</summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] int i;
		[FieldOffset (0)] IntPtr l;

		public JValue (int value) : this () { i = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (Java.Lang.Object value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper {

		/// <summary>
		/// This stub hands back the delegate unchanged, while Mono.Android wraps it so that a
		/// managed exception thrown during a Java callback is caught there instead of crossing into
		/// Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public static unsafe class JNIEnv {

		static IntPtr* Fn {
			get { return *(IntPtr**) JniRuntime.Env; }
		}

		static IntPtr Env {
			get { return JniRuntime.Env; }
		}

		/// <summary>Turns a pending Java exception into a Java.Lang.Throwable with the Java message.</summary>
		static void Check ()
		{
			if (((delegate* unmanaged<IntPtr, byte>) Fn [228]) (Env) == 0)
				return;
			IntPtr e = ((delegate* unmanaged<IntPtr, IntPtr>) Fn [15]) (Env);
			((delegate* unmanaged<IntPtr, void>) Fn [17]) (Env);
			IntPtr throwable = FindClass ("java/lang/Throwable");
			string message = GetString (CallObjectMethod (e, GetMethodID (throwable, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			string type = GetString (CallObjectMethod (e, GetMethodID (throwable, "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			DeleteLocalRef (throwable);
			DeleteLocalRef (e);
			// Every pending Java exception becomes a plain Java.Lang.Throwable in this stub,
			// carrying the Java message or, when that is null, the exception's toString;
			// Mono.Android instead throws the bound C# type of the Java exception's class, such as
			// Java.Lang.IllegalArgumentException.
			throw new Java.Lang.Throwable (message ?? type, type);
		}

		static IntPtr Checked (IntPtr result)
		{
			Check ();
			return result;
		}

		internal static IntPtr FindClass (string name)
		{
			IntPtr utf8 = Marshal.StringToCoTaskMemUTF8 (name);
			try {
				return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [6]) (Env, utf8));
			} finally {
				Marshal.FreeCoTaskMem (utf8);
			}
		}

		/// <summary>Finds the class once and keeps a global reference to it in cache.</summary>
		public static IntPtr FindClass (string name, ref IntPtr cache)
		{
			if (cache != IntPtr.Zero)
				return cache;
			IntPtr local = FindClass (name);
			cache = NewGlobalRef (local);
			DeleteLocalRef (local);
			return cache;
		}

		internal static IntPtr NewGlobalRef (IntPtr handle)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [21]) (Env, handle);
		}

		public static void DeleteLocalRef (IntPtr handle)
		{
			if (handle != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Fn [23]) (Env, handle);
		}

		internal static bool IsSameObject (IntPtr a, IntPtr b)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn [24]) (Env, a, b) != 0;
		}

		internal static IntPtr GetObjectClass (IntPtr handle)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [31]) (Env, handle);
		}

		internal static IntPtr GetSuperclass (IntPtr @class)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [10]) (Env, @class);
		}

		static IntPtr MemberID (int function, IntPtr @class, string name, string signature)
		{
			IntPtr n = Marshal.StringToCoTaskMemUTF8 (name), s = Marshal.StringToCoTaskMemUTF8 (signature);
			try {
				return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn [function]) (Env, @class, n, s));
			} finally {
				Marshal.FreeCoTaskMem (n);
				Marshal.FreeCoTaskMem (s);
			}
		}

		public static IntPtr GetMethodID (IntPtr @class, string name, string signature)
		{
			return MemberID (33, @class, name, signature);
		}

		public static IntPtr GetFieldID (IntPtr @class, string name, string signature)
		{
			return MemberID (94, @class, name, signature);
		}

		internal static IntPtr GetStaticMethodID (IntPtr @class, string name, string signature)
		{
			return MemberID (113, @class, name, signature);
		}

		public static IntPtr GetStaticFieldID (IntPtr @class, string name, string signature)
		{
			return MemberID (144, @class, name, signature);
		}

		/// <summary>Allocates the Java object of the nearest bound Java class of type; FinishCreateInstance runs its constructor.</summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* args)
		{
			IntPtr @class = FindClass (GetJniName (type));
			try {
				return StartCreateInstance (@class, IntPtr.Zero, args);
			} finally {
				DeleteLocalRef (@class);
			}
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] args)
		{
			return StartCreateInstance (type, jniCtorSignature, (JValue*) null);
		}

		public static IntPtr StartCreateInstance (IntPtr @class, IntPtr ctor, JValue* args)
		{
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [27]) (Env, @class));
		}

		public static IntPtr StartCreateInstance (IntPtr @class, IntPtr ctor, params JValue[] args)
		{
			return StartCreateInstance (@class, ctor, (JValue*) null);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* args)
		{
			IntPtr @class = GetObjectClass (instance);
			try {
				FinishCreateInstance (instance, @class, GetMethodID (@class, "<init>", jniCtorSignature), args);
			} finally {
				DeleteLocalRef (@class);
			}
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] args)
		{
			fixed (JValue* a = args)
				FinishCreateInstance (instance, jniCtorSignature, a);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr @class, IntPtr ctor, JValue* args)
		{
			CallNonvirtualVoidMethod (instance, @class, ctor, args);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr @class, IntPtr ctor, params JValue[] args)
		{
			fixed (JValue* a = args)
				FinishCreateInstance (instance, @class, ctor, a);
		}

		public static IntPtr CallObjectMethod (IntPtr instance, IntPtr method)
		{
			return CallObjectMethod (instance, method, null);
		}

		public static IntPtr CallObjectMethod (IntPtr instance, IntPtr method, JValue* args)
		{
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn [36]) (Env, instance, method, args));
		}

		public static bool CallBooleanMethod (IntPtr instance, IntPtr method, JValue* args)
		{
			byte result = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn [39]) (Env, instance, method, args);
			Check ();
			return result != 0;
		}

		internal static int CallIntMethod (IntPtr instance, IntPtr method)
		{
			return CallIntMethod (instance, method, null);
		}

		internal static int CallIntMethod (IntPtr instance, IntPtr method, JValue* args)
		{
			int result = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn [51]) (Env, instance, method, args);
			Check ();
			return result;
		}

		public static void CallVoidMethod (IntPtr instance, IntPtr method)
		{
			CallVoidMethod (instance, method, null);
		}

		public static void CallVoidMethod (IntPtr instance, IntPtr method, JValue* args)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Fn [63]) (Env, instance, method, args);
			Check ();
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr instance, IntPtr @class, IntPtr method)
		{
			return CallNonvirtualObjectMethod (instance, @class, method, null);
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr instance, IntPtr @class, IntPtr method, JValue* args)
		{
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn [66]) (Env, instance, @class, method, args));
		}

		public static bool CallNonvirtualBooleanMethod (IntPtr instance, IntPtr @class, IntPtr method, JValue* args)
		{
			byte result = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn [69]) (Env, instance, @class, method, args);
			Check ();
			return result != 0;
		}

		public static void CallNonvirtualVoidMethod (IntPtr instance, IntPtr @class, IntPtr method)
		{
			CallNonvirtualVoidMethod (instance, @class, method, null);
		}

		public static void CallNonvirtualVoidMethod (IntPtr instance, IntPtr @class, IntPtr method, JValue* args)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) Fn [93]) (Env, instance, @class, method, args);
			Check ();
		}

		internal static IntPtr CallStaticObjectMethod (IntPtr @class, IntPtr method, JValue* args)
		{
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn [116]) (Env, @class, method, args));
		}

		public static IntPtr GetObjectField (IntPtr instance, IntPtr field)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn [95]) (Env, instance, field);
		}

		public static int GetIntField (IntPtr instance, IntPtr field)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Fn [100]) (Env, instance, field);
		}

		public static void SetField (IntPtr instance, IntPtr field, IntPtr value)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Fn [104]) (Env, instance, field, value);
		}

		public static void SetField (IntPtr instance, IntPtr field, int value)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, void>) Fn [109]) (Env, instance, field, value);
		}

		public static IntPtr GetStaticObjectField (IntPtr @class, IntPtr field)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn [145]) (Env, @class, field);
		}

		public static bool GetStaticBooleanField (IntPtr @class, IntPtr field)
		{
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn [146]) (Env, @class, field) != 0;
		}

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* chars = text)
				return Checked (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn [163]) (Env, chars, text.Length));
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn [164]) (Env, value);
			char* chars = ((delegate* unmanaged<IntPtr, IntPtr, byte*, char*>) Fn [165]) (Env, value, null);
			string text = new string (chars, 0, length);
			((delegate* unmanaged<IntPtr, IntPtr, char*, void>) Fn [166]) (Env, value, chars);
			// Only TransferLocalRef releases the reference in this stub, so a TransferGlobalRef
			// handle is kept, whereas Mono.Android deletes a transferred global reference as well.
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return text;
		}

		public static IntPtr NewArray (byte[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			IntPtr result = Checked (((delegate* unmanaged<IntPtr, int, IntPtr>) Fn [176]) (Env, array.Length));
			fixed (byte* bytes = array)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) Fn [208]) (Env, result, 0, array.Length, bytes);
			return result;
		}

		/// <summary>Copies the Java byte array into destination.</summary>
		public static void CopyArray (IntPtr source, byte[] destination)
		{
			fixed (byte* bytes = destination)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) Fn [200]) (Env, source, 0, destination.Length, bytes);
			Check ();
		}

		public static IntPtr ToLocalJniHandle (Java.Lang.Object value)
		{
			return value == null ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [25]) (Env, value.Handle);
		}

		/// <summary>The Java class name that type, or its nearest bound base type, is registered under.</summary>
		public static string GetJniName (Type type)
		{
			// This stub walks up to the nearest type that carries a RegisterAttribute and ends at
			// java/lang/Object; Mono.Android gives a C# subclass its own generated Java class name
			// instead of its bound base's name.
			for (; type != null; type = type.BaseType) {
				var register = (RegisterAttribute) Attribute.GetCustomAttribute (type, typeof (RegisterAttribute), false);
				if (register != null)
					return register.Name;
			}
			return "java/lang/Object";
		}

		internal static void RegisterNatives (IntPtr @class, string name, string signature, IntPtr function)
		{
			// JNINativeMethod: name, signature, function pointer.
			IntPtr* method = stackalloc IntPtr [3];
			method [0] = Marshal.StringToCoTaskMemUTF8 (name);
			method [1] = Marshal.StringToCoTaskMemUTF8 (signature);
			method [2] = function;
			int rc = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) Fn [215]) (Env, @class, method, 1);
			Marshal.FreeCoTaskMem (method [0]);
			Marshal.FreeCoTaskMem (method [1]);
			Check ();
			if (rc != 0)
				throw new InvalidOperationException ("RegisterNatives failed for " + name);
		}
	}
}
