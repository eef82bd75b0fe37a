/*
 * Exposes the Java AssetManagerUtil class to managed code through JNI. class_ref finds and caches
 * the Java class handle, and each static method caches its JNI method ID on its first call. Each
 * static method packs its arguments into a stack-allocated JValue array in Java parameter order,
 * calls the Java static method, and wraps the returned local reference as a managed object. Both
 * lookup methods return a plain Java.Lang.Object because their Java return types are generic type
 * parameters, so callers must convert the result themselves. The public constructor creates a new
 * Java instance and binds it to the wrapper.
 */
using System;
using Android.Runtime;

namespace SciChart.Drawing.Utility
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='AssetManagerUtil']"
	[global::Android.Runtime.Register ("com/scichart/drawing/utility/AssetManagerUtil", DoNotGenerateAcw=true)]
	public sealed partial class AssetManagerUtil : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle of the Java class. It stays IntPtr.Zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				// FindClass looks the class up only while java_class_handle is still zero, and
				// afterwards returns the cached handle.
				return JNIEnv.FindClass ("com/scichart/drawing/utility/AssetManagerUtil", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the Java.Lang.Object base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return typeof (AssetManagerUtil); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new one. The transfer argument
		/// says whether this wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		internal AssetManagerUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='AssetManagerUtil']/constructor[@name='AssetManagerUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AssetManagerUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound to this wrapper, so no
			// second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (AssetManagerUtil)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and reused for every later construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object, and the wrapper takes over its
				// local reference. FinishCreateInstance then runs the no-argument Java constructor
				// on it, so the handle is already stored when that constructor executes.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_tryGetResource_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_ResourceId_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='AssetManagerUtil']/method[@name='tryGetResource' and count(parameter)=3 and parameter[1][@type='com.scichart.drawing.common.IAssetManager2D'] and parameter[2][@type='com.scichart.drawing.common.ResourceId'] and parameter[3][@type='java.lang.Class']]"
		[global::Android.Runtime.Register ("tryGetResource", "(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/drawing/common/ResourceId;Ljava/lang/Class;)Lcom/scichart/core/framework/IDisposable;", "")]
		[Java.Interop.JavaTypeParameters (new[]{ "TResource extends com.scichart.core.framework.IDisposable" })]
		public static unsafe global::Java.Lang.Object? TryGetResource (global::SciChart.Drawing.Common.IAssetManager2D? assetManager, global::SciChart.Drawing.Common.ResourceId? resourceId, global::Java.Lang.Class? resourceType)
		{
			// The static method ID is found on the first call and kept in the field. The field's
			// long name ties it to this one Java overload's signature.
			if (id_tryGetResource_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_ResourceId_Ljava_lang_Class_ == IntPtr.Zero)
				id_tryGetResource_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_ResourceId_Ljava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "tryGetResource", "(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/drawing/common/ResourceId;Ljava/lang/Class;)Lcom/scichart/core/framework/IDisposable;");
			// Three JValue slots on the stack, filled in the order of the Java descriptor: asset
			// manager, then resource ID, then class.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (assetManager);
			__args [1] = new JValue (resourceId);
			__args [2] = new JValue (resourceType);
			// GetObject takes over the returned local reference and gives back a wrapper, or null
			// when the Java method returns null. The attribute records the Java bound "TResource
			// extends IDisposable", but the managed return type stays Java.Lang.Object, so callers
			// convert it themselves, for example with JavaCast.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod  (class_ref, id_tryGetResource_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_ResourceId_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_tryGetTextureWithSize_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_ResourceId_IILjava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='AssetManagerUtil']/method[@name='tryGetTextureWithSize' and count(parameter)=5 and parameter[1][@type='com.scichart.drawing.common.IAssetManager2D'] and parameter[2][@type='com.scichart.drawing.common.ResourceId'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.Class']]"
		[global::Android.Runtime.Register ("tryGetTextureWithSize", "(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/drawing/common/ResourceId;IILjava/lang/Class;)Lcom/scichart/drawing/common/ITexture2D;", "")]
		[Java.Interop.JavaTypeParameters (new[]{ "T extends com.scichart.drawing.common.ITexture2D" })]
		public static unsafe global::Java.Lang.Object? TryGetTextureWithSize (global::SciChart.Drawing.Common.IAssetManager2D? assetManager, global::SciChart.Drawing.Common.ResourceId? resourceId, int width, int height, global::Java.Lang.Class? textureType)
		{
			if (id_tryGetTextureWithSize_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_ResourceId_IILjava_lang_Class_ == IntPtr.Zero)
				id_tryGetTextureWithSize_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_ResourceId_IILjava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "tryGetTextureWithSize", "(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/drawing/common/ResourceId;IILjava/lang/Class;)Lcom/scichart/drawing/common/ITexture2D;");
			// Five slots: width and height go in positions 2 and 3 as Java ints, matching the "II"
			// in the descriptor. For a 256 by 128 request, __args[2] holds 256 and __args[3] holds
			// 128, so swapping these two lines would swap the dimensions sent to Java.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (assetManager);
			__args [1] = new JValue (resourceId);
			__args [2] = new JValue (width);
			__args [3] = new JValue (height);
			__args [4] = new JValue (textureType);
			// As with TryGetResource, the result is a bare Java.Lang.Object wrapper or null. The
			// Java bound "T extends ITexture2D" is not checked on the managed side.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod  (class_ref, id_tryGetTextureWithSize_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_ResourceId_IILjava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
