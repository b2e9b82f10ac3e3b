using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
  /// <summary>
  /// Owns one native ElementLinkHandle and releases it on dispose.
  /// </summary>
  internal class WeakPointerHandle : IDisposable
  {
    private unsafe ElementLinkHandle* m_weakPtr;

    /// <summary>
    /// The finally block clears the field even if the native release throws, so the release is
    /// never attempted twice.
    /// </summary>
    private unsafe void deleteWeakPointer()
    {
      try
      {
        ElementLinkHandle* weakPtr = this.m_weakPtr;
        if (weakPtr != null)
          Module1.DisposeElementLink(weakPtr, 1U);
      }
      finally
      {
        this.m_weakPtr = null;
      }
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      this.deleteWeakPointer();
    }

    /// <summary>
    /// Suppressing finalization is safe here because the handle has just been released.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
