using System.Runtime.InteropServices;

namespace Autodesk.Revit
{

  /// <summary>
  /// A lightweight class that encapsulates access to a Native C++ instance through a weak (invalidatable) pointer.
  /// </summary>
  internal partial class OpaqueWeakPtr : System.IDisposable
  {
    /// <summary>
    /// Destructor.
    /// </summary>
    ~OpaqueWeakPtr()
    {
      // The finalizer releases one weak count, which is valid on any thread.
      deleteWeakPointer();
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        OpaqueWeakRecord* weakPtr = m_weakPtr;
        if (weakPtr != null)
        {
          // Releases one weak count and never deletes the referenced native object.
          global::Module1.releaseWeakReference(weakPtr, 1u);
        }
      }
      finally
      {
        // Nulled in finally so a repeated Dispose or a later finalizer does nothing.
        m_weakPtr = null;
      }
    }

    /// <summary>
    /// dtor override
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      // Both branches only release the weak reference, so they match.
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
      // Suppress finalization after an explicit dispose so the count is not released twice.
      Dispose(true);
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }

    /// <summary>
    /// we share only weak reference counts with natives
    /// </summary>
    private unsafe OpaqueWeakRecord* m_weakPtr;
  };

}
