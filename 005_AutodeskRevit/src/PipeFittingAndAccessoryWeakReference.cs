/*
 * Non-owning handle to native PipeFittingAndAccessoryData. assign links a new WeakLink handle,
 * isValid reports whether that link is live, and getValidPtr resolves the target after Module1
 * validates the handle and then the object. deleteWeakPointer frees the handle and nulls the
 * field, swallowing any error while doing so.
 */
using System;


namespace Autodesk.Revit
{
  internal partial class PipeFittingAndAccessoryWeakReference: IDisposable
  {
    internal unsafe void assign(global::PipeFittingAndAccessoryData* pObject)
    {
      // Drops the previous handle before linking, keeping at most one.
      deleteWeakPointer();
      m_weakPtr = (global::NativePipeFittingAndAccessoryData*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    #region data members

    private unsafe NativePipeFittingAndAccessoryData* m_weakPtr;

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
			  m_weakPtr = (NativePipeFittingAndAccessoryData*)(0);
		  }
      }
    }

    #endregion

    #region get methods

  unsafe internal PipeFittingAndAccessoryData* getValidPtr()
  {
	Module1.validateManagedInstance(m_weakPtr);
    PipeFittingAndAccessoryData* pObject = (PipeFittingAndAccessoryData*)Module1.GetLinkedObject((ProxyLink*)m_weakPtr);
	// The handle is validated before it is dereferenced, and the target before it is handed out.
	Module1.validateNativeInstance(pObject);
    GC.KeepAlive(this);
    return pObject;
  }
    #endregion


    #region Dispose methods

    /// <summary>
    /// Both branches free the handle, so the disposing flag changes nothing here.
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
