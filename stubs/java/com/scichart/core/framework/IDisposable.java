// Stand-in for the bound library's IDisposable, the type of every resource.
package com.scichart.core.framework;

public interface IDisposable {
}
