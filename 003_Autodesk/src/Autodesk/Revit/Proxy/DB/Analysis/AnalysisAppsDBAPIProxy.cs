/*
 * Wraps native analysis-display, result-schema and field objects in managed proxies that release
 * the native memory through a shared disposal pattern. Owning proxies hold a raw pointer set by a
 * Module1 factory at construction. getValidObject returns that pointer, or throws
 * InvalidObjectExceptionProxy once the pointer is null. Explicit disposal destructs and deletes
 * the native object at once. Finalization instead hands it to the current application's
 * discarded-objects hospice, or frees it only if Module1.MayFreeOnFinalizer allows.
 * FieldDomainPoints and ValueAtPointBase proxies can also reach their native object through a
 * weak-pointer holder, and derived proxies run empty release hooks before the base Dispose inside
 * finally blocks.
 */
using System;

namespace Autodesk.Revit.Proxy.DB.Analysis {
/// <summary>
/// Owns one native vector-settings object from construction until release; after release every
/// typed access throws instead of touching freed memory.
/// </summary>
internal class AnalysisDisplayVectorSettingsProxy : IDisposable {
/// <summary>
/// Null means released, and getValidObject turns that state into an exception.
/// </summary>
protected unsafe global::AnalysisDisplayVectorSettings* m_pOwnedObject;

internal unsafe AnalysisDisplayVectorSettingsProxy() {
m_pOwnedObject = Module1.NewVectorSettings();
// Keeps the proxy reachable until the native pointer is stored, so a finalizer cannot run on a
// half-built proxy.
GC.KeepAlive(this);
}

internal unsafe AnalysisDisplayVectorSettingsProxy(AnalysisDisplayVectorSettingsProxy other) {
// The native object the factory builds from other belongs to this proxy and is released by this
// proxy's own disposal, whatever happens to other.
m_pOwnedObject = Module1.NewVectorSettings(other);
GC.KeepAlive(this);
}

private void ReleaseOnDispose() {
ReleaseUnmanagedResources(true);
}

private void ReleaseOnFinalize() {
ReleaseUnmanagedResources(false);
}

/// <summary>
/// Picks how to free the native object. Explicit disposal (disposing true) destructs and deletes it
/// in place. A finalizer call with a current application discards it into that application's
/// hospice instead. A finalizer call with no application frees it only if MayFreeOnFinalizer
/// returns true. In the last case, when that returns false, the object is not freed here.
/// </summary>
internal virtual unsafe void ReleaseUnmanagedResources(bool disposing) {
{
global::AnalysisDisplayVectorSettings* __ptr1 = m_pOwnedObject;
if (__ptr1 != null) {
if (disposing) {
{
global::AnalysisDisplayVectorSettings* __ptr2 = __ptr1;
// Destruction must come before delete; the reverse order would run the destructor on freed memory.
Module1.DestructVectorSettings(__ptr2);
Module1.delete(__ptr2);
}
} else if (Module1.GetCurrentApplication() != null) {
{
// The hospice receives the object instead of a direct delete, so the finalizer path does not free
// it in place while an application exists.
global::DiscardedObjectsHospice* __ptr2 = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentApplication());
__ptr1 = m_pOwnedObject;
Module1.DiscardVectorSettings(__ptr2, __ptr1);
}
} else if (Module1.MayFreeOnFinalizer()) {
{
__ptr1 = m_pOwnedObject;
global::AnalysisDisplayVectorSettings* __ptr2 = __ptr1;
if (__ptr2 != null) {
Module1.DestructVectorSettings(__ptr2);
Module1.delete(__ptr2);
}
}
}
// Cleared on every path, which makes a second Dispose or a finalizer run a no-op and makes later
// getValidObject calls throw.
m_pOwnedObject = null;
}
}
}

/// <summary>
/// Central access check: returns the owned pointer or throws with a disposed-object message, so
/// callers never receive null.
/// </summary>
protected unsafe global::AnalysisDisplayVectorSettings* getValidObject() {
global::AnalysisDisplayVectorSettings* result;
{
global::AnalysisDisplayVectorSettings* __ptr2 = m_pOwnedObject;
if (__ptr2 == null) {
throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\AnalysisApps\AnalysisAppsDBAPI\gensrc\APIAnalysisDisplayStyleProxy.cpp", 2329, "Autodesk::Revit::Proxy::DB::Analysis::AnalysisDisplayVectorSettingsProxy::getValidObject"), "Cannot access disposed object of type AnalysisDisplayVectorSettings.");
}
result = __ptr2;
}
return result;
}

/// <summary>
/// Typed accessor for other proxies that pass this object into native calls; it applies the same
/// disposed check.
/// </summary>
internal unsafe global::AnalysisDisplayVectorSettings* getNativeObjectAsAnalysisDisplayVectorSettings() {
return getValidObject();
}

/// <summary>
/// Both branches forward the flag unchanged; the split only matters to overrides of
/// ReleaseUnmanagedResources.
/// </summary>
protected virtual void Dispose(bool disposing) {
{
if (disposing) {
ReleaseUnmanagedResources(true);
} else {
{
ReleaseUnmanagedResources(false);
}
}
}
}

public void Dispose() {
Dispose(true);
// The native object is already gone after Dispose(true), so finalization is suppressed to keep the
// finalizer path from running again.
GC.SuppressFinalize(this);
// Keeps the proxy alive until disposal has finished with its pointer.
GC.KeepAlive(this);
}
}

