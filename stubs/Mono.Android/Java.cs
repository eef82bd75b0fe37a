// Stand-in for Mono.Android's Java.Lang and Java.Interop: managed peers of Java objects and the Java-to-managed type map.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	public class Object : IJavaObject {
		static IntPtr java_class_handle;

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object", ref java_class_handle);

		protected virtual Type ThresholdType => typeof (Object);

		// Keeps a global reference to the object; a transferred local reference is released.
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			Handle = JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
		}

		// Wraps the object in the managed type registered for its Java class when that type is a T, else in T.
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			var type = Java.Interop.TypeManager.GetJavaToManagedType (JNIEnv.GetClassNameFromInstance (handle));
			if (type == null || !typeof (T).IsAssignableFrom (type))
				type = typeof (T);
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null)!;
		}
	}

	public sealed class Class : Object {
		public Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static Class ForName (string className) =>
			new Class (JNIEnv.FindClass (className.Replace ('.', '/')), JniHandleOwnership.TransferLocalRef);
	}

	public class Throwable : Exception {
		public Throwable (string message) : base (message) {}
	}
}

namespace Java.Interop
{
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string[] typeParameters) {}
	}

	public static class TypeManager {
		static readonly Dictionary<string, Converter<string, Type?>> lookups = new ();
		static bool registered;

		public static void RegisterPackages (string[] packages, Converter<string, Type?>[] lookups)
		{
			for (int i = 0; i < packages.Length; i++)
				TypeManager.lookups [packages [i]] = lookups [i];
		}

		// Entries read "java/Name:Managed.Name".
		public static string? LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var mapping in mappings) {
				int colon = mapping.IndexOf (':');
				if (colon == javaType.Length && mapping.StartsWith (javaType, StringComparison.Ordinal))
					return mapping.Substring (colon + 1);
			}
			return null;
		}

		// As the Android runtime does, every loaded assembly's __TypeRegistrations registers its packages once.
		internal static Type? GetJavaToManagedType (string javaType)
		{
			lock (lookups) {
				if (!registered) {
					registered = true;
					foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
						assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);
				}
				int slash = javaType.LastIndexOf ('/');
				return slash > 0 && lookups.TryGetValue (javaType.Substring (0, slash), out var lookup) ? lookup (javaType) : null;
			}
		}
	}
}
