/*
 * Runs the line clipper, BitmapUtil and AssetManagerUtil against the in-process JVM. Each test
 * builds Java objects through the stub wrappers and checks coordinates, pixels or object identity.
 * Clip rewrites the PointF arguments it is given, so each test reads its points again afterwards.
 */
using Android.Graphics;
using Android.Runtime;
using SciChart.Core.Common;
using SciChart.Drawing.Common;
using SciChart.Drawing.Utility;
using Stub;
using Xunit;

public class LineClipperTests {
	static void AssertAt (PointF point, float x, float y)
	{
		// Compares to three decimal places, which absorbs float rounding in the intersections.
		Assert.Equal (x, point.X, 3);
		Assert.Equal (y, point.Y, 3);
	}

	[Fact]
	public void LineCrossingTheBoundsIsClippedOntoItsEdges ()
	{
		var clipper = new CohenSutherlandLineClipper (new RectF (0, 0, 10, 10));
		PointF start = new (-4, 2), end = new (14, 11);
		Assert.True (clipper.Clip (start, end));
		// The slope is 9/18 = 0.5. At x = 0, y = 2 + 0.5 × 4 = 4, and at x = 10, y = 2 + 0.5 × 14
		// = 9.
		AssertAt (start, 0, 4);
		AssertAt (end, 10, 9);
	}

	[Fact]
	public void LineWhollyOutsideIsRejected ()
	{
		var clipper = new CohenSutherlandLineClipper (new RectF (0, 0, 10, 10));
		// Both endpoints have x below 0, so the whole segment stays left of the bounds.
		Assert.False (clipper.Clip (new PointF (-5, -5), new PointF (-1, 20)));
		// Left of and above the bounds, passing their corner outside.
		Assert.False (clipper.Clip (new PointF (-5, 4), new PointF (4, -5)));
	}

	[Fact]
	public void ClipperMadeFromASizeClipsToItsViewport ()
	{
		// Per the asserts, a Size of 20 by 10 clips like bounds from 0,0 to 20,10. The vertical
		// line at x = 5 is cut at y = 0 and at y = 10.
		var clipper = new CohenSutherlandLineClipper (new Size (20, 10));
		PointF start = new (5, -5), end = new (5, 15);
		Assert.True (clipper.Clip (start, end));
		AssertAt (start, 5, 0);
		AssertAt (end, 5, 10);
	}

	[Fact]
	public void ClippingFollowsReplacedClipBounds ()
	{
		var clipper = new CohenSutherlandLineClipper (new RectF (0, 0, 10, 10));
		// After the new bounds are set, clipping uses Bottom = 5, not the first rectangle's 10.
		clipper.ClipBounds = new RectF (0, 0, 5, 5);
		Assert.Equal (5, clipper.ClipBounds!.Right);
		PointF start = new (2, -1), end = new (2, 10);
		Assert.True (clipper.Clip (start, end));
		AssertAt (start, 2, 0);
		AssertAt (end, 2, 5);
	}

	[Fact]
	public void JavaObjectsComeBackAsTheirRegisteredWrappers ()
	{
		var clipper = new CohenSutherlandLineClipper (new RectF (0, 0, 1, 1));
		// The Java clipper object maps back to its registered wrapper even though only
		// Java.Lang.Object is asked for.
		Assert.IsType<CohenSutherlandLineClipper> (Java.Lang.Object.GetObject<Java.Lang.Object> (clipper.Handle, JniHandleOwnership.DoNotTransfer));
		// When the type map gives no wrapper for the bounds' Java class, GetObject falls back to
		// the requested Java.Lang.Object.
		Assert.IsType<Java.Lang.Object> (Java.Lang.Object.GetObject<Java.Lang.Object> (clipper.ClipBounds!.Handle, JniHandleOwnership.DoNotTransfer));
	}
}

public class BitmapUtilTests {
	[Fact]
	public void CreateFromCropsTheRegionsPixels ()
	{
		var bitmap = Bitmap.CreateBitmap (4, 3, Bitmap.Config.Argb8888);
		for (int y = 0; y < 3; y++)
			for (int x = 0; x < 4; x++)
				bitmap.SetPixel (x, y, 10 * y + x);
		var crop = BitmapUtil.CreateFrom (bitmap, new RectF (1, 1, 3, 3))!;
		Assert.Equal ((2, 2), (crop.Width, crop.Height));
		// Pixel (x, y) holds 10y + x, so the crop from 1,1 to 3,3 holds the values 11, 12, 21 and
		// 22.
		Assert.Equal (new[] { 11, 12, 21, 22 }, new[] { crop.GetPixel (0, 0), crop.GetPixel (1, 0), crop.GetPixel (0, 1), crop.GetPixel (1, 1) });
		// Right = 5 runs past the bitmap's width of 4. The Java exception surfaces as Throwable.
		Assert.Throws<Java.Lang.Throwable> (() => BitmapUtil.CreateFrom (bitmap, new RectF (2, 1, 5, 3)));
	}
}

public class AssetManagerUtilTests {
	[Fact]
	public void ResourceIsFoundByIdAndType ()
	{
		var assets = new AssetManager2D ();
		var id = new ResourceId ();
		var texture = assets.StoreTexture (id, 8, 4);
		var textureType = Java.Lang.Class.ForName ("com.scichart.drawing.common.ITexture2D");
		// IsSameObject compares the Java objects, since two wrappers hold different global
		// references.
		Assert.True (JNIEnv.IsSameObject (texture.Handle, AssetManagerUtil.TryGetResource (assets, id, textureType)!.Handle));
		// A fresh ResourceId finds nothing, even in the same manager.
		Assert.Null (AssetManagerUtil.TryGetResource (assets, new ResourceId (), textureType));
		// The id matches, but asking for the Bitmap class instead of ITexture2D finds nothing.
		Assert.Null (AssetManagerUtil.TryGetResource (assets, id, Java.Lang.Class.ForName ("android.graphics.Bitmap")));
	}

	[Fact]
	public void TextureIsFoundOnlyAtItsOwnSize ()
	{
		var assets = new AssetManager2D ();
		var id = new ResourceId ();
		var texture = assets.StoreTexture (id, 8, 4);
		var textureType = Java.Lang.Class.ForName ("com.scichart.drawing.common.ITexture2D");
		Assert.True (JNIEnv.IsSameObject (texture.Handle, AssetManagerUtil.TryGetTextureWithSize (assets, id, 8, 4, textureType)!.Handle));
		// Swapping the width and height to 4 by 8 misses the texture stored at 8 by 4.
		Assert.Null (AssetManagerUtil.TryGetTextureWithSize (assets, id, 4, 8, textureType));
	}
}