/// <summary>
/// Same ownership and release rules as the vector-settings proxy, applied to a native
/// deformed-shape settings object and its own factory, destruct and discard functions.
/// </summary>
internal class AnalysisDisplayDeformedShapeSettingsProxy : IDisposable {
protected unsafe global::AnalysisDisplayDeformedShapeSettings* m_pOwnedObject;

internal unsafe AnalysisDisplayDeformedShapeSettingsProxy() {
m_pOwnedObject = Module1.NewDeformedShapeSettings();
GC.KeepAlive(this);
}

internal unsafe AnalysisDisplayDeformedShapeSettingsProxy(AnalysisDisplayDeformedShapeSettingsProxy other) {
m_pOwnedObject = Module1.NewDeformedShapeSettings(other);
GC.KeepAlive(this);
}

private void ReleaseOnDispose() {
ReleaseUnmanagedResources(true);
}

private void ReleaseOnFinalize() {
ReleaseUnmanagedResources(false);
}

/// <summary>
/// Same three-way choice: immediate destruct and delete, hospice discard while an application
/// exists, or a conditional free otherwise.
/// </summary>
internal virtual unsafe void ReleaseUnmanagedResources(bool disposing) {
{
global::AnalysisDisplayDeformedShapeSettings* __ptr1 = m_pOwnedObject;
if (__ptr1 != null) {
if (disposing) {
{
global::AnalysisDisplayDeformedShapeSettings* __ptr2 = __ptr1;
Module1.DestructDeformedShapeSettings(__ptr2);
Module1.delete(__ptr2);
}
} else if (Module1.GetCurrentApplication() != null) {
{
global::DiscardedObjectsHospice* __ptr2 = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentApplication());
__ptr1 = m_pOwnedObject;
Module1.DiscardDeformedShapeSettings(__ptr2, __ptr1);
}
} else if (Module1.MayFreeOnFinalizer()) {
{
__ptr1 = m_pOwnedObject;
global::AnalysisDisplayDeformedShapeSettings* __ptr2 = __ptr1;
if (__ptr2 != null) {
Module1.DestructDeformedShapeSettings(__ptr2);
Module1.delete(__ptr2);
}
}
}
// Clearing makes repeated release harmless and makes later access throw.
m_pOwnedObject = null;
}
}
}

/// <summary>
/// Throws once released, so callers never receive a null native pointer.
/// </summary>
protected unsafe global::AnalysisDisplayDeformedShapeSettings* getValidObject() {
global::AnalysisDisplayDeformedShapeSettings* result;
{
global::AnalysisDisplayDeformedShapeSettings* __ptr2 = m_pOwnedObject;
if (__ptr2 == null) {
throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\AnalysisApps\AnalysisAppsDBAPI\gensrc\APIAnalysisDisplayStyleProxy.cpp", 2721, "Autodesk::Revit::Proxy::DB::Analysis::AnalysisDisplayDeformedShapeSettingsProxy::getValidObject"), "Cannot access disposed object of type AnalysisDisplayDeformedShapeSettings.");
}
result = __ptr2;
}
return result;
}

internal unsafe global::AnalysisDisplayDeformedShapeSettings* getNativeObjectAsAnalysisDisplayDeformedShapeSettings() {
return getValidObject();
}

protected virtual void Dispose(bool disposing) {
{
if (disposing) {
ReleaseUnmanagedResources(true);
} else {
{
ReleaseUnmanagedResources(false);
}
}
}
}

public void Dispose() {
Dispose(true);
GC.SuppressFinalize(this);
GC.KeepAlive(this);
}
}

