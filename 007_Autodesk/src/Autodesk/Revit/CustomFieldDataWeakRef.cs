/*
 * Wraps a native weak pointer to a CustomFieldData object. Each getValidPtr call checks the
 * wrapper, fetches the current target through the weak link and checks that target before casting
 * it, and disposal gives the weak reference back and leaves m_weakPtr null.
 */
namespace Autodesk.Revit;

using System;

internal partial class CustomFieldDataWeakRef : IDisposable
{
    private unsafe CustomFieldDataWeakPointer* m_weakPtr;

    internal unsafe CustomFieldData* getValidPtr()
    {
        Module1.validateManagedInstance((void*)m_weakPtr);
        var result = Module1.GetProxyLinkObject((ProxyLink*)m_weakPtr);
        Module1.validateNativeInstance((void*)result);
        GC.KeepAlive(this);
        return (CustomFieldData*)result;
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
            // Cleared in finally so a failing release still leaves no pointer behind, and a second
            // disposal skips the release.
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
