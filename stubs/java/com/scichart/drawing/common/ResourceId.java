// Stand-in for the bound library's ResourceId: ids compare by identity.
package com.scichart.drawing.common;

public final class ResourceId {
}