internal partial class AnalysisDisplayStyleProxy : ElementProxy {
/// <summary>
/// Called from Dispose(true) so the explicit path reaches the release hook.
/// </summary>
private void ReleaseOnDispose() {
ReleaseUnmanagedResources(true);
}

private void ReleaseOnFinalize() {
ReleaseUnmanagedResources(false);
}

/// <summary>
/// Empty hook left virtual so an override can free extra native state before ElementProxy releases
/// its own.
/// </summary>
internal virtual void ReleaseUnmanagedResources(bool disposing) {

}

/// <summary>
/// The finally blocks make sure ElementProxy's disposal runs even if the release hook throws, in
/// both the explicit and finalizer paths.
/// </summary>
protected override void Dispose(bool disposing) {
{
if (disposing) {
try {
{
ReleaseOnDispose();
}
} finally {
{
base.Dispose(true);
}
}
} else {
try {
{
ReleaseOnFinalize();
}
} finally {
{
base.Dispose(false);
}
}
}
}
}
}

internal partial class AnalysisDisplayLegendProxy : ElementProxy {
private void ReleaseOnDispose() {
ReleaseUnmanagedResources(true);
}

private void ReleaseOnFinalize() {
ReleaseUnmanagedResources(false);
}

/// <summary>
/// Empty overridable hook, called before the base disposal.
/// </summary>
internal virtual void ReleaseUnmanagedResources(bool disposing) {

}

/// <summary>
/// Same ordering as the display-style proxy: own hook first, then base.Dispose inside finally.
/// </summary>
protected override void Dispose(bool disposing) {
{
if (disposing) {
try {
{
ReleaseOnDispose();
}
} finally {
{
base.Dispose(true);
}
}
} else {
try {
{
ReleaseOnFinalize();
}
} finally {
{
base.Dispose(false);
}
}
}
}
}
}

/// <summary>
/// Owns a native result-schema object, under the same release rules as the settings proxies.
/// </summary>
internal class AnalysisResultSchemaProxy : IDisposable {
protected unsafe global::AnalysisResultSchema* m_pOwnedObject;

internal unsafe AnalysisResultSchemaProxy(string name, string description) {
// Name and description go straight to the native factory; no checks on them happen here.
m_pOwnedObject = Module1.NewAnalysisResultSchema(name, description);
GC.KeepAlive(this);
}

internal unsafe AnalysisResultSchemaProxy(AnalysisResultSchemaProxy other) {
m_pOwnedObject = Module1.NewAnalysisResultSchema(other);
GC.KeepAlive(this);
}

private void ReleaseOnDispose() {
ReleaseUnmanagedResources(true);
}

private void ReleaseOnFinalize() {
ReleaseUnmanagedResources(false);
}

/// <summary>
/// Same disposal split as the settings proxies: destruct and delete on Dispose, hospice while an
/// application exists, otherwise a free only if MayFreeOnFinalizer allows.
/// </summary>
internal virtual unsafe void ReleaseUnmanagedResources(bool disposing) {
{
global::AnalysisResultSchema* __ptr1 = m_pOwnedObject;
if (__ptr1 != null) {
if (disposing) {
{
global::AnalysisResultSchema* __ptr2 = __ptr1;
Module1.DestructAnalysisResultSchema(__ptr2);
Module1.delete(__ptr2);
}
} else if (Module1.GetCurrentApplication() != null) {
{
global::DiscardedObjectsHospice* __ptr2 = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentApplication());
__ptr1 = m_pOwnedObject;
Module1.DiscardAnalysisResultSchema(__ptr2, __ptr1);
}
} else if (Module1.MayFreeOnFinalizer()) {
{
__ptr1 = m_pOwnedObject;
global::AnalysisResultSchema* __ptr2 = __ptr1;
if (__ptr2 != null) {
Module1.DestructAnalysisResultSchema(__ptr2);
Module1.delete(__ptr2);
}
}
}
// Cleared so a second release does nothing and later access throws.
m_pOwnedObject = null;
}
}
}

protected unsafe global::AnalysisResultSchema* getValidObject() {
global::AnalysisResultSchema* result;
{
global::AnalysisResultSchema* __ptr2 = m_pOwnedObject;
if (__ptr2 == null) {
throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\AnalysisApps\AnalysisAppsDBAPI\gensrc\APIAnalysisResultSchemaProxy.cpp", 416, "Autodesk::Revit::Proxy::DB::Analysis::AnalysisResultSchemaProxy::getValidObject"), "Cannot access disposed object of type AnalysisResultSchema.");
}
result = __ptr2;
}
return result;
}

