using System;


namespace Autodesk.Revit
{
  /// <summary>
  /// Holds a native weak handle only; disposing drops the handle and never frees the target object.
  /// </summary>
  internal class ObjectWeakReference: IDisposable
  {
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
