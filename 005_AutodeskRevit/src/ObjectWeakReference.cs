using System;


namespace Autodesk.Revit
{
  /// <summary>
  /// Holds a native weak handle only; disposing drops the handle and never frees the target object.
  /// </summary>
  internal class ObjectWeakReference: IDisposable
  {
    internal unsafe void assign(global::RoutingCriterionBase* pObject)
    {
      deleteWeakPointer();
      global::NativeObjectHandle* pwkPtr = (global::NativeObjectHandle*) global::Module1.@new(8UL);
      global::Module1.initializeProxyLink((global::ProxyLink*) pwkPtr, (global::ReferenceableClass*) pObject);
      m_weakPtr = pwkPtr;
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      // A link whose target has been freed resolves to null.
      bool valid = global::Module1.getUnmanagedObjectPointer((global::ProxyLink*) m_weakPtr) != null;
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    internal unsafe global::RoutingCriterionBase* getValidPtr()
    {
      global::Module1.validateManagedInstance((void*) m_weakPtr);
      global::RoutingCriterionBase* pObject = (global::RoutingCriterionBase*) global::Module1.getUnmanagedObjectPointer((global::ProxyLink*) m_weakPtr);
      global::Module1.validateNativeInstance((void*) pObject);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

    #region data members

    private unsafe NativeObjectHandle* m_weakPtr;

    #endregion

    #region Destructors

    /// <summary>
    /// Exceptions are swallowed and the pointer is cleared in finally, so repeated disposal does
    /// nothing.
    /// </summary>
    void deleteWeakPointer()
    {
      try
      {
  	    unsafe 
	    {
		    if (m_weakPtr != null)
		    {
			    Module1.omo(m_weakPtr, 1);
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
