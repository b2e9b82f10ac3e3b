using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
  /// <summary>
  /// Owns one native ReferenceLinkHandle, which starts out null, and releases it on dispose.
  /// </summary>
  internal class WeakPointerHolder2 : IDisposable
  {
    private unsafe ReferenceLinkHandle* m_weakPtr;

    internal unsafe WeakPointerHolder2()
    {
      this.m_weakPtr = null;
    }

    /// <summary>
    /// The field is nulled in finally, so repeated disposal releases the link at most once even
    /// after a throw.
    /// </summary>
    private unsafe void deleteWeakPointer()
    {
      try
      {
        ReferenceLinkHandle* weakPtr = this.m_weakPtr;
        if (weakPtr != null)
          Module1.DisposeReferenceLink(weakPtr, 1U);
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
    /// Disposes explicitly and then skips the finalizer, since nothing is left to release.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
