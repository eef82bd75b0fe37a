// Stand-in for the bound library's CohenSutherlandLineClipper: the Cohen-Sutherland line clipping algorithm.
package com.scichart.drawing.utility;

import android.graphics.PointF;
import android.graphics.RectF;
import com.scichart.core.common.Size;

public class CohenSutherlandLineClipper {
    private static final int LEFT = 1, RIGHT = 2, TOP = 4, BOTTOM = 8;

    public RectF clipBounds;

    public CohenSutherlandLineClipper(RectF clipBounds) {
        this.clipBounds = clipBounds;
    }

    public CohenSutherlandLineClipper(Size viewportSize) {
        this(new RectF(0, 0, viewportSize.width, viewportSize.height));
    }

    // Moves start and end onto the ends of the part of the line inside clipBounds; false when there is none.
    public boolean clip(PointF start, PointF end) {
        RectF b = clipBounds;
        int startCode = outCode(start), endCode = outCode(end);
        while ((startCode | endCode) != 0) {
            if ((startCode & endCode) != 0)
                return false;
            int code = startCode != 0 ? startCode : endCode;
            float x, y;
            if ((code & TOP) != 0) {
                x = start.x + (end.x - start.x) * (b.top - start.y) / (end.y - start.y);
                y = b.top;
            } else if ((code & BOTTOM) != 0) {
                x = start.x + (end.x - start.x) * (b.bottom - start.y) / (end.y - start.y);
                y = b.bottom;
            } else if ((code & RIGHT) != 0) {
                y = start.y + (end.y - start.y) * (b.right - start.x) / (end.x - start.x);
                x = b.right;
            } else {
                y = start.y + (end.y - start.y) * (b.left - start.x) / (end.x - start.x);
                x = b.left;
            }
            PointF moved = code == startCode ? start : end;
            moved.x = x;
            moved.y = y;
            if (moved == start)
                startCode = outCode(start);
            else
                endCode = outCode(end);
        }
        return true;
    }

    private int outCode(PointF p) {
        RectF b = clipBounds;
        return (p.x < b.left ? LEFT : p.x > b.right ? RIGHT : 0) | (p.y < b.top ? TOP : p.y > b.bottom ? BOTTOM : 0);
    }
}
