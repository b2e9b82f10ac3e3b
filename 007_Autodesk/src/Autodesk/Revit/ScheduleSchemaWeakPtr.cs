using System.Runtime.InteropServices;

namespace Autodesk.Revit
{

  /// <summary>
  /// A lightweight class that encapsulates access to a Native C++ instance through a weak (invalidatable) pointer.
  /// </summary>
  internal partial class ScheduleSchemaWeakPtr : System.IDisposable
  {
    /// <summary>
    /// Destructor.
    /// </summary>
    ~ScheduleSchemaWeakPtr()
    {
      // The finalizer releases only the weak count, which is valid from any thread.
      deleteWeakPointer();
    }

    /// <summary>
    /// get the object pointer after validation
    /// </summary>
    internal unsafe global::ScheduleSchema* getValidPtr()
    {
      // Validates the record and then the resolved object before returning it.
      global::Module1.validateManagedInstance((void*)m_weakPtr);
      global::ScheduleSchema* pObject = (global::ScheduleSchema*)global::Module1.getObject((global::ProxyLink*)m_weakPtr);
      global::Module1.validateNativeInstance((void*)pObject);
      System.GC.KeepAlive(this);
      return pObject;
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        ScheduleSchemaWeakRecord* weakPtr = m_weakPtr;
        if (weakPtr != null)
        {
          // Gives back one weak count; the schema's lifetime is managed on the native side.
          global::Module1.releaseWeakReference(weakPtr, 1u);
        }
      }
      finally
      {
        // Nulled in finally so repeated calls are no-ops.
        m_weakPtr = null;
      }
    }

    /// <summary>
    /// dtor override
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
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
    private unsafe ScheduleSchemaWeakRecord* m_weakPtr;
  };

}
