using System.Runtime.InteropServices;

namespace Autodesk.Revit
{

  /// <summary>
  /// A lightweight class that encapsulates access to a Native C++ instance through a weak (invalidatable) pointer.
  /// </summary>
  internal partial class ScheduleHeightsOnSheetWeakPtr : System.IDisposable
  {
    /// <summary>
    /// Destructor.
    /// </summary>
    ~ScheduleHeightsOnSheetWeakPtr()
    {
      // Releasing a weak count is allowed on the finalizer thread.
      deleteWeakPointer();
    }

    /// <summary>
    /// get the object pointer after validation
    /// </summary>
    internal unsafe global::ScheduleHeightsOnSheet* getValidPtr()
    {
      // Checks the record and then the target before returning the typed pointer.
      global::Module1.validateManagedInstance((void*)m_weakPtr);
      global::ScheduleHeightsOnSheet* pObject = (global::ScheduleHeightsOnSheet*)global::Module1.getObject((global::ProxyLink*)m_weakPtr);
      global::Module1.validateNativeInstance((void*)pObject);
      System.GC.KeepAlive(this);
      return pObject;
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        ScheduleHeightsWeakRecord* weakPtr = m_weakPtr;
        if (weakPtr != null)
        {
          // Drops one weak count; this never deletes the ScheduleHeightsOnSheet itself.
          global::Module1.releaseWeakReference(weakPtr, 1u);
        }
      }
      finally
      {
        // Null in finally, so a second call or the finalizer after Dispose does nothing.
        m_weakPtr = null;
      }
    }

    /// <summary>
    /// dtor override
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      // Both branches only release the weak reference, so they behave the same.
      if (A_0)
      {
        deleteWeakPointer();
      }
      else
      {
        deleteWeakPointer();
      }
    }

    /// <summary>
    /// Dispose
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }

    /// <summary>
    /// we share only weak reference counts with natives
    /// </summary>
    private unsafe ScheduleHeightsWeakRecord* m_weakPtr;
  };

}
