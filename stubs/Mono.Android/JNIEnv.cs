// Stand-in for Mono.Android's Android.Runtime: loads Debian's OpenJDK in-process and calls it through JNI.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace Android.Runtime
{
	/// <summary>
	/// Only two of Mono.Android's ownership values exist here: TransferGlobalRef and DoNotRegister
	/// are absent.
	/// </summary>
	public enum JniHandleOwnership { DoNotTransfer, TransferLocalRef }

	/// <summary>
	/// Unlike Mono.Android's IJavaObject, this one does not extend IDisposable.
	/// </summary>
	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		/// <summary>
		/// The signature and connector are dropped, whereas Mono.Android's RegisterAttribute keeps
		/// them as its Signature and Connector properties.
		/// </summary>
		public RegisterAttribute (string name, string signature, string connector) : this (name) {}
		public string Name { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	// A jvalue: 8 bytes, of which a call reads the part that its signature names.
	public readonly struct JValue {
		readonly long value;
		/// <summary>
		/// Only int, float and Java-object arguments can be built in this stub. Mono.Android's
		/// JValue also has constructors for bool, char, short, long, double and IntPtr.
		/// </summary>
		public JValue (int value) { this.value = value; }
		public JValue (float value) { this.value = BitConverter.SingleToInt32Bits (value); }
		public JValue (IJavaObject? value) { this.value = (long) (value?.Handle ?? IntPtr.Zero); }
	}

	public static unsafe class JNIEnv {
		struct InitArgs { public int Version, OptionCount; public IntPtr* Options; public byte IgnoreUnrecognized; }

		static IntPtr vm;
		[ThreadStatic] static IntPtr env;

		static IntPtr Env => env != IntPtr.Zero ? env : env = Attach ();

		static IntPtr Attach ()
		{
			lock (typeof (JNIEnv)) {
				if (vm == IntPtr.Zero)
					return CreateJavaVM ();
				IntPtr e;
				// Slot 4 of the JavaVM's table is AttachCurrentThread.
				((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [4]) (vm, &e, IntPtr.Zero);
				return e;
			}
		}

		static IntPtr CreateJavaVM ()
		{
			var jvm = NativeLibrary.Load (Path.Combine (JavaHome (), "lib", "server", "libjvm.so"));
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, InitArgs*, int>) NativeLibrary.GetExport (jvm, "JNI_CreateJavaVM");
			IntPtr* options = stackalloc IntPtr [] {
				Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + Path.Combine (AppContext.BaseDirectory, "java")), IntPtr.Zero,
				Marshal.StringToCoTaskMemUTF8 ("-Xrs"), IntPtr.Zero,
			};
			var args = new InitArgs { Version = 0x10008, OptionCount = 2, Options = options };
			IntPtr v, e;
			if (create (&v, &e, &args) != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed");
			vm = v;
			return e;
		}

		static string JavaHome ()
		{
			var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (!string.IsNullOrEmpty (home))
				return home;
			foreach (var dir in (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')) {
				var java = new FileInfo (Path.Combine (dir, "java"));
				if (java.Exists)
					return Path.GetDirectoryName (Path.GetDirectoryName ((java.ResolveLinkTarget (true) ?? java).FullName))!;
			}
			throw new InvalidOperationException ("no JAVA_HOME and no java on PATH");
		}

		// The function of the given slot of jni.h's JNINativeInterface, for this thread.
		static IntPtr Fn (int slot) => (*(IntPtr**) Env) [slot];

		static byte[] Utf8 (string s) => Encoding.UTF8.GetBytes (s + "\0");

		static T Checked<T> (T result)
		{
			Check ();
			return result;
		}

		// A pending Java exception is cleared and thrown as Java.Lang.Throwable.
		static void Check ()
		{
			IntPtr e = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (15)) (Env);
			if (e == IntPtr.Zero)
				return;
			((delegate* unmanaged<IntPtr, void>) Fn (17)) (Env);
			var message = CallStringMethod (e, "toString");
			DeleteLocalRef (e);
			// Every Java exception becomes a plain Throwable carrying only the toString text.
			// Mono.Android instead raises the matching Throwable subclass wrapping the Java
			// object.
			throw new Java.Lang.Throwable (message);
		}

		static string CallStringMethod (IntPtr obj, string name)
		{
			IntPtr klass = GetObjectClass (obj);
			IntPtr s = CallObjectMethod (obj, GetMethodID (klass, name, "()Ljava/lang/String;"));
			DeleteLocalRef (klass);
			IntPtr chars = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn (169)) (Env, s, IntPtr.Zero);
			var result = Marshal.PtrToStringUTF8 (chars)!;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void>) Fn (170)) (Env, s, chars);
			DeleteLocalRef (s);
			return result;
		}

		internal static string GetClassNameFromInstance (IntPtr obj)
		{
			IntPtr klass = GetObjectClass (obj);
			try {
				return CallStringMethod (klass, "getName").Replace ('.', '/');
			} finally {
				DeleteLocalRef (klass);
			}
		}

		public static IntPtr FindClass (string name)
		{
			fixed (byte* n = Utf8 (name))
				return Checked (((delegate* unmanaged<IntPtr, byte*, IntPtr>) Fn (6)) (Env, n));
		}

		public static IntPtr FindClass (string name, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero) {
				IntPtr local = FindClass (name);
				cachedJniClassHandle = NewGlobalRef (local);
				DeleteLocalRef (local);
			}
			return cachedJniClassHandle;
		}

		public static IntPtr NewGlobalRef (IntPtr obj) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (21)) (Env, obj);

		public static void DeleteLocalRef (IntPtr obj) => ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (23)) (Env, obj);

		public static bool IsSameObject (IntPtr a, IntPtr b) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (24)) (Env, a, b) != 0;

		public static IntPtr ToLocalJniHandle (IJavaObject? value) =>
			value == null ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (25)) (Env, value.Handle);

		public static IntPtr GetObjectClass (IntPtr obj) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (31)) (Env, obj);

		static IntPtr GetId (int slot, IntPtr klass, string name, string signature)
		{
			fixed (byte* n = Utf8 (name), s = Utf8 (signature))
				return Checked (((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Fn (slot)) (Env, klass, n, s));
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => GetId (33, kls, name, signature);

		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => GetId (94, kls, name, signature);

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => GetId (113, kls, name, signature);

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => GetId (144, kls, name, signature);

		public static IntPtr StartCreateInstance (IntPtr kls, IntPtr ctor, JValue* args = null) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (27)) (Env, kls));

		// A managed type is created through the Java class that its Register attribute names.
		public static IntPtr StartCreateInstance (Type type, string signature, JValue* args = null)
		{
			IntPtr klass = FindClass (type.GetCustomAttribute<RegisterAttribute> ()!.Name);
			try {
				return StartCreateInstance (klass, IntPtr.Zero);
			} finally {
				DeleteLocalRef (klass);
			}
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr kls, IntPtr ctor, JValue* args = null)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (93)) (Env, instance, kls, ctor, args);
			Check ();
		}

		public static void FinishCreateInstance (IntPtr instance, string signature, JValue* args = null)
		{
			IntPtr klass = GetObjectClass (instance);
			try {
				FinishCreateInstance (instance, klass, GetMethodID (klass, "<init>", signature), args);
			} finally {
				DeleteLocalRef (klass);
			}
		}

		public static IntPtr CallObjectMethod (IntPtr obj, IntPtr method, JValue* args = null) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (36)) (Env, obj, method, args));

		public static bool CallBooleanMethod (IntPtr obj, IntPtr method, JValue* args = null) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn (39)) (Env, obj, method, args)) != 0;

		public static int CallIntMethod (IntPtr obj, IntPtr method, JValue* args = null) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (51)) (Env, obj, method, args));

		public static void CallVoidMethod (IntPtr obj, IntPtr method, JValue* args = null)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (63)) (Env, obj, method, args);
			Check ();
		}

		public static IntPtr CallStaticObjectMethod (IntPtr kls, IntPtr method, JValue* args = null) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (116)) (Env, kls, method, args));

		public static IntPtr GetObjectField (IntPtr obj, IntPtr field) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn (95)) (Env, obj, field);

		public static float GetFloatField (IntPtr obj, IntPtr field) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, float>) Fn (102)) (Env, obj, field);

		public static void SetField (IntPtr obj, IntPtr field, IntPtr value) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Fn (104)) (Env, obj, field, value);

		public static IntPtr GetStaticObjectField (IntPtr kls, IntPtr field) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn (145)) (Env, kls, field);
	}
}