internal unsafe global::AnalysisResultSchema* getNativeObjectAsAnalysisResultSchema() {
return getValidObject();
}

protected virtual void Dispose(bool disposing) {
{
if (disposing) {
ReleaseUnmanagedResources(true);
} else {
{
ReleaseUnmanagedResources(false);
}
}
}
}

public void Dispose() {
Dispose(true);
GC.SuppressFinalize(this);
GC.KeepAlive(this);
}
}
}

namespace Autodesk.Revit {
internal partial class WeakPointerHolder : IDisposable {
/// <summary>
/// Native weak-pointer link owned by this holder; null once destroyed.
/// </summary>
private unsafe NativeWeakPointer* m_weakPtr;

private void ReleaseOnDispose() {
deleteWeakPointer();
}

private void ReleaseOnFinalize() {
deleteWeakPointer();
}

/// <summary>
/// Destroys the native link at most once: the finally block clears the field even if destruction
/// throws, so no later call retries it.
/// </summary>
private unsafe void deleteWeakPointer() {
try {
{
NativeWeakPointer* __ptr1 = m_weakPtr;
if (__ptr1 != null) {
void* __ptr2 = Module1.DestroyProxyLinkYw(__ptr1, 1u);
}
}
} finally {
m_weakPtr = null;
}
}

/// <summary>
/// Both paths do the same work, so the link is destroyed the same way whether disposed or
/// finalized.
/// </summary>
protected virtual void Dispose(bool disposing) {
{
if (disposing) {
deleteWeakPointer();
} else {
{
deleteWeakPointer();
}
}
}
}

public void Dispose() {
Dispose(true);
GC.SuppressFinalize(this);
GC.KeepAlive(this);
}
}
}

