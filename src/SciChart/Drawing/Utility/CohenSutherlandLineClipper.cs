/*
 * Exposes the Java CohenSutherlandLineClipper class through JNI. An instance is created from
 * either a RectF clip rectangle or a viewport Size, and each constructor has its own cached JNI
 * constructor ID. After that, ClipBounds reads or replaces the Java object's clipBounds field
 * directly. Clip calls the Java clip method with two points and returns its boolean result. The
 * class handle, the field ID and the method IDs are looked up once and kept in static fields
 * shared by every instance.
 */
using System;
using Android.Runtime;

namespace SciChart.Drawing.Utility
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='CohenSutherlandLineClipper']"
	[global::Android.Runtime.Register ("com/scichart/drawing/utility/CohenSutherlandLineClipper", DoNotGenerateAcw=true)]
	public sealed partial class CohenSutherlandLineClipper : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for clipBounds. The getter and the setter each fill it if it is
		/// still zero, so either one may run first.
		/// </summary>
		static IntPtr clipBounds_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='CohenSutherlandLineClipper']/field[@name='clipBounds']"
		[Register ("clipBounds")]
		public global::Android.Graphics.RectF? ClipBounds {
			get {
				if (clipBounds_jfieldId == IntPtr.Zero)
					clipBounds_jfieldId = JNIEnv.GetFieldID (class_ref, "clipBounds", "Landroid/graphics/RectF;");
				// GetObjectField returns a new local reference to the RectF held in the field, and
				// GetObject takes that reference over. The wrapper refers to the Java object
				// currently stored in the field, so changes made through it act on that same
				// object.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, clipBounds_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (clipBounds_jfieldId == IntPtr.Zero)
					clipBounds_jfieldId = JNIEnv.GetFieldID (class_ref, "clipBounds", "Landroid/graphics/RectF;");
				// ToLocalJniHandle makes a local reference for the value that is passed to
				// SetField. The finally block deletes it, so the reference is released even when
				// SetField throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, clipBounds_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				// FindClass runs the lookup only while java_class_handle is zero, and afterwards
				// returns the cached handle. The field accessors and the methods all use
				// class_ref.
				return JNIEnv.FindClass ("com/scichart/drawing/utility/CohenSutherlandLineClipper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return typeof (CohenSutherlandLineClipper); }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding who owns it afterwards.
		/// </summary>
		internal CohenSutherlandLineClipper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_graphics_RectF_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='CohenSutherlandLineClipper']/constructor[@name='CohenSutherlandLineClipper' and count(parameter)=1 and parameter[1][@type='android.graphics.RectF']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/graphics/RectF;)V", "")]
		public unsafe CohenSutherlandLineClipper (global::Android.Graphics.RectF? clipBounds) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already present means the Java object exists, so neither
			// constructor creates another one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array is filled before the type check because both creation paths
				// pass the same clip rectangle to the Java constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (clipBounds);
				if (GetType () != typeof (CohenSutherlandLineClipper)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/graphics/RectF;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/graphics/RectF;)V", __args);
					return;
				}

				// Each constructor overload caches its own ID because the JNI signatures differ:
				// "(RectF)V" here and "(Size)V" in the next constructor.
				if (id_ctor_Landroid_graphics_RectF_ == IntPtr.Zero)
					id_ctor_Landroid_graphics_RectF_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/graphics/RectF;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_graphics_RectF_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_graphics_RectF_, __args);
			} finally {
			}
		}

		static IntPtr id_ctor_Lcom_scichart_core_common_Size_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='CohenSutherlandLineClipper']/constructor[@name='CohenSutherlandLineClipper' and count(parameter)=1 and parameter[1][@type='com.scichart.core.common.Size']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/scichart/core/common/Size;)V", "")]
		public unsafe CohenSutherlandLineClipper (global::SciChart.Core.Common.Size? viewportSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// These are the same steps as in the RectF constructor, with the viewport Size as
				// the only argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (viewportSize);
				if (GetType () != typeof (CohenSutherlandLineClipper)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/scichart/core/common/Size;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/scichart/core/common/Size;)V", __args);
					return;
				}

				if (id_ctor_Lcom_scichart_core_common_Size_ == IntPtr.Zero)
					id_ctor_Lcom_scichart_core_common_Size_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/scichart/core/common/Size;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_scichart_core_common_Size_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_scichart_core_common_Size_, __args);
			} finally {
			}
		}

		static IntPtr id_clip_Landroid_graphics_PointF_Landroid_graphics_PointF_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='CohenSutherlandLineClipper']/method[@name='clip' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='android.graphics.PointF']]"
		[global::Android.Runtime.Register ("clip", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)Z", "")]
		public unsafe bool Clip (global::Android.Graphics.PointF? start, global::Android.Graphics.PointF? end)
		{
			// clip is an instance method, so its ID comes from GetMethodID and it is invoked on
			// this object's Handle rather than on class_ref.
			if (id_clip_Landroid_graphics_PointF_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_clip_Landroid_graphics_PointF_Landroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "clip", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)Z");
			JValue* __args = stackalloc JValue [2];
			// start and end are passed as references to the Java PointF objects themselves. Any
			// change the Java method makes to them is therefore visible through the same managed
			// wrappers.
			__args [0] = new JValue (start);
			__args [1] = new JValue (end);
			// The Java boolean result is returned unchanged.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_clip_Landroid_graphics_PointF_Landroid_graphics_PointF_, __args);
			return __ret;
		}

	}
}
