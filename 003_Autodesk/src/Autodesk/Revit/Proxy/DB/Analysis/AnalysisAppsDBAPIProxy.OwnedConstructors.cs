using System;

namespace Autodesk.Revit {
/// <summary>
/// The weak links' missing half: a link is made to the borrowed object, and reading it gives null once
/// that object is gone.
/// </summary>
internal partial class WeakPointerHolder {
internal unsafe WeakPointerHolder(global::ReferenceableClass* pObject) {
if (pObject != null) {
NativeWeakPointer* link = (NativeWeakPointer*)Module1.@new(8ul);
Module1.CreateProxyLink((ProxyLink*)link, pObject);
m_weakPtr = link;
}
}

internal unsafe bool isValid() {
return getValidPtr() != null;
}

internal unsafe global::FieldDomainPoints* getValidPtr() {
Module1.validateManagedInstance(m_weakPtr);
global::ReferenceableClass* target = Module1.ProxyLinkGet((ProxyLink*)m_weakPtr);
Module1.validateNativeInstance(target);
GC.KeepAlive(this);
return (global::FieldDomainPoints*)target;
}
}

internal partial class WeakPointerReleaser {
internal unsafe WeakPointerReleaser(global::ReferenceableClass* pObject) {
if (pObject != null) {
NativeValueWeakPointer* link = (NativeValueWeakPointer*)Module1.@new(8ul);
Module1.CreateProxyLink((ProxyLink*)link, pObject);
m_weakPtr = link;
}
}

internal unsafe bool isValid() {
return getValidPtr() != null;
}

internal unsafe global::ValueAtPointBase* getValidPtr() {
Module1.validateManagedInstance(m_weakPtr);
global::ReferenceableClass* target = Module1.ProxyLinkGet((ProxyLink*)m_weakPtr);
Module1.validateNativeInstance(target);
GC.KeepAlive(this);
return (global::ValueAtPointBase*)target;
}
}
}

namespace Autodesk.Revit.Proxy.DB.Analysis {
/// <summary>
/// The missing half: an owned object is held directly, a borrowed one only through the weak link.
/// </summary>
internal partial class FieldDomainPointsProxy {
internal unsafe FieldDomainPointsProxy(global::FieldDomainPoints* @object, bool owned) {
if (owned) {
m_pOwnedObject = @object;
m_wpRefObject = new global::Autodesk.Revit.WeakPointerHolder(null);
} else {
m_wpRefObject = new global::Autodesk.Revit.WeakPointerHolder((global::ReferenceableClass*)@object);
}
}

internal unsafe FieldDomainPointsProxy(global::FieldDomainPoints* @object) : this(@object, false) {
}

/// <summary>
/// Disposing destroys and frees the owned object at once; a finalizer hands it to the hospice when
/// there is an application, frees it when the runtime allows, and otherwise leaves it.
/// </summary>
internal virtual unsafe void ReleaseUnmanagedResources(bool disposing) {
global::FieldDomainPoints* ptr = m_pOwnedObject;
if (ptr != null) {
if (disposing) {
Module1.DestroyFieldDomainPoints(ptr);
Module1.delete(ptr);
} else if (Module1.GetCurrentApplication() != null) {
Module1.DiscardFieldDomainPoints(Module1.GetDiscardedObjectsHospice(Module1.GetCurrentApplication()), ptr);
} else if (Module1.MayFreeOnFinalizer()) {
Module1.DestroyFieldDomainPoints(ptr);
Module1.delete(ptr);
}
m_pOwnedObject = null;
}
}
}

internal partial class AnalysisDisplayStyleProxy {
internal unsafe AnalysisDisplayStyleProxy(global::AnalysisDisplayStyle* @object, bool owned) : base((global::Element*)@object, owned) {
}

internal unsafe global::AnalysisDisplayStyle* getNativeObjectAsAnalysisDisplayStyle() {
return (global::AnalysisDisplayStyle*)getNativeObjectAsElement();
}
}

internal partial class AnalysisDisplayLegendProxy {
internal unsafe AnalysisDisplayLegendProxy(global::AnalysisDisplayLegend* @object, bool owned) : base((global::Element*)@object, owned) {
}
}

internal partial class RouteAnalysisSettingsProxy {
internal unsafe RouteAnalysisSettingsProxy(global::RouteAnalysisSettings* @object, bool owned) : base((global::Element*)@object, owned) {
}
}
}

namespace Autodesk.Revit.Proxy.DB {
/// <summary>
/// The missing half, as for FieldDomainPointsProxy.
/// </summary>
internal partial class ValueAtPointBaseProxy {
internal unsafe ValueAtPointBaseProxy(global::ValueAtPointBase* @object, bool owned) {
if (owned) {
m_pOwnedObject = @object;
m_wpRefObject = new global::Autodesk.Revit.WeakPointerReleaser(null);
} else {
m_wpRefObject = new global::Autodesk.Revit.WeakPointerReleaser((global::ReferenceableClass*)@object);
}
}

internal unsafe ValueAtPointBaseProxy(global::ValueAtPointBase* @object) : this(@object, false) {
}

internal virtual unsafe void ReleaseUnmanagedResources(bool disposing) {
global::ValueAtPointBase* ptr = m_pOwnedObject;
if (ptr != null) {
if (disposing) {
Module1.DestroyValueAtPointBase(ptr);
Module1.delete(ptr);
} else if (Module1.GetCurrentApplication() != null) {
Module1.DiscardValueAtPointBase(Module1.GetDiscardedObjectsHospice(Module1.GetCurrentApplication()), ptr);
} else if (Module1.MayFreeOnFinalizer()) {
Module1.DestroyValueAtPointBase(ptr);
Module1.delete(ptr);
}
m_pOwnedObject = null;
}
}
}
}
