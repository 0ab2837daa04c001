// Stand-in for Mono.Android's Java.Lang types: wrappers of Java objects held by global
// references, with ToString and Equals through Java, and GetObject mapping a Java object to its
// registered C# peer or to the most derived bound C# type of its Java class.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object {

		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/lang/Object", ref java_class_handle); }
		}

		/// <summary>Peers of C# subclasses, which Java calls back into; kept alive like Java keeps them.</summary>
		static readonly List<Object> peers = new List<Object> ();
		static Dictionary<string, Type[]> bound;
		static IntPtr class_class;

		IntPtr handle;

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		/// <summary>Takes a global reference to value; an instance of a C# subclass becomes a registered peer.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = transfer == JniHandleOwnership.TransferGlobalRef ? value : JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			if (!GetType ().IsDefined (typeof (RegisterAttribute), false))
				lock (peers)
					peers.Add (this);
		}

		public override string ToString ()
		{
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		public override unsafe bool Equals (object obj)
		{
			if (!(obj is Object other))
				return false;
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (other);
			return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z"), args);
		}

		public override int GetHashCode ()
		{
			return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "hashCode", "()I"));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			return GetObject<T> (handle, transfer);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			if (handle == IntPtr.Zero)
				return null;
			if (PeerOf (handle) is T peer) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
				return peer;
			}
			return (T) Activator.CreateInstance (BoundType (handle, typeof (T)), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		/// <summary>The registered C# peer of the Java object, or null.</summary>
		internal static Object PeerOf (IntPtr handle)
		{
			lock (peers)
				return peers.FirstOrDefault (p => JNIEnv.IsSameObject (p.Handle, handle));
		}

		/// <summary>The bound C# type of the object's Java class, or of its nearest bound superclass, that is a T; for an abstract one its Invoker.</summary>
		static Type BoundType (IntPtr handle, Type wanted)
		{
			IntPtr getName = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Class", ref class_class), "getName", "()Ljava/lang/String;");
			for (IntPtr @class = JNIEnv.GetObjectClass (handle); @class != IntPtr.Zero; ) {
				string name = JNIEnv.GetString (JNIEnv.CallObjectMethod (@class, getName), JniHandleOwnership.TransferLocalRef).Replace ('.', '/');
				IntPtr super = JNIEnv.GetSuperclass (@class);
				JNIEnv.DeleteLocalRef (@class);
				@class = super;
				Type found = Bound (name).FirstOrDefault (t => !t.IsAbstract && wanted.IsAssignableFrom (t));
				if (found != null) {
					JNIEnv.DeleteLocalRef (@class);
					return found;
				}
			}
			return wanted.IsAbstract ? wanted.Assembly.GetType (wanted.FullName + "Invoker", true) : wanted;
		}

		/// <summary>The C# types registered under a Java class name, from the assemblies loaded so far.</summary>
		static Type[] Bound (string javaName)
		{
			Dictionary<string, Type[]> map = bound;
			if (map == null)
				bound = map = AppDomain.CurrentDomain.GetAssemblies ()
					.SelectMany (a => { try { return a.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (t => t != null).ToArray (); } })
					.Select (t => (type: t, register: (RegisterAttribute) Attribute.GetCustomAttribute (t, typeof (RegisterAttribute), false)))
					.Where (r => r.register != null && r.type.IsClass)
					.GroupBy (r => r.register.Name)
					.ToDictionary (g => g.Key, g => g.Select (r => r.type).ToArray ());
			return map.TryGetValue (javaName, out Type[] types) ? types : Type.EmptyTypes;
		}

		static Object ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (s, e) => bound = null;
		}
	}

	/// <summary>A Java exception, carrying the Java message.</summary>
	public class Throwable : Exception {

		public Throwable (string message, string javaDescription) : base (message)
		{
			JavaDescription = javaDescription;
		}

		/// <summary>The Java exception's toString: its class name and message.</summary>
		public string JavaDescription { get; }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw=true)]
	public class Thread : Object {
		protected Thread (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	public static class JavaSystem {

		static IntPtr java_class_handle;

		public static unsafe string SetProperty (string name, string value)
		{
			IntPtr @class = JNIEnv.FindClass ("java/lang/System", ref java_class_handle);
			IntPtr n = JNIEnv.NewString (name), v = JNIEnv.NewString (value);
			try {
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (n);
				args [1] = new JValue (v);
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (@class, JNIEnv.GetStaticMethodID (@class, "setProperty", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;"), args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (n);
				JNIEnv.DeleteLocalRef (v);
			}
		}
	}
}