namespace Autodesk.Revit.Proxy.DB.Analysis {
internal partial class FieldDomainPointsProxy : IDisposable {
/// <summary>
/// Weak reference used when the proxy does not own its native object; it can report whether that
/// object still exists.
/// </summary>
protected readonly global::Autodesk.Revit.WeakPointerHolder m_wpRefObject;
/// <summary>
/// Set only when this proxy owns the native object; otherwise null, and access goes through
/// m_wpRefObject.
/// </summary>
protected unsafe global::FieldDomainPoints* m_pOwnedObject;

private void ReleaseOnDispose() {
ReleaseUnmanagedResources(true);
}

private void ReleaseOnFinalize() {
ReleaseUnmanagedResources(false);
}

/// <summary>
/// An owning proxy is valid while its pointer is set; a non-owning proxy asks the weak pointer
/// whether the target still exists.
/// </summary>
public unsafe bool IsValidObject {
get {
bool __ret = default;
{
global::FieldDomainPoints* __ptr1 = m_pOwnedObject;
if (__ptr1 != null) {
__ret = true;
} else {
__ret = m_wpRefObject.isValid();
}
GC.KeepAlive(this);
return __ret;
}
}
}

/// <summary>
/// Prefers the owned pointer and falls back to the weak pointer's target. For example, if the proxy
/// does not own the object and getValidPtr returns null, the call throws instead of returning null.
/// </summary>
protected unsafe global::FieldDomainPoints* getValidObject() {
global::FieldDomainPoints* result;
{
global::FieldDomainPoints* __ptr1 = m_pOwnedObject;
if (__ptr1 != null) {
result = __ptr1;
} else {
result = m_wpRefObject.getValidPtr();
}
if (result == null) {
throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\AnalysisApps\AnalysisAppsDBAPI\gensrc\APIFieldDomainPointsProxy.cpp", 73, "Autodesk::Revit::Proxy::DB::Analysis::FieldDomainPointsProxy::getValidObject"), "Cannot access disposed object of type FieldDomainPoints.");
}
GC.KeepAlive(this);
return result;
}
}

internal unsafe global::FieldDomainPoints* getNativeObjectAsFieldDomainPoints() {
return getValidObject();
}

/// <summary>
/// On explicit disposal the weak holder is disposed in finally, even if release throws. The
/// finalizer path leaves the holder alone, since it is a managed object that may already be
/// finalized.
/// </summary>
protected virtual void Dispose(bool disposing) {
{
if (disposing) {
try {
{
ReleaseUnmanagedResources(true);
}
} finally {
((IDisposable)m_wpRefObject).Dispose();
}
} else {
{
ReleaseUnmanagedResources(false);
}
}
}
}

/// <summary>
/// Suppresses finalization after explicit disposal and keeps the proxy alive until it finishes.
/// </summary>
public void Dispose() {
Dispose(true);
GC.SuppressFinalize(this);
GC.KeepAlive(this);
}
}

/// <summary>
/// Parameter-based domain points; each constructor only casts to the base pointer type or builds a
/// native object, and the base class handles ownership.
/// </summary>
internal class FieldDomainPointsByParameterProxy : FieldDomainPointsProxy {
internal unsafe FieldDomainPointsByParameterProxy(global::FieldDomainPointsByParameter* @object, bool owned) : base((global::FieldDomainPoints*)@object, owned) {

}

internal unsafe FieldDomainPointsByParameterProxy(global::FieldDomainPointsByParameter* @object) : base((global::FieldDomainPoints*)@object) {

}

/// <summary>
/// The native object built from the points is passed with owned set to true, so this proxy is
/// responsible for freeing it.
/// </summary>
internal unsafe FieldDomainPointsByParameterProxy(System.Collections.Generic.IList<double> points) : base((global::FieldDomainPoints*)Module1.NewFieldDomainPointsByParameter(points), true) {

}

private void ReleaseOnDispose() {
ReleaseUnmanagedResources(true);
}

private void ReleaseOnFinalize() {
ReleaseUnmanagedResources(false);
}

internal virtual void ReleaseUnmanagedResources(bool disposing) {

}

/// <summary>
/// Runs this class's hook first, then the base disposal in finally, so the base always releases the
/// native object.
/// </summary>
protected override void Dispose(bool disposing) {
{
if (disposing) {
try {
{
ReleaseUnmanagedResources(true);
}
} finally {
{
base.Dispose(true);
}
}
} else {
try {
{
ReleaseUnmanagedResources(false);
}
} finally {
{
base.Dispose(false);
}
}
}
}
}
}

/// <summary>
/// UV-based domain points, with the same ownership path as the parameter variant.
/// </summary>
internal class FieldDomainPointsByUVProxy : FieldDomainPointsProxy {
internal unsafe FieldDomainPointsByUVProxy(global::FieldDomainPointsByUV* @object, bool owned) : base((global::FieldDomainPoints*)@object, owned) {

}

internal unsafe FieldDomainPointsByUVProxy(global::FieldDomainPointsByUV* @object) : base((global::FieldDomainPoints*)@object) {

}

/// <summary>
/// The points and the u and v coordinate collections go to the native factory together; the result
/// is owned by this proxy.
/// </summary>
internal unsafe FieldDomainPointsByUVProxy(System.Collections.Generic.IList<UVProxy> points, System.Collections.Generic.ICollection<double> uCoordinates, System.Collections.Generic.ICollection<double> vCoordinates) : base((global::FieldDomainPoints*)Module1.NewFieldDomainPointsByUV(points, uCoordinates, vCoordinates), true) {

}

internal unsafe FieldDomainPointsByUVProxy(System.Collections.Generic.IList<UVProxy> points) : base((global::FieldDomainPoints*)Module1.NewFieldDomainPointsByUV(points), true) {

}

private void ReleaseOnDispose() {
ReleaseUnmanagedResources(true);
}

private void ReleaseOnFinalize() {
ReleaseUnmanagedResources(false);
}

internal virtual void ReleaseUnmanagedResources(bool disposing) {

}

protected override void Dispose(bool disposing) {
{
if (disposing) {
try {
{
ReleaseUnmanagedResources(true);
}
} finally {
{
base.Dispose(true);
}
}
} else {
try {
{
ReleaseUnmanagedResources(false);
}
} finally {
{
base.Dispose(false);
}
}
}
}
}
}

/// <summary>
/// XYZ-based domain points, with the same constructor and disposal pattern.
/// </summary>
internal class FieldDomainPointsByXYZProxy : FieldDomainPointsProxy {
internal unsafe FieldDomainPointsByXYZProxy(global::FieldDomainPointsByXYZ* @object, bool owned) : base((global::FieldDomainPoints*)@object, owned) {

}

internal unsafe FieldDomainPointsByXYZProxy(global::FieldDomainPointsByXYZ* @object) : base((global::FieldDomainPoints*)@object) {

}

/// <summary>
/// The native object built from the XYZ list is marked as owned.
/// </summary>
internal unsafe FieldDomainPointsByXYZProxy(System.Collections.Generic.IList<XYZProxy> points) : base((global::FieldDomainPoints*)Module1.NewFieldDomainPointsByXYZ(points), true) {

}

private void ReleaseOnDispose() {
ReleaseUnmanagedResources(true);
}

private void ReleaseOnFinalize() {
ReleaseUnmanagedResources(false);
}

internal virtual void ReleaseUnmanagedResources(bool disposing) {

}

protected override void Dispose(bool disposing) {
{
if (disposing) {
try {
{
ReleaseUnmanagedResources(true);
}
} finally {
{
base.Dispose(true);
}
}
} else {
try {
{
ReleaseUnmanagedResources(false);
}
} finally {
{
base.Dispose(false);
}
}
}
}
}
}
}

