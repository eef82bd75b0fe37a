/*
 * Maps Java class names in four drawing packages to the managed binding types that wrap them.
 * RegisterPackages gives the runtime's TypeManager a list of Java package prefixes and one lookup
 * delegate per prefix. When the runtime needs the managed type for a Java class in one of those
 * packages, it calls the matching delegate with the class name. Each delegate builds its package's
 * table of "javaName:ManagedName" strings on first use and keeps it in a static field. It then
 * passes that table and the class name to Lookup, which resolves the managed name to a
 * System.Type.
 */
using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	/// Provides the type registrations for the assembly.
	/// </summary>
	internal class __TypeRegistrations {
		/// <summary>
		/// Per-package mapping tables. Each stays null until its package's lookup delegate first
		/// runs, and is then reused for every later lookup in that package.
		/// </summary>
		static string[] package_com_scichart_drawing_canvas_mappings;
		static string[] package_com_scichart_drawing_common_mappings;
		static string[] package_com_scichart_drawing_opengl_mappings;
		static string[] package_com_scichart_drawing_utility_mappings;

		/// <summary>
		/// The two arrays are paired by position: the converter at index i serves the package
		/// prefix at index i. A new package therefore needs an entry at the same index in both
		/// arrays.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new[] {
						"com/scichart/drawing/canvas",
						"com/scichart/drawing/common",
						"com/scichart/drawing/opengl",
						"com/scichart/drawing/utility"
					},
					new[] {
						new System.Converter<string, System.Type>(__TypeRegistrations.lookup_com_scichart_drawing_canvas_package),
						new System.Converter<string, System.Type>(__TypeRegistrations.lookup_com_scichart_drawing_common_package),
						new System.Converter<string, System.Type>(__TypeRegistrations.lookup_com_scichart_drawing_opengl_package),
						new System.Converter<string, System.Type>(__TypeRegistrations.lookup_com_scichart_drawing_utility_package)
					});
		}

		static System.Type Lookup (string[] mappings, string javaType)
		{
			// LookupTypeMapping yields the managed type name that the table gives for javaType, or
			// null when the table has no entry for it. Null is passed straight back, so an
			// unmapped Java class gives a null Type.
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// A type name with no assembly part is searched for in the calling assembly and the
			// core library, and Type.GetType returns null if it is not found. For example, the
			// GLTextureView entry gives "SciChart.Drawing.OpenGL.GLTextureView", which then
			// resolves to that binding type.
			return managedType == null ? null : System.Type.GetType (managedType);
		}

		static System.Type lookup_com_scichart_drawing_canvas_package (string klass)
		{
			// The table is built only while the field is still null, so later lookups for this
			// package skip the allocation. In each entry, the text before the colon is the Java
			// class name and the text after it is the managed type name.
			if (package_com_scichart_drawing_canvas_mappings == null) {
				package_com_scichart_drawing_canvas_mappings = new string [] {
					"com/scichart/drawing/canvas/RenderSurface:SciChart.Drawing.Canvas.RenderSurface",
				};
			}
			return Lookup (package_com_scichart_drawing_canvas_mappings, klass);
		}

		static System.Type lookup_com_scichart_drawing_common_package (string klass)
		{
			if (package_com_scichart_drawing_common_mappings == null) {
				package_com_scichart_drawing_common_mappings = new string [] {
					"com/scichart/drawing/common/AssetManagerBase:SciChart.Drawing.Common.AssetManagerBase",
					"com/scichart/drawing/common/BrushStyle:SciChart.Drawing.Common.BrushStyle",
					"com/scichart/drawing/common/DrawingContextFactory:SciChart.Drawing.Common.DrawingContextFactory",
					"com/scichart/drawing/common/FontStyle:SciChart.Drawing.Common.FontStyle",
					"com/scichart/drawing/common/LinearGradientBrushStyle:SciChart.Drawing.Common.LinearGradientBrushStyle",
					"com/scichart/drawing/common/LinearGradientPenStyle:SciChart.Drawing.Common.LinearGradientPenStyle",
					"com/scichart/drawing/common/PenStyle:SciChart.Drawing.Common.PenStyle",
					"com/scichart/drawing/common/RadialGradientBrushStyle:SciChart.Drawing.Common.RadialGradientBrushStyle",
					"com/scichart/drawing/common/RadialGradientPenStyle:SciChart.Drawing.Common.RadialGradientPenStyle",
					"com/scichart/drawing/common/RegionRenderContextWrapper:SciChart.Drawing.Common.RegionRenderContextWrapper",
					"com/scichart/drawing/common/RenderContextBase:SciChart.Drawing.Common.RenderContextBase",
					"com/scichart/drawing/common/ResourceId:SciChart.Drawing.Common.ResourceId",
					"com/scichart/drawing/common/SolidBrushStyle:SciChart.Drawing.Common.SolidBrushStyle",
					"com/scichart/drawing/common/SolidPenStyle:SciChart.Drawing.Common.SolidPenStyle",
					"com/scichart/drawing/common/Style:SciChart.Drawing.Common.Style",
					"com/scichart/drawing/common/TextureBrushStyle:SciChart.Drawing.Common.TextureBrushStyle",
					"com/scichart/drawing/common/TextureMappingMode:SciChart.Drawing.Common.TextureMappingMode",
					"com/scichart/drawing/common/TexturePenStyle:SciChart.Drawing.Common.TexturePenStyle",
				};
			}
			// This follows the same lazy pattern as the canvas table. A class of this package that
			// has no entry in the list comes back from Lookup as null.
			return Lookup (package_com_scichart_drawing_common_mappings, klass);
		}

		static System.Type lookup_com_scichart_drawing_opengl_package (string klass)
		{
			if (package_com_scichart_drawing_opengl_mappings == null) {
				package_com_scichart_drawing_opengl_mappings = new string [] {
					"com/scichart/drawing/opengl/GLTextureView:SciChart.Drawing.OpenGL.GLTextureView",
					"com/scichart/drawing/opengl/RenderSurfaceGL:SciChart.Drawing.OpenGL.RenderSurfaceGL",
				};
			}
			// A Java class is found only if its full slash-separated name matches an entry, so a
			// class in a subpackage of opengl gets no mapping from this table.
			return Lookup (package_com_scichart_drawing_opengl_mappings, klass);
		}

		static System.Type lookup_com_scichart_drawing_utility_package (string klass)
		{
			if (package_com_scichart_drawing_utility_mappings == null) {
				package_com_scichart_drawing_utility_mappings = new string [] {
					"com/scichart/drawing/utility/AssetManagerUtil:SciChart.Drawing.Utility.AssetManagerUtil",
					"com/scichart/drawing/utility/BitmapUtil:SciChart.Drawing.Utility.BitmapUtil",
					"com/scichart/drawing/utility/CohenSutherlandLineClipper:SciChart.Drawing.Utility.CohenSutherlandLineClipper",
				};
			}
			// This last table is built the same way, and it is keyed by the same kind of full Java
			// class names as the other three.
			return Lookup (package_com_scichart_drawing_utility_mappings, klass);
		}
	}
}
