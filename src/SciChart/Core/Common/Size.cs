/*
 * Managed peer of the Java Size class. Each instance holds a global reference to its Java object.
 * The public constructor allocates that object and then runs the Java (int, int) constructor
 * through JNIEnv. The class reference and the constructor's method ID are looked up on first use
 * and kept in static fields for every later call.
 */
using System;
using Android.Runtime;

namespace SciChart.Core.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.common']/class[@name='Size']"
	[global::Android.Runtime.Register ("com/scichart/core/common/Size", DoNotGenerateAcw=true)]
	public sealed partial class Size : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return JNIEnv.FindClass ("com/scichart/core/common/Size", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return typeof (Size); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. Java.Lang.Object.GetObject reaches this
		/// constructor by reflection, passing the handle and the ownership.
		/// </summary>
		internal Size (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.core.common']/class[@name='Size']/constructor[@name='Size' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe Size (int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when this instance already has a Java object, so a second one is never
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The arguments follow the (II)V signature, width first and then height.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (width);
				__args [1] = new JValue (height);
				// A managed subclass is built from the Java class named by its own Register
				// attribute, with the constructor found by signature instead of Size's cached ID.
				if (GetType () != typeof (Size)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
					return;
				}

				// After the first lookup, later constructions reuse this cached ID.
				if (id_ctor_II == IntPtr.Zero)
					id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
			} finally {
			}
		}

	}
}
