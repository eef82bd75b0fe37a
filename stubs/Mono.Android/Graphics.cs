// Stand-in for Mono.Android's Android.Graphics: wrappers of the host's RectF, PointF and Bitmap (stubs/java/android/graphics).
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/RectF", DoNotGenerateAcw = true)]
	public sealed class RectF : Java.Lang.Object {
		static IntPtr java_class_handle;

		internal RectF (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe RectF (float left, float top, float right, float bottom) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JValue* args = stackalloc JValue [] { new (left), new (top), new (right), new (bottom) };
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "(FFFF)V", args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "(FFFF)V", args);
		}

		/// <summary>
		/// These are read-only here, while Mono.Android's RectF Left, Top, Right and Bottom can
		/// also be set.
		/// </summary>
		public float Left => Get ("left");
		public float Top => Get ("top");
		public float Right => Get ("right");
		public float Bottom => Get ("bottom");

		float Get (string field) =>
			JNIEnv.GetFloatField (Handle, JNIEnv.GetFieldID (JNIEnv.FindClass ("android/graphics/RectF", ref java_class_handle), field, "F"));
	}

	[Register ("android/graphics/PointF", DoNotGenerateAcw = true)]
	public sealed class PointF : Java.Lang.Object {
		static IntPtr java_class_handle;

		internal PointF (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe PointF (float x, float y) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JValue* args = stackalloc JValue [] { new (x), new (y) };
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "(FF)V", args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "(FF)V", args);
		}

		/// <summary>
		/// These are read-only here, while Mono.Android's PointF X and Y also have setters.
		/// </summary>
		public float X => Get ("x");
		public float Y => Get ("y");

		float Get (string field) =>
			JNIEnv.GetFloatField (Handle, JNIEnv.GetFieldID (JNIEnv.FindClass ("android/graphics/PointF", ref java_class_handle), field, "F"));
	}

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object {
		static IntPtr java_class_handle;
		static IntPtr class_ref => JNIEnv.FindClass ("android/graphics/Bitmap", ref java_class_handle);

		internal Bitmap (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static unsafe Bitmap CreateBitmap (int width, int height, Config config)
		{
			JValue* args = stackalloc JValue [] { new (width), new (height), new (config) };
			IntPtr method = JNIEnv.GetStaticMethodID (class_ref, "createBitmap", "(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;");
			return GetObject<Bitmap> (JNIEnv.CallStaticObjectMethod (class_ref, method, args), JniHandleOwnership.TransferLocalRef)!;
		}

		public unsafe int Width => JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getWidth", "()I"));
		public unsafe int Height => JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getHeight", "()I"));

		public unsafe int GetPixel (int x, int y)
		{
			JValue* args = stackalloc JValue [] { new (x), new (y) };
			return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getPixel", "(II)I"), args);
		}

		public unsafe void SetPixel (int x, int y, int color)
		{
			JValue* args = stackalloc JValue [] { new (x), new (y), new (color) };
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setPixel", "(III)V"), args);
		}

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed class Config : Java.Lang.Object {
			static IntPtr java_class_handle;

			internal Config (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			public static Config Argb8888 {
				get {
					IntPtr klass = JNIEnv.FindClass ("android/graphics/Bitmap$Config", ref java_class_handle);
					IntPtr argb8888 = JNIEnv.GetStaticFieldID (klass, "ARGB_8888", "Landroid/graphics/Bitmap$Config;");
					return GetObject<Config> (JNIEnv.GetStaticObjectField (klass, argb8888), JniHandleOwnership.TransferLocalRef)!;
				}
			}
		}
	}
}
