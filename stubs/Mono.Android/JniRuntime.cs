// Stand-in for the Java runtime that Mono.Android runs on: it loads the installed OpenJDK's
// libjvm.so, starts one JVM on first use with stubs.jar on its class path, and hands each thread
// its JNIEnv pointer.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Java.Interop {

	public static unsafe class JniRuntime {

		const int JNI_VERSION_1_8 = 0x00010008;
		static IntPtr vm;
		static readonly object gate = new object ();

		[ThreadStatic] static IntPtr env;

		/// <summary>The calling thread's JNIEnv pointer; the thread is attached as a daemon when it is new to the JVM.</summary>
		internal static IntPtr Env {
			get {
				if (env != IntPtr.Zero)
					return env;
				if (vm == IntPtr.Zero)
					Start ();
				IntPtr e;
				IntPtr* invoke = *(IntPtr**) vm;
				if (((delegate* unmanaged<IntPtr, IntPtr*, int, int>) invoke [6]) (vm, &e, JNI_VERSION_1_8) != 0
						&& ((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) invoke [7]) (vm, &e, IntPtr.Zero) != 0)
					throw new InvalidOperationException ("the thread could not be attached to the JVM");
				return env = e;
			}
		}

		static void Start ()
		{
			lock (gate) {
				if (vm != IntPtr.Zero)
					return;
				// The JVM is created on a thread of its own with a large stack, as the java launcher does.
				Exception failure = null;
				var starter = new Thread (() => {
					try {
						Create ();
						// This thread ends here, so it leaves the JVM; others attach on first use.
						((delegate* unmanaged<IntPtr, int>) (*(IntPtr**) vm) [5]) (vm);
					} catch (Exception e) {
						failure = e;
					}
				}, 16 << 20);
				starter.Start ();
				starter.Join ();
				if (failure != null)
					throw failure;
			}
			Android.OS.Handler.RegisterNatives ();
		}

		static void Create ()
		{
			string jar = Path.Combine (Path.GetDirectoryName (typeof (JniRuntime).Assembly.Location), "stubs.jar");
			IntPtr lib = NativeLibrary.Load (Path.Combine (JavaHome (), "lib", "server", "libjvm.so"));
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, void*, int>) NativeLibrary.GetExport (lib, "JNI_CreateJavaVM");
			string[] options = { "-Djava.class.path=" + jar, "-Xrs" };
			IntPtr* strings = stackalloc IntPtr [options.Length * 2];
			for (int i = 0; i < options.Length; i++) {
				strings [i * 2] = Marshal.StringToCoTaskMemUTF8 (options [i]);
				strings [i * 2 + 1] = IntPtr.Zero;
			}
			// JavaVMInitArgs: version, nOptions, options, ignoreUnrecognized.
			IntPtr* args = stackalloc IntPtr [3];
			((int*) args) [0] = JNI_VERSION_1_8;
			((int*) args) [1] = options.Length;
			args [1] = (IntPtr) strings;
			args [2] = IntPtr.Zero;
			IntPtr newVm, newEnv;
			int rc = create (&newVm, &newEnv, args);
			for (int i = 0; i < options.Length; i++)
				Marshal.FreeCoTaskMem (strings [i * 2]);
			if (rc != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed: " + rc);
			vm = newVm;
		}

		/// <summary>JAVA_HOME, else the home of the java found on PATH, with its links followed.</summary>
		static string JavaHome ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (!string.IsNullOrEmpty (home))
				return home;
			foreach (string dir in (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')) {
				var java = new FileInfo (Path.Combine (dir, "java"));
				if (!java.Exists)
					continue;
				string real = java.ResolveLinkTarget (true)?.FullName ?? java.FullName;
				return Path.GetDirectoryName (Path.GetDirectoryName (real));
			}
			throw new InvalidOperationException ("no JVM: set JAVA_HOME or put java on PATH");
		}
	}
}
