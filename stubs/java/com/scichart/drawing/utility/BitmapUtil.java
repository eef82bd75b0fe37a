// Stand-in for the bound library's BitmapUtil.
package com.scichart.drawing.utility;

import android.graphics.Bitmap;
import android.graphics.RectF;

public class BitmapUtil {
    // A new bitmap of the pixels that bitmapRegion covers.
    public static Bitmap createFrom(Bitmap bitmap, RectF bitmapRegion) {
        int x = (int) bitmapRegion.left, y = (int) bitmapRegion.top;
        return Bitmap.createBitmap(bitmap, x, y, (int) bitmapRegion.right - x, (int) bitmapRegion.bottom - y);
    }
}
