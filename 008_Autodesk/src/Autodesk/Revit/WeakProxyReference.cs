/*
 * Holds a native link to an IFamilyLoadOptions object and frees it on disposal. Both disposal
 * paths call deleteWeakPointer, which deletes the link if one is present and then nulls the field
 * in finally. Because the field is null afterwards, repeated disposal does nothing more.
 * getValidPtr validates the link, reads the pointer it holds, validates that pointer too, and
 * returns it.
 */
using System;

namespace Autodesk.Revit;

internal class WeakProxyReference : IDisposable
{
    unsafe private LoadOptionsLink* m_weakPtr;

    private void DisposeWith() => deleteWeakPointer();
    private void DisposeWithout() => deleteWeakPointer();

    unsafe private void deleteWeakPointer()
    {
        try
        {
            LoadOptionsLink* weakPtr = this.m_weakPtr;
            if (weakPtr != null)
            {
                Module1.DeleteLoadOptionsLink(weakPtr, 1u);
            }
        }
        finally
        {
            this.m_weakPtr = null;
        }
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            deleteWeakPointer();
        }
        else
        {
            deleteWeakPointer();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    internal unsafe IFamilyLoadOptions* getValidPtr()
    {
        Module1.validateManagedInstance((void*)this.m_weakPtr);
        IFamilyLoadOptions* ret = (IFamilyLoadOptions*)Module1.GetLinkedPointer((ProxyLink*)this.m_weakPtr);
        Module1.validateNativeInstance((void*)ret);
        GC.KeepAlive(this);
        return ret;
    }
}