namespace Autodesk.Revit {
internal partial class WeakPointerReleaser : IDisposable {
/// <summary>
/// Native value weak-pointer link; null after deleteWeakPointer.
/// </summary>
private unsafe NativeValueWeakPointer* m_weakPtr;

private void ReleaseOnDispose() {
deleteWeakPointer();
}

private void ReleaseOnFinalize() {
deleteWeakPointer();
}

/// <summary>
/// The finally block clears the field even if destroying the link throws, so the link is never
/// destroyed twice.
/// </summary>
private unsafe void deleteWeakPointer() {
try {
{
NativeValueWeakPointer* __ptr1 = m_weakPtr;
if (__ptr1 != null) {
void* __ptr2 = Module1.DestroyProxyLinkYx(__ptr1, 1u);
}
}
} finally {
m_weakPtr = null;
}
}

/// <summary>
/// Same work on both paths; the weak link is destroyed whether disposed or finalized.
/// </summary>
protected virtual void Dispose(bool disposing) {
{
if (disposing) {
deleteWeakPointer();
} else {
{
deleteWeakPointer();
}
}
}
}

public void Dispose() {
Dispose(true);
GC.SuppressFinalize(this);
GC.KeepAlive(this);
}
}
}

namespace Autodesk.Revit.Proxy.DB {
internal partial class ValueAtPointBaseProxy : IDisposable {
/// <summary>
/// Weak holder used when this proxy does not own the native value.
/// </summary>
protected readonly global::Autodesk.Revit.WeakPointerReleaser m_wpRefObject;
protected unsafe global::ValueAtPointBase* m_pOwnedObject;

private void ReleaseOnDispose() {
ReleaseUnmanagedResources(true);
}

private void ReleaseOnFinalize() {
ReleaseUnmanagedResources(false);
}

/// <summary>
/// Owning proxies report valid while the pointer is set; others ask the weak holder.
/// </summary>
public unsafe bool IsValidObject {
get {
bool __ret = default;
{
global::ValueAtPointBase* __ptr1 = m_pOwnedObject;
if (__ptr1 != null) {
__ret = true;
} else {
__ret = m_wpRefObject.isValid();
}
GC.KeepAlive(this);
return __ret;
}
}
}

/// <summary>
/// Owned pointer first, weak target second, and throws if neither yields a pointer.
/// </summary>
protected unsafe global::ValueAtPointBase* getValidObject() {
global::ValueAtPointBase* result;
{
global::ValueAtPointBase* __ptr1 = m_pOwnedObject;
if (__ptr1 != null) {
result = __ptr1;
} else {
result = m_wpRefObject.getValidPtr();
}
if (result == null) {
throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\AnalysisApps\AnalysisAppsDBAPI\gensrc\APIFieldValuesProxy.cpp", 182, "Autodesk::Revit::Proxy::DB::ValueAtPointBaseProxy::getValidObject"), "Cannot access disposed object of type ValueAtPointBase.");
}
GC.KeepAlive(this);
return result;
}
}

internal unsafe global::ValueAtPointBase* getNativeObjectAsValueAtPointBase() {
return getValidObject();
}

/// <summary>
/// The weak holder is disposed only on the explicit path and after release, inside finally.
/// </summary>
protected virtual void Dispose(bool disposing) {
{
if (disposing) {
try {
{
ReleaseUnmanagedResources(true);
}
} finally {
((IDisposable)m_wpRefObject).Dispose();
}
} else {
{
ReleaseUnmanagedResources(false);
}
}
}
}

public void Dispose() {
Dispose(true);
GC.SuppressFinalize(this);
GC.KeepAlive(this);
}
}
}

