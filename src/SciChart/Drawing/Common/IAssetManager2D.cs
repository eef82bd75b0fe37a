using System;
using Android.Runtime;

namespace SciChart.Drawing.Common
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.drawing.common']/interface[@name='IAssetManager2D']"
	[global::Android.Runtime.Register ("com/scichart/drawing/common/IAssetManager2D", DoNotGenerateAcw=true)]
	public partial interface IAssetManager2D : IJavaObject {
	}
}
