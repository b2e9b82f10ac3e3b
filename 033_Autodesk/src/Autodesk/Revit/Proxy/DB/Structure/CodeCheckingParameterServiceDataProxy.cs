/*
 * Wraps a CodeCheckingParameterServiceData reached either through an owned pointer
 * (m_pOwnedObject) or, when that is null, through the weak link in m_wpRefObject. Reads go through
 * getValidObject, which prefers the owned pointer, falls back to the handle, and throws
 * InvalidObjectExceptionProxy when neither yields an object. Explicit Dispose releases the owned
 * object and then disposes the handle. The finalizer path only releases the owned object and
 * leaves the handle untouched.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

#nullable disable
namespace Autodesk.Revit.Proxy.DB.Structure;

internal partial class CodeCheckingParameterServiceDataProxy : IDisposable
{
  /// <summary>
  /// Readonly, and on explicit Dispose it is disposed even when an owned pointer was in use.
  /// </summary>
  protected readonly CodeCheckingParameterServiceHandle m_wpRefObject;
  /// <summary>
  /// Non-null only while this proxy owns the native object; ReleaseUnmanagedResources nulls it.
  /// </summary>
  protected unsafe CodeCheckingParameterServiceData* m_pOwnedObject;

  [SpecialName]
  [DebuggerNonUserCode]
  private void OnDispose()
    => this.ReleaseUnmanagedResources(true);

  [SpecialName]
  [DebuggerNonUserCode]
  private void OnFinalize()
    => this.ReleaseUnmanagedResources(false);

  /// <summary>
  /// On Dispose, the owned object is destroyed and its 40 bytes are freed at once. From the
  /// finalizer, it goes to the discarded-objects hospice when one exists. Otherwise it is destroyed
  /// directly, but only when IsFinalizerReleaseAllowed returns true. The pointer is cleared in every case.
  /// </summary>
  internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1), In] bool disposing)
  {
    CodeCheckingParameterServiceData* ownedObject = this.m_pOwnedObject;
    // Because the pointer is nulled at the end, this early return makes any later release call a
    // no-op.
    if (ownedObject == null)
      return;
    if (disposing)
    {
      CodeCheckingParameterServiceData* codeCheckingParameterServicePtr = ownedObject;
      Module1.DestructCodeCheckingParameterServiceData(codeCheckingParameterServicePtr);
      Module1.delete((void*) codeCheckingParameterServicePtr, 40UL);
    }
    else if (Module1.GetHospiceOwner() != null)
    {
      // Hands the object to the hospice instead of destroying it here; the hospice pointer comes
      // from passing GetHospiceOwner's result through Module1.iqk.
      DiscardedObjectsHospice* hospicePtr = Module1.iqk(Module1.GetHospiceOwner());
      ownedObject = this.m_pOwnedObject;
      Module1.DiscardCodeCheckingParameterServiceData(hospicePtr, ownedObject);
    }
    else if (Module1.IsFinalizerReleaseAllowed())
    {
      ownedObject = this.m_pOwnedObject;
      CodeCheckingParameterServiceData* checkingParameterServicePtr = ownedObject;
      if (checkingParameterServicePtr != null)
      {
        Module1.DestructCodeCheckingParameterServiceData(checkingParameterServicePtr);
        Module1.delete((void*) checkingParameterServicePtr, 40UL);
      }
    }
    // If there is no hospice and finalizer release is not allowed, the native object is neither
    // destroyed nor handed off; only this reference is dropped.
    this.m_pOwnedObject = (CodeCheckingParameterServiceData*) 0L;
  }

  public unsafe bool IsValidObject
  {
    [return: MarshalAs(UnmanagedType.U1)] get
    {
      int num;
      // An owned pointer counts as valid with no further check; otherwise the result is whatever
      // the handle reports.
      if (this.m_pOwnedObject != null)
      {
        num = 1;
      }
      else
      {
        CodeCheckingParameterServiceHandle handle = this.m_wpRefObject;
        num = handle.isValid() ? 1 : 0;
      }
      GC.KeepAlive((object) this);
      return num != 0;
    }
  }

  protected unsafe CodeCheckingParameterServiceData* getValidObject()
  {
    CodeCheckingParameterServiceData* ptr;
    CodeCheckingParameterServiceData* parameterServiceDataPtr = this.m_pOwnedObject;
    if (parameterServiceDataPtr != null)
    {
      ptr = parameterServiceDataPtr;
    }
    else
    {
      CodeCheckingParameterServiceHandle handle = this.m_wpRefObject;
      ptr = handle.getValidPtr();
    }
    // A null from either source is reported as access to a disposed object.
    if (ptr == null)
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\gensrc\\APICodeCheckingParameterServiceDataProxy.cpp", 110, "Autodesk::Revit::Proxy::DB::Structure::CodeCheckingParameterServiceDataProxy::getValidObject"), "Cannot access disposed object of type CodeCheckingParameterServiceData.");
    GC.KeepAlive((object) this);
    return ptr;
  }

  internal unsafe CodeCheckingParameterServiceData* getNativeObjectAsCodeCheckingParameterServiceData()
    => this.getValidObject();

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1), In] bool A_0)
  {
    if (A_0)
    {
      try
      {
        this.ReleaseUnmanagedResources(true);
      }
      finally
      {
        // Handle disposal is in finally, so the link is dropped even if releasing the owned object
        // throws.
        this.m_wpRefObject.Dispose();
      }
    }
    else
    {
      this.ReleaseUnmanagedResources(false);
    }
  }

  public void Dispose()
  {
    this.Dispose(true);
    // SuppressFinalize stops the finalizer path from running later, after the explicit release.
    GC.SuppressFinalize((object) this);
    GC.KeepAlive((object) this);
  }
}
