using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis.Component;

namespace Autodesk.Revit {
/// <summary>
/// Weak link to a fabrication configuration owned elsewhere; only the link is freed, never the
/// configuration.
/// </summary>
internal class FabricationConfigurationWeakRef : System.IDisposable {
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
// A null link means already deleted, so repeated deletion does nothing.
if (weakPtr != null) {
void* result = global::Module1.onx(weakPtr, 1u);
}
}
finally {
// Cleared in finally so a throwing delete still leaves no dangling link.
m_weakPtr = ((NativeFabricationConfigurationWeakPointer*)0);
}
return;
}
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
// Both branches only delete the link, since it owns no managed resources.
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
