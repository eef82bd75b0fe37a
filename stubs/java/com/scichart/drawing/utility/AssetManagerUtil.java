// Stand-in for the bound library's AssetManagerUtil.
package com.scichart.drawing.utility;

import com.scichart.core.framework.IDisposable;
import com.scichart.drawing.common.IAssetManager2D;
import com.scichart.drawing.common.ITexture2D;
import com.scichart.drawing.common.ResourceId;

public class AssetManagerUtil {
    // The resource stored under resourceId when it is a resourceType, else null.
    public static <TResource extends IDisposable> TResource tryGetResource(IAssetManager2D assetManager, ResourceId resourceId, Class<TResource> resourceType) {
        IDisposable resource = assetManager.getResource(resourceId);
        return resourceType.isInstance(resource) ? resourceType.cast(resource) : null;
    }

    // As tryGetResource, when the texture is also of exactly that width and height.
    public static <T extends ITexture2D> T tryGetTextureWithSize(IAssetManager2D assetManager, ResourceId resourceId, int width, int height, Class<T> textureType) {
        T texture = tryGetResource(assetManager, resourceId, textureType);
        return texture != null && texture.getWidth() == width && texture.getHeight() == height ? texture : null;
    }
}
