/*
 * Holds a weak link to a native ConduitSizeSet, so a proxy can reach an object it does not own and
 * check whether it still exists. assign swaps in a new link, isValid and getValidPtr read the
 * current one, and deleteWeakPointer frees it. Dispose goes through Dispose(bool), which frees the
 * link on both paths.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit {
internal class ConduitSizeSetWeakRef : System.IDisposable {
    internal unsafe void assign(global::ConduitSizeSet* pObject)
    {
      // Frees any earlier link first, so calling assign twice does not leave the older link
      // allocated.
      deleteWeakPointer();
      m_weakPtr = (global::ConduitSizeSetLinkHandle*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// GC.KeepAlive keeps this wrapper reachable until the native query has returned.
    /// </summary>
    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

 private unsafe ConduitSizeSetLinkHandle* m_weakPtr;
private void OnDispose() {
deleteWeakPointer();
}
private void OnFinalize() {
deleteWeakPointer();
}
internal unsafe ConduitSizeSet* getValidPtr() {
Module1.validateManagedInstance(m_weakPtr);
global::ConduitSizeSet* nativeObject = (global::ConduitSizeSet*)Module1.GetLinkedObject(((global::ProxyLink*)(m_weakPtr)));
Module1.validateNativeInstance(nativeObject);
GC.KeepAlive(this);
return nativeObject;
}
private unsafe void deleteWeakPointer() {
try {
ConduitSizeSetLinkHandle* weakPtr = m_weakPtr;
if (weakPtr != null) {
void* result = global::Module1.deleteInstance(weakPtr, 1u);
}
}
finally {
// Cleared in finally, so the field ends up null even if deleteInstance throws, and a repeat call
// finds nothing to free.
m_weakPtr = ((ConduitSizeSetLinkHandle*)0);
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
