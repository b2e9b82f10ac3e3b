/*
 * Keeps a weak link to a native ConnectionValidationWarning and builds that link by hand rather
 * than through a helper. The constructor starts with a null link. assign frees any existing link,
 * allocates a new one and points it at the warning's referenceable base. isValid and getValidPtr
 * query the link, and deleteWeakPointer frees it and nulls the field, which is where both Dispose
 * paths end.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit {
internal class ConnectionValidationWarningWeakRef : System.IDisposable {
    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

 private unsafe NativeConnectionValidationWarningWeakPointer* m_weakPtr;
 internal unsafe ConnectionValidationWarningWeakRef() {
this.m_weakPtr = ((NativeConnectionValidationWarningWeakPointer*)0);
}
private void OnDispose() {
deleteWeakPointer();
}
private void OnFinalize() {
deleteWeakPointer();
}
internal unsafe void assign(ConnectionValidationWarning* pObject) {
deleteWeakPointer();
// The same size is passed to @new here and to delete in the finally block, so the two must stay in
// step.
global::NativeConnectionValidationWarningWeakPointer* newLink = (global::NativeConnectionValidationWarningWeakPointer*)global::Module1.@new(8ul);
bool constructed = false;
global::NativeConnectionValidationWarningWeakPointer* result;
try {
if (newLink != null) {
global::ReferenceableClass* referenceable;
// A null warning still produces a link, one that points at a null referenceable, rather than
// leaving the field empty.
if (pObject != null) {
referenceable = global::Module1.asReferenceable(((global::ReferenceableClass*)(pObject)));
} else {
referenceable = ((global::ReferenceableClass*)0);
}
global::Module1.SetLinkedObject(((global::ProxyLink*)(newLink)), referenceable);
result = newLink;
constructed = true;
} else {
result = ((global::NativeConnectionValidationWarningWeakPointer*)0);
constructed = true;
}
}
finally {
// constructed stays false only if asReferenceable or SetLinkedObject throws, and then the new
// block is freed here. A null allocation counts as constructed and stores a null link.
if (!constructed) {
global::Module1.delete((void*)newLink, 8ul);
}
}
// If the block above throws, this line is never reached and the field stays null, because
// deleteWeakPointer has already cleared it.
this.m_weakPtr = result;
GC.KeepAlive(this);
return;
}
internal unsafe ConnectionValidationWarning* getValidPtr() {
Module1.validateManagedInstance(m_weakPtr);
global::ConnectionValidationWarning* nativeObject = (global::ConnectionValidationWarning*)Module1.GetLinkedObject(((global::ProxyLink*)(m_weakPtr)));
Module1.validateNativeInstance(nativeObject);
GC.KeepAlive(this);
return nativeObject;
}
private unsafe void deleteWeakPointer() {
try {
NativeConnectionValidationWarningWeakPointer* weakPtr = m_weakPtr;
if (weakPtr != null) {
void* deleted = global::Module1.deleteInstance(weakPtr, 1u);
}
}
finally {
m_weakPtr = ((NativeConnectionValidationWarningWeakPointer*)0);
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
