/*
 * Wraps a StructuralConnectionTypeInfoData that this proxy either owns through m_pOwnedObject or
 * reaches through the weak link held by m_wpRefObject. getValidObject uses the owned pointer when
 * set, otherwise asks the handle for a validated pointer, and throws InvalidObjectExceptionProxy
 * on null. Dispose(true) releases the owned object and then disposes the handle. Dispose(false)
 * only releases the owned object.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

#nullable disable
namespace Autodesk.Revit.Proxy.DB.Structure;

internal partial class StructuralConnectionTypeInfoDataProxy : IDisposable
{
  /// <summary>
  /// Readonly; explicit Dispose always disposes it, whether or not an owned pointer exists.
  /// </summary>
  protected readonly StructuralConnectionTypeInfoHandle m_wpRefObject;
  /// <summary>
  /// Set only while the native object is owned here; cleared by ReleaseUnmanagedResources.
  /// </summary>
  protected unsafe StructuralConnectionTypeInfoData* m_pOwnedObject;

  [SpecialName]
  [DebuggerNonUserCode]
  private void OnDispose()
    => this.ReleaseUnmanagedResources(true);

  [SpecialName]
  [DebuggerNonUserCode]
  private void OnFinalize()
    => this.ReleaseUnmanagedResources(false);

  /// <summary>
  /// On Dispose, the owned object is destroyed and its 104 bytes are freed at once. From the
  /// finalizer, it goes to the discarded-objects hospice when one exists. Otherwise it is destroyed
  /// directly, but only when IsFinalizerReleaseAllowed returns true. The pointer is cleared in every case.
  /// </summary>
  internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1), In] bool disposing)
  {
    StructuralConnectionTypeInfoData* ownedObject = this.m_pOwnedObject;
    // Returns at once when nothing is owned, so repeated Dispose or finalization does nothing
    // after the first release.
    if (ownedObject == null)
      return;
    if (disposing)
    {
      StructuralConnectionTypeInfoData* connectionTypeInfoDataPtr = ownedObject;
      Module1.DestructStructuralConnectionTypeInfoData(connectionTypeInfoDataPtr);
      Module1.delete((void*) connectionTypeInfoDataPtr, 104UL);
    }
    else if (Module1.GetHospiceOwner() != null)
    {
      // From the finalizer, ownership passes to the hospice obtained by running GetHospiceOwner's
      // result through Module1.iqk, rather than freeing it on this thread.
      DiscardedObjectsHospice* hospicePtr = Module1.iqk(Module1.GetHospiceOwner());
      ownedObject = this.m_pOwnedObject;
      Module1.DiscardStructuralConnectionTypeInfoData(hospicePtr, ownedObject);
    }
    else if (Module1.IsFinalizerReleaseAllowed())
    {
      ownedObject = this.m_pOwnedObject;
      StructuralConnectionTypeInfoData* connectionTypeInfoDataPtr = ownedObject;
      if (connectionTypeInfoDataPtr != null)
      {
        Module1.DestructStructuralConnectionTypeInfoData(connectionTypeInfoDataPtr);
        Module1.delete((void*) connectionTypeInfoDataPtr, 104UL);
      }
    }
    // When neither branch applies, the native object is left in place and only the reference is
    // forgotten.
    this.m_pOwnedObject = (StructuralConnectionTypeInfoData*) 0L;
  }

  public unsafe bool IsValidObject
  {
    [return: MarshalAs(UnmanagedType.U1)] get
    {
      int num;
      // Owning the object makes it valid at once; otherwise validity comes from the handle's
      // isValid.
      if (this.m_pOwnedObject != null)
      {
        num = 1;
      }
      else
      {
        StructuralConnectionTypeInfoHandle handle = this.m_wpRefObject;
        num = handle.isValid() ? 1 : 0;
      }
      GC.KeepAlive((object) this);
      return num != 0;
    }
  }

  protected unsafe StructuralConnectionTypeInfoData* getValidObject()
  {
    StructuralConnectionTypeInfoData* ptr;
    StructuralConnectionTypeInfoData* connectionTypeInfoDataPtr = this.m_pOwnedObject;
    if (connectionTypeInfoDataPtr != null)
    {
      ptr = connectionTypeInfoDataPtr;
    }
    else
    {
      StructuralConnectionTypeInfoHandle handle = this.m_wpRefObject;
      ptr = handle.getValidPtr();
    }
    // Null from the owned field or from the handle is treated as a disposed object.
    if (ptr == null)
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\gensrc\\APIStructConnectionTypeInfoDataProxy.cpp", 434, "Autodesk::Revit::Proxy::DB::Structure::StructuralConnectionTypeInfoDataProxy::getValidObject"), "Cannot access disposed object of type StructuralConnectionTypeInfoData.");
    GC.KeepAlive((object) this);
    return ptr;
  }

  internal unsafe StructuralConnectionTypeInfoData* getNativeObjectAsStructuralConnectionTypeInfoData()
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
        // The finally guarantees the handle is disposed even when the release step throws.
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
    // After an explicit Dispose, finalization is suppressed, so ReleaseUnmanagedResources(false)
    // does not run later.
    GC.SuppressFinalize((object) this);
    GC.KeepAlive((object) this);
  }
}
