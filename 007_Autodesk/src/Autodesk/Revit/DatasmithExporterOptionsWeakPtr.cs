using System.Runtime.InteropServices;

namespace Autodesk.Revit
{

  /// <summary>
  /// A lightweight class that encapsulates access to a Native C++ instance through a weak (invalidatable) pointer.
  /// </summary>
  internal partial class DatasmithExporterOptionsWeakPtr : System.IDisposable
  {
    /// <summary>
    /// Destructor.
    /// </summary>
    ~DatasmithExporterOptionsWeakPtr()
    {
      // The finalizer drops only the weak count, which is valid on the finalizer thread.
      deleteWeakPointer();
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        DatasmithExporterWeakRecord* weakPtr = m_weakPtr;
        if (weakPtr != null)
        {
          // Gives back one weak count and never deletes the exporter options.
          global::Module1.releaseWeakReference(weakPtr, 1u);
        }
      }
      finally
      {
        // Cleared in finally, so Dispose followed by finalization releases only once.
        m_weakPtr = null;
      }
    }

    /// <summary>
    /// dtor override
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      // Same action on both paths: weak counts need no thread-specific handling.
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
    private unsafe DatasmithExporterWeakRecord* m_weakPtr;
  };

}
