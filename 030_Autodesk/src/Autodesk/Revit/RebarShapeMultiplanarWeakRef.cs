using System;

namespace Autodesk.Revit;

/// <summary>
/// Holds a weak link to a native multiplanar definition; it starts empty.
/// </summary>
internal class RebarShapeMultiplanarWeakRef : IDisposable
{
    internal unsafe void assign(global::RebarShapeMultiplanarDefinition* pObject)
    {
    	deleteWeakPointer();
    	NativeMultiplanarLink* ptr = (NativeMultiplanarLink*)global::Module1.@new(8uL);
    	global::Module1.lrn((ProxyLink*)ptr, pObject != null ? global::Module1.lrm((ReferenceableClass*)pObject) : null);
    	m_weakPtr = ptr;
    	GC.KeepAlive(this);
    }

    internal unsafe global::RebarShapeMultiplanarDefinition* getValidPtr()
    {
    	global::Module1.validateManagedInstance(m_weakPtr);
    	global::RebarShapeMultiplanarDefinition* ptr = (global::RebarShapeMultiplanarDefinition*)global::Module1.lrf((ProxyLink*)m_weakPtr);
    	global::Module1.validateNativeInstance(ptr);
    	GC.KeepAlive(this);
    	return ptr;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe bool isValid()
    {
    	return getValidPtr() != null;
    }

  private unsafe NativeMultiplanarLink* m_weakPtr;

  internal unsafe RebarShapeMultiplanarWeakRef()
  {
    m_weakPtr = null;
  }

  /// <summary>
  /// The field is cleared in finally so a second dispose never releases the same link twice.
  /// </summary>
  private unsafe void deleteWeakPointer()
  {
    try
    {
      NativeMultiplanarLink* weakPtr = m_weakPtr;
      if (weakPtr != null)
      {
        Module1.izg(weakPtr, 1u);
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
