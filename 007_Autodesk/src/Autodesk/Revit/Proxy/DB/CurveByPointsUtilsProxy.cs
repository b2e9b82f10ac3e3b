/*
 * Manages a native CurveByPointsUtils object that this proxy either owns outright or reaches
 * through a CurveByPointsUtilsWeakRef. Reads go through getValidObject, which uses the owned
 * pointer if it is set and otherwise resolves the weak reference, throwing when the result is
 * null. ReleaseUnmanagedResources frees or hands off the owned object, and Dispose(true) then
 * disposes the weak reference as well.
 */
namespace Autodesk.Revit.Proxy.DB;

using System;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

internal class CurveByPointsUtilsProxy : IDisposable
{
    protected readonly CurveByPointsUtilsWeakRef m_wpRefObject;

    protected unsafe CurveByPointsUtils* m_pOwnedObject;

    internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        var val = m_pOwnedObject;
        if (val != null)
        {
            // Explicit disposal runs the native destructor first and only then calls delete to
            // release the storage, because the storage must still exist while the destructor runs.
            if (disposing)
            {
                var val2 = val;
                Module1.DestructCurveByPointsUtils(val2);
                Module1.delete(val2, 16uL);
            }
            else if (Module1.get_mg_hospice() != null)
            {
                var proxy = Module1.getHospicePtr(Module1.get_mg_hospice());
                val = m_pOwnedObject;
                Module1.addToHospice(proxy, val);
            }
            else if (Module1.get_mg_hospiceUsable())
            {
                val = m_pOwnedObject;
                var val3 = val;
                if (val3 != null)
                {
                    Module1.DestructCurveByPointsUtils(val3);
                    Module1.delete(val3, 16uL);
                }
            }

            m_pOwnedObject = null;
        }
    }

    public unsafe bool IsValidObject
    {
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        get
        {
            // An owned object counts as valid without asking the weak reference.
            bool result = ((m_pOwnedObject != null) ? true : m_wpRefObject.isValid());
            // Keeps the proxy from being collected before the check completes.
            GC.KeepAlive(this);
            return result;
        }
    }

    protected unsafe CurveByPointsUtils* getValidObject()
    {
        var val = m_pOwnedObject;
        var val2 = ((val != null) ? val : m_wpRefObject.getValidPtr());
        if (val2 == null)
        {
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\gensrc\APICurveByPointsUtilsProxy.cpp", 277, "Autodesk::Revit::Proxy::DB::CurveByPointsUtilsProxy::getValidObject"), "Cannot access disposed object of type CurveByPointsUtils.");
        }

        GC.KeepAlive(this);
        return val2;
    }

    internal unsafe CurveByPointsUtils* getNativeObjectAsCurveByPointsUtils()
    {
        return getValidObject();
    }

    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                ReleaseUnmanagedResources(disposing: true);
            }
            finally
            {
                // Disposed in finally so the weak reference is released even if freeing the owned
                // object throws.
                m_wpRefObject.Dispose();
            }
        }
        else
        {
            // The finalizer path leaves m_wpRefObject untouched, because other managed objects may
            // already have been finalized at that point.
            ReleaseUnmanagedResources(disposing: false);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
