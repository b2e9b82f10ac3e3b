/*
 * Wraps a native CloudProjectInfo either by owning it or by following a weak link to it. An owned
 * pointer sits in m_pOwnedObject and is destroyed on release; a borrowed one is tracked by
 * m_wpRefObject and is never destroyed here. getValidObject and IsValidObject check the owned
 * pointer first and then fall back to the weak link.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy
{
  internal class CloudProjectInfoProxy : IExternalDataBase, IDisposable
  {
    protected readonly CloudProjectInfoWeakRef m_wpRefObject;
    protected unsafe CloudProjectInfo* m_pOwnedObject;

    internal unsafe CloudProjectInfoProxy(CloudProjectInfo* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      this.m_wpRefObject = new CloudProjectInfoWeakRef();
      // Only one of the two fields receives the pointer: an owned proxy leaves the weak reference
      // unassigned, and a borrowed proxy leaves m_pOwnedObject null.
      if (owned)
        this.m_pOwnedObject = @object;
      else
        this.m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }

    private void DestroyInstance()
    {
      this.ReleaseUnmanagedResources(true);
    }

    private void FinalizeInstance()
    {
      this.ReleaseUnmanagedResources(false);
    }

    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      CloudProjectInfo* pOwnedObject = this.m_pOwnedObject;
      if (pOwnedObject != null)
      {
        if (disposing)
        {
          CloudProjectInfo* cloudProjectInfoPtr = pOwnedObject;
          Module1.DestroyCloudProjectInfo(cloudProjectInfoPtr);
          Module1.delete((void*) cloudProjectInfoPtr, 80UL);
        }
        else if (Module1.GetCurrentTls() != null)
        {
          // On the finalizing path with a current thread-local context, the object is registered
          // with that context's discarded-objects hospice instead of being destroyed in this call.
          DiscardedObjectsHospice* hospice = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentTls());
          CloudProjectInfo* ptrToBeDestroyed = this.m_pOwnedObject;
          Module1.RegisterCloudProjectInfoToDiscard(hospice, ptrToBeDestroyed);
        }
        else if (Module1.HasPendingWork())
        {
          // Without a thread-local context, the object is destroyed only when HasPendingWork
          // returns true; otherwise it is not destroyed, and only the field is cleared below.
          pOwnedObject = this.m_pOwnedObject;
          CloudProjectInfo* cloudProjectInfoPtr = pOwnedObject;
          if (cloudProjectInfoPtr != null)
          {
            Module1.DestroyCloudProjectInfo(cloudProjectInfoPtr);
            Module1.delete((void*) cloudProjectInfoPtr, 80UL);
          }
        }
        this.m_pOwnedObject = (CloudProjectInfo*) 0;
      }
    }

    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        bool flag;
        // An owned pointer counts as valid without consulting the weak link; a borrowed proxy is
        // valid only while its link still resolves to a non-null object.
        if ((IntPtr) this.m_pOwnedObject != IntPtr.Zero)
          flag = true;
        else
          flag = this.m_wpRefObject.isValid();
        GC.KeepAlive((object) this);
        return flag;
      }
    }

    protected unsafe CloudProjectInfo* getValidObject()
    {
      CloudProjectInfo* pOwnedObject;
      if ((IntPtr) this.m_pOwnedObject != IntPtr.Zero)
      {
        pOwnedObject = this.m_pOwnedObject;
      }
      else
      {
        pOwnedObject = this.m_wpRefObject.getValidPtr();
      }
      // Null here means there is no owned object and the weak link gave none, so callers get
      // InvalidObjectExceptionProxy rather than a null pointer.
      if ((IntPtr) pOwnedObject == IntPtr.Zero)
        throw (Exception) new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\PersistenceDBAPI\\gensrc\\APICloudProjectInfoProxy.cpp", 302, "Autodesk::Revit::Proxy::CloudProjectInfoProxy::getValidObject"), "Cannot access disposed object of type CloudProjectInfo.");
      GC.KeepAlive((object) this);
      return pOwnedObject;
    }

    internal unsafe CloudProjectInfo* getNativeObjectAsCloudProjectInfo()
    {
      return this.getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          // The weak reference is disposed in the finally, so its link is released even if
          // destroying the owned object throws.
          this.ReleaseUnmanagedResources(true);
        }
        finally
        {
          ((IDisposable) this.m_wpRefObject).Dispose();
        }
      }
      else
      {
        // The finalizing path leaves m_wpRefObject alone, because that managed object may already
        // have been finalized.
        this.ReleaseUnmanagedResources(false);
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
      GC.KeepAlive((object) this);
    }
  }
}
