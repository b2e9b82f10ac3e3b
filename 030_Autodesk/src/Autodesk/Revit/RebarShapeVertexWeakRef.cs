/*
 * Holds a weak native link to a rebar shape vertex so non-owning proxies can test whether it still
 * exists. The link is replaced on assign, resolved through validation calls, and destroyed on
 * disposal.
 */
using System;

namespace Autodesk.Revit;

internal class RebarShapeVertexWeakRef : IDisposable
{
    /// <summary>
    /// Deletes the previous link before creating the new one, keeping at most one link.
    /// </summary>
    internal unsafe void assign(global::RebarShapeVertex* pObject)
    {
    	deleteWeakPointer();
    	m_weakPtr = (NativeVertexLink*)WeakLink.create(pObject);
    	GC.KeepAlive(this);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe bool isValid()
    {
    	return getValidPtr() != null;
    }

  private unsafe NativeVertexLink* m_weakPtr;

  /// <summary>
  /// Validates the link, resolves it with Module1.lrf, and validates the target. A null result
  /// means the vertex is gone.
  /// </summary>
  internal unsafe RebarShapeVertex* getValidPtr()
  {
    Module1.validateManagedInstance(m_weakPtr);
    RebarShapeVertex* ptr = (RebarShapeVertex*)Module1.lrf((ProxyLink*)m_weakPtr);
    Module1.validateNativeInstance(ptr);
    GC.KeepAlive(this);
    return ptr;
  }

  /// <summary>
  /// The finally block clears the field even if the destroy call throws, so the method is safe to
  /// repeat.
  /// </summary>
  private unsafe void deleteWeakPointer()
  {
    try
    {
      NativeVertexLink* weakPtr = m_weakPtr;
      if (weakPtr != null)
      {
        Module1.DestroyVertexLink(weakPtr, 1u);
      }
    }
    finally
    {
      m_weakPtr = null;
    }
  }

  protected virtual void Dispose(bool disposing)
  {
    deleteWeakPointer();
  }

  public void Dispose()
  {
    Dispose(disposing: true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }
}
