/*
 * Holds a RoutingPreferenceManager without owning it, through a handle from WeakLink.create.
 * assign swaps in a new handle, isValid asks WeakLink whether it is still linked, and getValidPtr
 * returns WeakLink.validTarget's result. deleteWeakPointer frees the handle and nulls the field.
 */
using System;


namespace Autodesk.Revit
{
  internal partial class RoutingPreferenceManagerWeakReference: IDisposable
  {
    internal unsafe void assign(global::RoutingPreferenceManager* pObject)
    {
      // Frees the earlier handle first, so at most one is held.
      deleteWeakPointer();
      m_weakPtr = (global::NativeRoutingPreferenceManager*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    internal unsafe global::RoutingPreferenceManager* getValidPtr()
    {
      global::RoutingPreferenceManager* pObject = (global::RoutingPreferenceManager*) WeakLink.validTarget(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

    #region data members

    private unsafe NativeRoutingPreferenceManager* m_weakPtr;

    #endregion

    #region Destructors

    unsafe void deleteWeakPointer()
    {
      try
      {
        // There is no catch, so a destroy failure propagates to the caller.
        if (m_weakPtr != null)
        {
          Module1.destroyWeakPointer(m_weakPtr, 1);
        }
      }
      finally
      {
        // Runs even on failure, so the field never keeps a freed handle.
        m_weakPtr = (NativeRoutingPreferenceManager*)(0);
      }
    }

    #endregion

    #region Dispose methods

    /// <summary>
    /// Both branches do the same release; the flag is not used.
    /// </summary>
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
    #endregion

  }
}
