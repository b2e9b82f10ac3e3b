/*
 * Wraps a native BoundaryValidation that is reached either through an owned pointer or through a
 * weak handle. getValidObject prefers the owned pointer, falls back to the weak handle, and throws
 * when neither gives an object. Disposal destroys an owned object, or on the finalizer path may
 * pass it to the hospice, and it disposes the weak handle only on the explicit path.
 */
namespace Autodesk.Revit.Proxy.DB;

using System;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

internal class BoundaryValidationProxy : IDisposable
{
    protected readonly BoundaryValidationWeakHandle m_wpRefObject;

    /// <summary>
    /// Non-null only while this proxy owns the native object; cleared once the object has been
    /// destroyed or handed off.
    /// </summary>
    protected unsafe BoundaryValidation* m_pOwnedObject;

    internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        var val = m_pOwnedObject;
        if (val != null)
        {
            if (disposing)
            {
                var val2 = val;
                Module1.DestructBoundaryValidation(val2);
                Module1.delete(val2, 16uL);
            }
            else if (Module1.get_mg_hospice() != null)
            {
                // On the finalizer path, when a hospice exists, the object is handed to it instead
                // of being destroyed on this call.
                var proxy = Module1.getHospicePtr(Module1.get_mg_hospice());
                val = m_pOwnedObject;
                Module1.addToHospice(proxy, val);
            }
            else if (Module1.get_mg_hospiceUsable())
            {
                // With no hospice but hospice use still allowed, the object is destroyed directly;
                // if neither condition holds, it is neither destroyed nor handed off.
                val = m_pOwnedObject;
                var val3 = val;
                if (val3 != null)
                {
                    Module1.DestructBoundaryValidation(val3);
                    Module1.delete(val3, 16uL);
                }
            }

            // Cleared in every branch so a later call finds nothing to release.
            m_pOwnedObject = null;
        }
    }

    public unsafe bool IsValidObject
    {
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        get
        {
            bool result = ((m_pOwnedObject != null) ? true : m_wpRefObject.isValid());
            GC.KeepAlive(this);
            return result;
        }
    }

    protected unsafe BoundaryValidation* getValidObject()
    {
        var val = m_pOwnedObject;
        var val2 = ((val != null) ? val : m_wpRefObject.getValidPtr());
        if (val2 == null)
        {
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIBoundaryValidationProxy.cpp", 197, "Autodesk::Revit::Proxy::DB::BoundaryValidationProxy::getValidObject"), "Cannot access disposed object of type BoundaryValidation.");
        }

        GC.KeepAlive(this);
        return val2;
    }

    internal unsafe BoundaryValidation* getNativeObjectAsBoundaryValidation()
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
                m_wpRefObject.Dispose();
            }
        }
        else
        {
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
