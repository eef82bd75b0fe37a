// Stand-in for the host's android.graphics.Bitmap: ARGB pixels held in memory.
package android.graphics;

public final class Bitmap {
    public enum Config { ARGB_8888 }

    private final int width, height;
    private final int[] pixels;

    private Bitmap(int width, int height) {
        this.width = width;
        this.height = height;
        pixels = new int[width * height];
    }

    public static Bitmap createBitmap(int width, int height, Config config) {
        return new Bitmap(width, height);
    }

    public static Bitmap createBitmap(Bitmap source, int x, int y, int width, int height) {
        if (x < 0 || y < 0 || width <= 0 || height <= 0 || x + width > source.width || y + height > source.height)
            throw new IllegalArgumentException("the region must lie inside the source bitmap");
        Bitmap bitmap = new Bitmap(width, height);
        for (int row = 0; row < height; row++)
            System.arraycopy(source.pixels, (y + row) * source.width + x, bitmap.pixels, row * width, width);
        return bitmap;
    }

    public int getWidth() { return width; }

    public int getHeight() { return height; }

    public int getPixel(int x, int y) { return pixels[y * width + x]; }

    public void setPixel(int x, int y, int color) { pixels[y * width + x] = color; }
}
