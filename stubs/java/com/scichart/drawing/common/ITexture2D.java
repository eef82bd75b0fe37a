// Stand-in for the bound library's ITexture2D.
package com.scichart.drawing.common;

import com.scichart.core.framework.IDisposable;

public interface ITexture2D extends IDisposable {
    int getWidth();

    int getHeight();
}
