/*
 * Wraps a native FolderItemInfo in FolderItemInfoProxy, which keeps it only as an owned pointer
 * with no weak reference. That proxy rejects a null pointer at construction, hands out the pointer
 * through getValidObject, and frees or hands off the object when disposed.
 * BrowserOrganizationProxy only adds a release step before ElementTypeProxy's disposal.
 */
namespace Autodesk.Revit.Proxy.DB;

using System;
using Autodesk.Revit.Proxy.Exceptions;

internal class FolderItemInfoProxy : IDisposable
{
    protected unsafe FolderItemInfo* m_pOwnedObject;

    internal unsafe FolderItemInfoProxy(FolderItemInfo* @object)
    {
        // Stored before the check, so on null the field is already null when the exception is
        // thrown and a later release has nothing to free.
        m_pOwnedObject = @object;
        if (@object == null)
        {
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIBrowserOrganizationProxy.cpp", 31, "Autodesk::Revit::Proxy::DB::FolderItemInfoProxy::FolderItemInfoProxy"), "object");
        }
    }

    internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        var val = m_pOwnedObject;
        if (val != null)
        {
            if (disposing)
            {
                var val2 = val;
                Module1.DestructFolderItemInfo(val2);
                Module1.delete(val2, 16uL);
            }
            else if (Module1.get_mg_hospice() != null)
            {
                // During finalization with a hospice present, the object is passed to it rather
                // than destroyed here.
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
                    Module1.DestructFolderItemInfo(val3);
                    Module1.delete(val3, 16uL);
                }
            }

            // Cleared in every branch, so a second release call does nothing.
            m_pOwnedObject = null;
        }
    }

    protected unsafe FolderItemInfo* getValidObject()
    {
        var val = m_pOwnedObject;
        // There is no weak-reference fallback, so once the owned object has been released this
        // check always throws.
        if (val == null)
        {
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIBrowserOrganizationProxy.cpp", 106, "Autodesk::Revit::Proxy::DB::FolderItemInfoProxy::getValidObject"), "Cannot access disposed object of type FolderItemInfo.");
        }

        return val;
    }

    internal unsafe FolderItemInfo* getNativeObjectAsFolderItemInfo()
    {
        return getValidObject();
    }

    /// <summary>
    /// No try/finally is needed since there is no weak reference to dispose; the two branches
    /// differ only in the flag they pass.
    /// </summary>
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            ReleaseUnmanagedResources(disposing: true);
            return;
        }

        ReleaseUnmanagedResources(disposing: false);
    }

    public void Dispose()
    {
        Dispose(true);
        // Prevents the finalizer from running the release again after explicit disposal.
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}

internal partial class BrowserOrganizationProxy : ElementTypeProxy
{
    /// <summary>
    /// BrowserOrganizationProxy's release is empty, so its disposal amounts to calling
    /// ElementTypeProxy's with the same flag.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                ReleaseUnmanagedResources(disposing: true);
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
            try
            {
                ReleaseUnmanagedResources(disposing: false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
