// Stand-in for Mono.Android's Java.Nio and Java.Nio.Charset bindings: the buffer, charset, encoder
// and decoder members that a caller of the code pages uses, each a call into the JVM's class.
using System;
using Android.Runtime;

namespace Java.Nio {

	/// <summary>
	/// Buffer, ByteBuffer and CharBuffer are concrete classes in this stub; Mono.Android binds them
	/// as abstract classes, as java.nio declares them.
	/// </summary>
	[Register ("java/nio/Buffer", DoNotGenerateAcw=true)]
	public class Buffer : Java.Lang.Object {

		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/nio/Buffer", ref java_class_handle); }
		}

		protected Buffer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public int Remaining ()
		{
			return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "remaining", "()I"));
		}
	}

	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw=true)]
	public class ByteBuffer : Buffer {

		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/nio/ByteBuffer", ref java_class_handle); }
		}

		protected ByteBuffer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static unsafe ByteBuffer Wrap (byte[] array)
		{
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_array);
				return GetObject<ByteBuffer> (JNIEnv.CallStaticObjectMethod (class_ref, JNIEnv.GetStaticMethodID (class_ref, "wrap", "([B)Ljava/nio/ByteBuffer;"), args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_array);
			}
		}

		/// <summary>Reads dst.Length bytes into dst.</summary>
		public unsafe ByteBuffer Get (byte[] dst)
		{
			IntPtr native_dst = JNIEnv.NewArray (dst);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_dst);
				ByteBuffer result = GetObject<ByteBuffer> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "get", "([B)Ljava/nio/ByteBuffer;"), args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.CopyArray (native_dst, dst);
				return result;
			} finally {
				JNIEnv.DeleteLocalRef (native_dst);
			}
		}
	}

	[Register ("java/nio/CharBuffer", DoNotGenerateAcw=true)]
	public class CharBuffer : Buffer {

		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/nio/CharBuffer", ref java_class_handle); }
		}

		protected CharBuffer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static unsafe CharBuffer Wrap (string text)
		{
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_text);
				return GetObject<CharBuffer> (JNIEnv.CallStaticObjectMethod (class_ref, JNIEnv.GetStaticMethodID (class_ref, "wrap", "(Ljava/lang/CharSequence;)Ljava/nio/CharBuffer;"), args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}
	}
}

namespace Java.Nio.Charset {

	/// <summary>A Java charset; the code pages override its three members.</summary>
	[Register ("java/nio/charset/Charset", DoNotGenerateAcw=true)]
	public class Charset : Java.Lang.Object {

		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/nio/charset/Charset", ref java_class_handle); }
		}

		protected Charset (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// These three members are virtual here and call the Java methods; in Mono.Android, Charset
		/// is abstract and so are Contains, NewDecoder and NewEncoder, matching
		/// java.nio.charset.Charset.
		/// </summary>
		public virtual unsafe bool Contains (Charset cs)
		{
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (cs);
			return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/nio/charset/Charset;)Z"), args);
		}

		public virtual CharsetDecoder NewDecoder ()
		{
			return GetObject<CharsetDecoder> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "newDecoder", "()Ljava/nio/charset/CharsetDecoder;")), JniHandleOwnership.TransferLocalRef);
		}

		public virtual CharsetEncoder NewEncoder ()
		{
			return GetObject<CharsetEncoder> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Concrete in this stub; Mono.Android binds CharsetEncoder and CharsetDecoder as abstract
	/// classes, as java.nio.charset declares them.
	/// </summary>
	[Register ("java/nio/charset/CharsetEncoder", DoNotGenerateAcw=true)]
	public class CharsetEncoder : Java.Lang.Object {

		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/nio/charset/CharsetEncoder", ref java_class_handle); }
		}

		protected CharsetEncoder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>Encodes all of input; an unmappable character throws, with the Java message.</summary>
		public unsafe ByteBuffer Encode (CharBuffer input)
		{
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (input);
			return GetObject<ByteBuffer> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "encode", "(Ljava/nio/CharBuffer;)Ljava/nio/ByteBuffer;"), args), JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("java/nio/charset/CharsetDecoder", DoNotGenerateAcw=true)]
	public class CharsetDecoder : Java.Lang.Object {

		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/nio/charset/CharsetDecoder", ref java_class_handle); }
		}

		protected CharsetDecoder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>Decodes all of input; an unmappable byte throws, with the Java message.</summary>
		public unsafe CharBuffer Decode (ByteBuffer input)
		{
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (input);
			return GetObject<CharBuffer> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "decode", "(Ljava/nio/ByteBuffer;)Ljava/nio/CharBuffer;"), args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
