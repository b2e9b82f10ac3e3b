/*
 * Holds a native weak pointer to a LightShape object and releases that weak reference once,
 * whichever Dispose path reaches it first.
 */
namespace Autodesk.Revit;

using System;

internal partial class LightShapeWeakRef : IDisposable
{
    private unsafe LightShapeWeakPointer* m_weakPtr;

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

    /// <summary>
    /// Both branches do the same release, since the weak pointer is native state rather than a
    /// managed object that may already be finalized.
    /// </summary>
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
