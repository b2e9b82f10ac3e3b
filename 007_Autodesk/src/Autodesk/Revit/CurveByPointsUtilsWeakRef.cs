/*
 * Keeps a native weak pointer to a CurveByPointsUtils object and turns it into a live native
 * pointer when asked. getValidPtr resolves and validates the target on every call, while Dispose
 * releases the weak reference and nulls the field on both the explicit and finalizer paths.
 */
namespace Autodesk.Revit;

using System;

internal partial class CurveByPointsUtilsWeakRef : IDisposable
{
    private unsafe CurveByPointsUtilsWeakPointer* m_weakPtr;

    internal unsafe CurveByPointsUtils* getValidPtr()
    {
        Module1.validateManagedInstance((void*)m_weakPtr);
        var result = Module1.GetProxyLinkObject((ProxyLink*)m_weakPtr);
        Module1.validateNativeInstance((void*)result);
        // Keeps this wrapper reachable until the native lookup has finished.
        GC.KeepAlive(this);
        return (CurveByPointsUtils*)result;
    }

    private unsafe void deleteWeakPointer()
    {
        try
        {
            var val = m_weakPtr;
            if (val != null)
            {
                Module1.releaseWeakReference(val, 1u);
            }
        }
        finally
        {
            m_weakPtr = null;
        }
    }

    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            deleteWeakPointer();
            return;
        }

        deleteWeakPointer();
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
