using System;
using System.Runtime.InteropServices;
using System.Linq;

namespace Autodesk.Revit {
  
  /// <summary>
  /// Owns one native weak pointer allocation and frees it on dispose or finalization.
  /// </summary>
  internal class WeakPointerHolder2 : IDisposable
  {
    private unsafe NativeWeakPointer* m_weakPtr;

    /// <summary>
    /// Releases unmanaged resources and performs other cleanup operations before the
    /// <see cref="WeakPointerHolder2"/> is reclaimed by garbage collection.
    /// </summary>
    ~WeakPointerHolder2() { deleteWeakPointer(); }


    /// <summary>
    /// Starts empty, so disposing before anything is assigned frees nothing.
    /// </summary>
    unsafe internal WeakPointerHolder2()
    {
      m_weakPtr = null;
    }

    /// <summary>
    /// Clearing the field in finally makes a second call do nothing, even if deallocation threw.
    /// </summary>
    private unsafe void deleteWeakPointer()
    {
      try
      {
        if ((null!=m_weakPtr))
        {
          Module1.deallocate(m_weakPtr, 1);
        }
      } finally 
      {
        m_weakPtr=null;
      }
    }

    /// <summary>
    /// Provides an internal implementation of unmanaged resource release for finalization and supports finalization.
    /// </summary>
    /// <param name="disposing">True if this is being called from Dispose().</param>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Both paths do the same work because the only resource held is native.
      if(disposing)
      {
        deleteWeakPointer();
      }
      else
      {
        deleteWeakPointer();
      }
    }
    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    public void Dispose()
    {
      // After an explicit dispose the finalizer is suppressed, since the pointer is already freed.
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
