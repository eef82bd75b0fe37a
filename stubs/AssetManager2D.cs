// Stand-in for the renderer's asset manager (stubs/java/stub/AssetManager) that a render surface hands to drawing code.
using System;
using Android.Runtime;
using SciChart.Drawing.Common;

namespace Stub
{
	[Register ("stub/AssetManager", DoNotGenerateAcw = true)]
	public sealed class AssetManager2D : Java.Lang.Object, IAssetManager2D {
		static IntPtr java_class_handle;

		public unsafe AssetManager2D () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		// Stores a new texture of that size under the id and returns it.
		public unsafe Java.Lang.Object StoreTexture (ResourceId resourceId, int width, int height)
		{
			JValue* args = stackalloc JValue [] { new (resourceId), new (width), new (height) };
			IntPtr klass = JNIEnv.FindClass ("stub/AssetManager", ref java_class_handle);
			IntPtr method = JNIEnv.GetMethodID (klass, "storeTexture", "(Lcom/scichart/drawing/common/ResourceId;II)Lstub/AssetManager$Texture;");
			return GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, method, args), JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
