/*
 * Exposes the Java BitmapUtil class through JNI. It has a no-argument constructor and one static
 * method, CreateFrom, which passes an Android Bitmap and a RectF region to Java and wraps the
 * Bitmap that Java returns. The class handle and each JNI method ID are looked up once and cached
 * in static fields.
 */
using System;
using Android.Runtime;

namespace SciChart.Drawing.Utility
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='BitmapUtil']"
	[global::Android.Runtime.Register ("com/scichart/drawing/utility/BitmapUtil", DoNotGenerateAcw=true)]
	public sealed partial class BitmapUtil : global::Java.Lang.Object {
		/// <summary>
		/// Cached Java class handle, filled in by the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return JNIEnv.FindClass ("com/scichart/drawing/utility/BitmapUtil", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return typeof (BitmapUtil); }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument decides whether this wrapper
		/// owns that reference afterwards.
		/// </summary>
		internal BitmapUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='BitmapUtil']/constructor[@name='BitmapUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BitmapUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, construction stops here. Otherwise the Java
			// object is allocated, its reference is stored, and only then does the Java
			// constructor run.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (BitmapUtil)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for the static createFrom(Bitmap, RectF) overload. It stays zero until
		/// the first CreateFrom call.
		/// </summary>
		static IntPtr id_createFrom_Landroid_graphics_Bitmap_Landroid_graphics_RectF_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='BitmapUtil']/method[@name='createFrom' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='android.graphics.RectF']]"
		[global::Android.Runtime.Register ("createFrom", "(Landroid/graphics/Bitmap;Landroid/graphics/RectF;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap? CreateFrom (global::Android.Graphics.Bitmap? bitmap, global::Android.Graphics.RectF? bitmapRegion)
		{
			if (id_createFrom_Landroid_graphics_Bitmap_Landroid_graphics_RectF_ == IntPtr.Zero)
				id_createFrom_Landroid_graphics_Bitmap_Landroid_graphics_RectF_ = JNIEnv.GetStaticMethodID (class_ref, "createFrom", "(Landroid/graphics/Bitmap;Landroid/graphics/RectF;)Landroid/graphics/Bitmap;");
			// Two slots in descriptor order: the source bitmap first and the region second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (bitmap);
			__args [1] = new JValue (bitmapRegion);
			// Here the result is wrapped directly as an Android.Graphics.Bitmap, because the Java
			// return type is the concrete Bitmap class rather than a type parameter. GetObject
			// takes over the local reference and gives null when Java returns null.
			global::Android.Graphics.Bitmap __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createFrom_Landroid_graphics_Bitmap_Landroid_graphics_RectF_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