namespace Autodesk.Revit.Proxy.DB.Analysis {
/// <summary>
/// Scalar values at a point; the base class owns or weakly references the native object.
/// </summary>
internal class ValueAtPointProxy : ValueAtPointBaseProxy {
internal unsafe ValueAtPointProxy(global::ValueAtPoint* @object, bool owned) : base((global::ValueAtPointBase*)@object, owned) {

}

internal unsafe ValueAtPointProxy(global::ValueAtPoint* @object) : base((global::ValueAtPointBase*)@object) {

}

/// <summary>
/// The native object the factory builds from otherObject is owned by this new proxy.
/// </summary>
internal unsafe ValueAtPointProxy(ValueAtPointProxy otherObject) : base((global::ValueAtPointBase*)Module1.NewValueAtPoint(otherObject), true) {

}

/// <summary>
/// Builds the native object from the value list and takes ownership of it.
/// </summary>
internal unsafe ValueAtPointProxy(System.Collections.Generic.IList<double> values) : base((global::ValueAtPointBase*)Module1.NewValueAtPoint(values), true) {

}

private void ReleaseOnDispose() {
ReleaseUnmanagedResources(true);
}

private void ReleaseOnFinalize() {
ReleaseUnmanagedResources(false);
}

internal virtual void ReleaseUnmanagedResources(bool disposing) {

}

/// <summary>
/// Hook first, then base disposal in finally, so the native object is always released.
/// </summary>
protected override void Dispose(bool disposing) {
{
if (disposing) {
try {
{
ReleaseUnmanagedResources(true);
}
} finally {
{
base.Dispose(true);
}
}
} else {
try {
{
ReleaseUnmanagedResources(false);
}
} finally {
{
base.Dispose(false);
}
}
}
}
}
}

/// <summary>
/// Vector values at a point, with the same ownership path as ValueAtPointProxy.
/// </summary>
internal class VectorAtPointProxy : ValueAtPointBaseProxy {
internal unsafe VectorAtPointProxy(global::VectorAtPoint* @object, bool owned) : base((global::ValueAtPointBase*)@object, owned) {

}

internal unsafe VectorAtPointProxy(global::VectorAtPoint* @object) : base((global::ValueAtPointBase*)@object) {

}

internal unsafe VectorAtPointProxy(VectorAtPointProxy otherObject) : base((global::ValueAtPointBase*)Module1.NewVectorAtPoint(otherObject), true) {

}

/// <summary>
/// Builds the native object from the vector list and takes ownership of it.
/// </summary>
internal unsafe VectorAtPointProxy(System.Collections.Generic.IList<XYZProxy> vectors) : base((global::ValueAtPointBase*)Module1.NewVectorAtPoint(vectors), true) {

}

private void ReleaseOnDispose() {
ReleaseUnmanagedResources(true);
}

private void ReleaseOnFinalize() {
ReleaseUnmanagedResources(false);
}

internal virtual void ReleaseUnmanagedResources(bool disposing) {

}

protected override void Dispose(bool disposing) {
{
if (disposing) {
try {
{
ReleaseUnmanagedResources(true);
}
} finally {
{
base.Dispose(true);
}
}
} else {
try {
{
ReleaseUnmanagedResources(false);
}
} finally {
{
base.Dispose(false);
}
}
}
}
}
}

/// <summary>
/// Owns a native FieldValues object, under the same release rules as the other owning proxies.
/// </summary>
internal class FieldValuesProxy : IDisposable {
protected unsafe global::FieldValues* m_pOwnedObject;

/// <summary>
/// Takes ownership of an existing native pointer, which later release will destruct and delete. A
/// null pointer throws an argument exception, leaving the field null.
/// </summary>
internal unsafe FieldValuesProxy(global::FieldValues* @object) {
m_pOwnedObject = @object;
if (@object == null) {
throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\AnalysisApps\AnalysisAppsDBAPI\gensrc\APIFieldValuesProxy.cpp", 338, "Autodesk::Revit::Proxy::DB::Analysis::FieldValuesProxy::FieldValuesProxy"), "object");
}
}

internal unsafe FieldValuesProxy(FieldValuesProxy otherObject) {
m_pOwnedObject = Module1.NewFieldValues(otherObject);
GC.KeepAlive(this);
}

/// <summary>
/// Builds field values from vectors at points; the proxy owns the result.
/// </summary>
internal unsafe FieldValuesProxy(System.Collections.Generic.IList<VectorAtPointProxy> vectorAtPoint) {
m_pOwnedObject = Module1.NewFieldValues(vectorAtPoint);
GC.KeepAlive(this);
}

/// <summary>
/// Scalar values with a unit direction; both go to the native factory.
/// </summary>
internal unsafe FieldValuesProxy(System.Collections.Generic.IList<ValueAtPointProxy> valueAtPoint, XYZProxy unitDirection) {
m_pOwnedObject = Module1.NewFieldValues(valueAtPoint, unitDirection);
GC.KeepAlive(this);
}

internal unsafe FieldValuesProxy(System.Collections.Generic.IList<ValueAtPointProxy> valueAtPoint) {
m_pOwnedObject = Module1.NewFieldValues(valueAtPoint);
GC.KeepAlive(this);
}

private void ReleaseOnDispose() {
ReleaseUnmanagedResources(true);
}

private void ReleaseOnFinalize() {
ReleaseUnmanagedResources(false);
}

/// <summary>
/// Explicit disposal frees the object at once. Finalization discards it to the hospice while an
/// application exists, or frees it only if MayFreeOnFinalizer allows.
/// </summary>
internal virtual unsafe void ReleaseUnmanagedResources(bool disposing) {
{
global::FieldValues* __ptr1 = m_pOwnedObject;
if (__ptr1 != null) {
if (disposing) {
{
global::FieldValues* __ptr2 = __ptr1;
Module1.DestructFieldValues(__ptr2);
Module1.delete(__ptr2);
}
} else if (Module1.GetCurrentApplication() != null) {
{
global::DiscardedObjectsHospice* __ptr2 = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentApplication());
__ptr1 = m_pOwnedObject;
Module1.DiscardFieldValues(__ptr2, __ptr1);
}
} else if (Module1.MayFreeOnFinalizer()) {
{
__ptr1 = m_pOwnedObject;
global::FieldValues* __ptr2 = __ptr1;
if (__ptr2 != null) {
Module1.DestructFieldValues(__ptr2);
Module1.delete(__ptr2);
}
}
}
// Cleared so repeated release is harmless and later access throws.
m_pOwnedObject = null;
}
}
}

/// <summary>
/// Throws once released, so callers never receive a null pointer.
/// </summary>
protected unsafe global::FieldValues* getValidObject() {
global::FieldValues* result;
{
global::FieldValues* __ptr2 = m_pOwnedObject;
if (__ptr2 == null) {
throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\AnalysisApps\AnalysisAppsDBAPI\gensrc\APIFieldValuesProxy.cpp", 451, "Autodesk::Revit::Proxy::DB::Analysis::FieldValuesProxy::getValidObject"), "Cannot access disposed object of type FieldValues.");
}
result = __ptr2;
}
return result;
}

internal unsafe global::FieldValues* getNativeObjectAsFieldValues() {
return getValidObject();
}

protected virtual void Dispose(bool disposing) {
{
if (disposing) {
ReleaseUnmanagedResources(true);
} else {
{
ReleaseUnmanagedResources(false);
}
}
}
}

public void Dispose() {
Dispose(true);
GC.SuppressFinalize(this);
GC.KeepAlive(this);
}
}

