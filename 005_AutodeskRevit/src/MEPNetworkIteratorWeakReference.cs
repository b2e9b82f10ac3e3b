/*
 * Keeps a non-owning link to a native MEPNetworkIterator through a small native handle held in
 * m_weakPtr. assign allocates the handle and links it to the iterator's referenceable base.
 * isValid asks WeakLink whether that link is still live, and getValidPtr resolves the handle back
 * to the iterator after Module1 validates the handle and then the result. deleteWeakPointer frees
 * the handle and nulls the field; assign runs it first and Dispose runs it last, so at most one
 * handle is held at a time.
 */
using System;
using Autodesk.Revit;


namespace Autodesk.Revit
{
  internal partial class MEPNetworkIteratorWeakReference: IDisposable
  {
    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      // Keeps this wrapper reachable until the native query has returned.
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    #region data members

    private unsafe NativeMEPNetworkIterator* m_weakPtr;

    #endregion

    #region Constructors
    /// <summary>
    /// Default constructor
    /// </summary>
  internal unsafe MEPNetworkIteratorWeakReference()
    {
	  m_weakPtr = (NativeMEPNetworkIterator*)(0);
    }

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
			  // Nulled in finally so the field is cleared even when destruction throws; the empty
			  // catch above discards that exception.
			  m_weakPtr = (NativeMEPNetworkIterator*)(0);
		  }
      }
    }

    #endregion

    #region assign methods

    /// <summary>
    /// Assigns pObject pointer to itself, overriding the previously held pointer.
    /// </summary>
    /// <param name="pObject">Pointer to assign</param>
  unsafe internal void assign(MEPNetworkIterator* pObject)
  {
    // The old handle goes first, so a second assign replaces the link instead of holding two.
    deleteWeakPointer();
	  NativeMEPNetworkIterator* pWeakPtr = (NativeMEPNetworkIterator*)(Module1.@new(8));
    try
    {
      if (pWeakPtr != null)
      {
        ReferenceableClass* pReferenceable;
        if (pObject != null)
        {
          // A null target still gets a handle, linked to null rather than skipped.
          pReferenceable = Module1.asReferenceable((ReferenceableClass*)(pObject));
        }
        else
        {
          pReferenceable = (ReferenceableClass*)(0);
        }
        Module1.SetLinkedObject((ProxyLink*)pWeakPtr, pReferenceable);
      }
    }
    catch
    {
  		// Frees the new handle and rethrows; m_weakPtr was already nulled by deleteWeakPointer, so
  		// a failed assign leaves nothing linked.
  		if (pWeakPtr != null)
  		{
  			Module1.delete(pWeakPtr, 8);
  		}
      throw;
    }
    m_weakPtr = pWeakPtr;
    GC.KeepAlive(this);
  }

    #endregion

    #region get methods

  unsafe internal MEPNetworkIterator* getValidPtr()
  {
	Module1.validateManagedInstance(m_weakPtr);
    MEPNetworkIterator* pObject = (MEPNetworkIterator*)Module1.GetLinkedObject((ProxyLink*)m_weakPtr);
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
