// Stand-in for the bound library's Size.
package com.scichart.core.common;

public final class Size {
    public int width, height;

    public Size(int width, int height) {
        this.width = width;
        this.height = height;
    }
}
