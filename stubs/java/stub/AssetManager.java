// Stand-in for the renderer's asset manager, which a render surface hands to drawing code: resources stored by id.
package stub;

import com.scichart.core.framework.IDisposable;
import com.scichart.drawing.common.IAssetManager2D;
import com.scichart.drawing.common.ITexture2D;
import com.scichart.drawing.common.ResourceId;
import java.util.HashMap;
import java.util.Map;

public final class AssetManager implements IAssetManager2D {
    private final Map<ResourceId, IDisposable> resources = new HashMap<>();

    public IDisposable getResource(ResourceId resourceId) {
        return resources.get(resourceId);
    }

    public Texture storeTexture(ResourceId resourceId, int width, int height) {
        Texture texture = new Texture(width, height);
        resources.put(resourceId, texture);
        return texture;
    }

    // Stand-in for the renderer's texture: only its size.
    public static final class Texture implements ITexture2D {
        private final int width, height;

        Texture(int width, int height) {
            this.width = width;
            this.height = height;
        }

        public int getWidth() { return width; }

        public int getHeight() { return height; }
    }
}
