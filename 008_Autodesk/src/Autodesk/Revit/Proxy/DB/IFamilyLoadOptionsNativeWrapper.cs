/*
 * Resolves the native IFamilyLoadOptions object behind a managed wrapper, which holds it either
 * directly through an owned pointer or through a weak reference. getValidObject prefers the owned
 * pointer, falls back to the weak reference, and throws an invalid-object exception when neither
 * yields a pointer. getNativeObjectAsIFamilyLoadOptions just returns that result.
 */
using System;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal partial class IFamilyLoadOptionsNativeWrapper : IFamilyLoadOptionsBase, IDisposable
{
    private readonly Autodesk.Revit.WeakProxyReference m_wpRefObject;
    private unsafe global::IFamilyLoadOptions* m_pOwnedObject;

    private void DisposeWith() => ReleaseUnmanagedResources(true);
    private void DisposeWithout() => ReleaseUnmanagedResources(false);

    protected unsafe global::IFamilyLoadOptions* getValidObject()
    {
        global::IFamilyLoadOptions* ret;
        global::IFamilyLoadOptions* pOwnedObject = m_pOwnedObject;
        if (pOwnedObject != null)
        {
            ret = pOwnedObject;
        }
        else
        {
            ret = m_wpRefObject.getValidPtr();
        }
        if (ret == null)
        {
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIFamilyLoadOptionsHandwrittenProxy.cpp", 267, "Autodesk::Revit::Proxy::DB::IFamilyLoadOptionsNativeWrapper::getValidObject"), "Cannot access disposed object of type IFamilyLoadOptions.");
        }
        GC.KeepAlive(this);
        return ret;
    }

    internal unsafe global::IFamilyLoadOptions* getNativeObjectAsIFamilyLoadOptions()
    {
        return getValidObject();
    }

    /// <summary>
    /// On explicit disposal the ReleaseUnmanagedResources hook runs first, and the weak reference
    /// is disposed in finally even if the hook throws. When called from a finalizer, only the hook
    /// runs and the weak reference is not touched.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
                DisposeWith();
            }
            finally
            {
                ((IDisposable)m_wpRefObject).Dispose();
            }
        }
        else
        {
            DisposeWithout();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
