/*
 * Non-owning handle to native PipeFittingAndAccessoryConnectorData. assign replaces any earlier
 * WeakLink handle, isValid reports whether the link is live, and getValidPtr resolves the target
 * after validating the handle and then the object. Dispose ends by freeing the handle through
 * deleteWeakPointer.
 */
using System;


namespace Autodesk.Revit
{
  internal partial class PipeFittingConnectorWeakReference: IDisposable
  {
    internal unsafe void assign(global::PipeFittingAndAccessoryConnectorData* pObject)
    {
      deleteWeakPointer();
      m_weakPtr = (global::NativePipeFittingConnectorData*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    #region data members

    private unsafe NativePipeFittingConnectorData* m_weakPtr;

    #endregion

    #region Destructors

    unsafe void deleteWeakPointer()
    {
      try
      {
        // With no catch here, an exception from destroyWeakPointer reaches the caller. finally
        // still nulls the field first, so a later call sees null and skips the destroy.
        if (m_weakPtr != null)
        {
          Module1.destroyWeakPointer(m_weakPtr, 1);
        }
      }
      finally
      {
        m_weakPtr = (NativePipeFittingConnectorData*)(0);
      }
    }

    #endregion

    #region get methods

    unsafe internal PipeFittingAndAccessoryConnectorData* getValidPtr()
    {
      Module1.validateManagedInstance(m_weakPtr);
      PipeFittingAndAccessoryConnectorData* pObject = (PipeFittingAndAccessoryConnectorData*)Module1.GetLinkedObject((ProxyLink*)m_weakPtr);
      Module1.validateNativeInstance(pObject);
      GC.KeepAlive(this);
      return pObject;
    }

    #endregion

    #region Dispose methods

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        // Same release on both paths; the flag is not used.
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
    #endregion

  }
}