/// <summary>
/// Registers a bridge creator for the path-of-travel server base interface.
/// </summary>
class IPathOfTravelCalculationServerBridgeCreator : global::InterfaceBridgeCreator {
static private IPathOfTravelCalculationServerBridgeCreator s_bridgeCreator;

/// <summary>
/// Stores the instance in a static field, which keeps it reachable after registration.
/// </summary>
public static void create() {
s_bridgeCreator = new IPathOfTravelCalculationServerBridgeCreator();
}

private IPathOfTravelCalculationServerBridgeCreator() {
// Registration happens in the constructor, so calling create is what adds this creator to
// MapOfBridgeCreators.
global::MapOfBridgeCreators.add(typeof(IPathOfTravelCalculationServerBase), this);
}
}

class IPathOfTravelCalculationServerNativeWrapper : global::Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper, IPathOfTravelCalculationServerBase {
private void ReleaseOnDispose() {
ReleaseUnmanagedResources(true);
}

private void ReleaseOnFinalize() {
ReleaseUnmanagedResources(false);
}

/// <summary>
/// Empty overridable hook, run before the base wrapper's disposal.
/// </summary>
protected virtual void ReleaseUnmanagedResources(bool disposing) {

}

/// <summary>
/// The finally blocks make sure the base wrapper is disposed even if the hook throws.
/// </summary>
protected override void Dispose(bool disposing) {
{
if (disposing) {
try {
{
ReleaseOnDispose();
}
} finally {
{
base.Dispose(true);
}
}
} else {
try {
{
ReleaseOnFinalize();
}
} finally {
{
base.Dispose(false);
}
}
}
}
}
}
}
