/*
 * Keeps a weak link to a native FabricationConfigurationInfo for proxies that refer to it without
 * owning it. assign frees the previous link and creates a new one through WeakLink.create. isValid
 * reports whether the link is still attached, and getValidPtr fetches the target through
 * WeakLink.validTarget. deleteWeakPointer frees the link, and both Dispose paths call it.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit {
internal class FabricationConfigurationWeakRef : System.IDisposable {
    internal unsafe void assign(global::FabricationConfigurationInfo* pObject)
    {
      deleteWeakPointer();
      m_weakPtr = (global::NativeFabricationConfigurationWeakPointer*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    internal unsafe global::FabricationConfigurationInfo* getValidPtr()
    {
      global::FabricationConfigurationInfo* pObject = (global::FabricationConfigurationInfo*) WeakLink.validTarget(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

 private unsafe NativeFabricationConfigurationWeakPointer* m_weakPtr;
private void OnDispose() {
deleteWeakPointer();
}
private void OnFinalize() {
deleteWeakPointer();
}
private unsafe void deleteWeakPointer() {
try {
NativeFabricationConfigurationWeakPointer* weakPtr = m_weakPtr;
if (weakPtr != null) {
void* result = global::Module1.deleteInstance(weakPtr, 1u);
}
}
finally {
// Reset in finally, so a delete that throws cannot leave a pointer that a later call would try to
// free again.
m_weakPtr = ((NativeFabricationConfigurationWeakPointer*)0);
}
return;
}
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
if (disposing) {
this.deleteWeakPointer();
} else {
this.deleteWeakPointer();
}
return;
}
public void Dispose() {
this.Dispose(true);
GC.SuppressFinalize(this);
GC.KeepAlive(this);
}
}
}
