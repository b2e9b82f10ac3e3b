/*
 * Holds a weak native link to a multiplanar rebar shape definition for non-owning proxies. The
 * link is replaced on assign, resolved through WeakLink.validTarget, and destroyed on disposal.
 */
using System;

namespace Autodesk.Revit;

internal class RebarShapeMultiplanarWeakRef : IDisposable
{
    /// <summary>
    /// Any earlier link is destroyed first, so reassigning never holds two links.
    /// </summary>
    internal unsafe void assign(global::RebarShapeMultiplanarDefinition* pObject)
    {
    	deleteWeakPointer();
    	m_weakPtr = (NativeMultiplanarLink*)WeakLink.create(pObject);
    	GC.KeepAlive(this);
    }

    /// <summary>
    /// Returns null when the target no longer exists; isValid relies on that.
    /// </summary>
    internal unsafe global::RebarShapeMultiplanarDefinition* getValidPtr()
    {
    	global::RebarShapeMultiplanarDefinition* ptr = (global::RebarShapeMultiplanarDefinition*)WeakLink.validTarget(m_weakPtr);
    	GC.KeepAlive(this);
    	return ptr;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe bool isValid()
    {
    	return getValidPtr() != null;
    }

  private unsafe NativeMultiplanarLink* m_weakPtr;

  /// <summary>
  /// Starts with no link, so getValidPtr and deleteWeakPointer work before any assign.
  /// </summary>
  internal unsafe RebarShapeMultiplanarWeakRef()
  {
    m_weakPtr = null;
  }

  /// <summary>
  /// Nulls the field in finally, so repeated deletes are no-ops even after a failed destroy.
  /// </summary>
  private unsafe void deleteWeakPointer()
  {
    try
    {
      NativeMultiplanarLink* weakPtr = m_weakPtr;
      if (weakPtr != null)
      {
        Module1.DestroyMultiplanarLink(weakPtr, 1u);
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
