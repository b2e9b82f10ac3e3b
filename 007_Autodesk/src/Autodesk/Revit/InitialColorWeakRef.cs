/*
 * Owns a native weak pointer to an InitialColor object and releases it on disposal; Dispose() runs
 * the release and suppresses finalization so it is not repeated.
 */
namespace Autodesk.Revit;

using System;

internal partial class InitialColorWeakRef : IDisposable
{
    private unsafe InitialColorWeakPointer* m_weakPtr;

    private unsafe void deleteWeakPointer()
    {
        try
        {
            var val = m_weakPtr;
            // A null field means the reference was already released, so repeated disposal does
            // nothing.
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
