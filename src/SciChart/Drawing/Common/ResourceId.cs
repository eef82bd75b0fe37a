/*
 * Managed peer of the Java ResourceId class, made through that class's no-argument constructor
 * over JNI. The tests use each new instance as a distinct key: a texture stored under one id is
 * not found under a fresh one. The class reference and the constructor ID are cached in static
 * fields after their first lookup.
 */
using System;
using Android.Runtime;

namespace SciChart.Drawing.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='ResourceId']"
	[global::Android.Runtime.Register ("com/scichart/drawing/common/ResourceId", DoNotGenerateAcw=true)]
	public sealed partial class ResourceId : global::Java.Lang.Object {
		/// <summary>
		/// Global reference to the Java class. It is set on the first read of class_ref and
		/// returned on every read after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return JNIEnv.FindClass ("com/scichart/drawing/common/ResourceId", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return typeof (ResourceId); }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped, for example by GetObject through
		/// reflection.
		/// </summary>
		internal ResourceId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='ResourceId']/constructor[@name='ResourceId' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ResourceId () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this instance already has a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass goes through the Java class its own Register attribute names,
				// not through ResourceId's cached constructor ID.
				if (GetType () != typeof (ResourceId)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is fetched once and then reused, since ()V never changes for
				// this class.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
