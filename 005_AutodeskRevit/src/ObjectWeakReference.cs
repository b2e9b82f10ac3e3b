/*
 * Holds a RoutingCriterionBase without owning it, through a handle made by WeakLink.create. assign
 * replaces that handle, isValid asks WeakLink whether it is still linked, and getValidPtr returns
 * whatever WeakLink.validTarget yields for it.
 */
using System;


namespace Autodesk.Revit
{
  internal class ObjectWeakReference: IDisposable
  {
    internal unsafe void assign(global::RoutingCriterionBase* pObject)
    {
      // Frees any earlier handle first, so reassigning never keeps two.
      deleteWeakPointer();
      m_weakPtr = (global::NativeObjectHandle*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    internal unsafe global::RoutingCriterionBase* getValidPtr()
    {
      global::RoutingCriterionBase* pObject = (global::RoutingCriterionBase*) WeakLink.validTarget(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

    #region data members

    private unsafe NativeObjectHandle* m_weakPtr;

    #endregion

    #region Destructors

    void deleteWeakPointer()
    {
      try
      {
  	    unsafe 
	    {
		    if (m_weakPtr != null)
		    {
			    Module1.destroyWeakPointer(m_weakPtr, 1);
		    }
	    }
      }
      catch
      {
      }
      finally
      {
		  unsafe
		  {
			  // Nulled in finally, and the empty catch swallows destroy errors, so this method
			  // never throws out and never leaves a freed handle in the field.
			  m_weakPtr = (NativeObjectHandle*)(0);
		  }
      }
    }

    #endregion

    #region Dispose methods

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
