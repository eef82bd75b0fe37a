/*
 * Runs the bindings end to end. It clips a line to a 100 by 50 rectangle, crops an 8 by 8 bitmap,
 * and fetches a texture from the stub asset manager at its stored size and at the swapped size,
 * printing each result.
 */
using System;
using Android.Graphics;
using SciChart.Drawing.Common;
using SciChart.Drawing.Utility;

var clipper = new CohenSutherlandLineClipper (new RectF (0, 0, 100, 50));
PointF start = new (-20, 10), end = new (120, 40);
Console.WriteLine ($"line ({start.X}, {start.Y}) to ({end.X}, {end.Y}), bounds 0,0 to 100,50");
// Clip moves start and end onto the edges. With a slope of 30/140, x = 0 gives y ≈ 14.29 and x =
// 100 gives y ≈ 35.71.
if (clipper.Clip (start, end))
	Console.WriteLine ($"clipped: ({start.X}, {start.Y}) to ({end.X}, {end.Y})");
else
	Console.WriteLine ("wholly outside the bounds");

var bitmap = Bitmap.CreateBitmap (8, 8, Bitmap.Config.Argb8888);
bitmap.SetPixel (3, 2, unchecked ((int) 0xFFFF0000));
// The crop is 4 by 3 pixels, and the pixel set at (3, 2) lands at (1, 1).
var crop = BitmapUtil.CreateFrom (bitmap, new RectF (2, 1, 6, 4))!;
Console.WriteLine ($"8x8 bitmap cropped to 2,1 to 6,4: {crop.Width}x{crop.Height}, pixel (1, 1) = #{crop.GetPixel (1, 1):X8}");

var assets = new Stub.AssetManager2D ();
var id = new ResourceId ();
assets.StoreTexture (id, 64, 32);
var textureType = Java.Lang.Class.ForName ("com.scichart.drawing.common.ITexture2D");
Console.WriteLine ($"texture stored at 64x32, fetched back at 64x32: {AssetManagerUtil.TryGetTextureWithSize (assets, id, 64, 32, textureType) != null}, at 32x64: {AssetManagerUtil.TryGetTextureWithSize (assets, id, 32, 64, textureType) != null}");
