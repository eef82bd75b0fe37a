// Stand-in for the bound library's IAssetManager2D.
package com.scichart.drawing.common;

import com.scichart.core.framework.IDisposable;

public interface IAssetManager2D {
    IDisposable getResource(ResourceId resourceId);
}
