/*
 * Owns a native BindingsDownloadResult that is adopted from a pointer or created by Module1 from
 * download options or from a status and message. Releasing it destroys it directly when disposing.
 * When finalizing, it is passed to the current thread's discarded-objects hospice, or destroyed
 * directly only if HasPendingWork is true. getValidObject hands out the pointer and throws
 * InvalidObjectExceptionProxy after release.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
  internal class BindingsDownloadResultProxy : IDisposable
  {
    protected unsafe BindingsDownloadResult* m_pOwnedObject;

    /// <summary>Takes over a native object handed out by the native side.</summary>
    internal unsafe BindingsDownloadResultProxy(BindingsDownloadResult* @object)
    {
        m_pOwnedObject = @object;
    }

    internal unsafe BindingsDownloadResultProxy(ParameterDownloadOptionsProxy bindings)
    {
      this.m_pOwnedObject = Module1.CreateBindingsDownloadResult(bindings);
      GC.KeepAlive((object) this);
    }

    internal unsafe BindingsDownloadResultProxy(ParameterDownloadStatusProxy status, string message)
    {
      this.m_pOwnedObject = Module1.CreateBindingsDownloadResult(status, message);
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
      BindingsDownloadResult* pOwnedObject = this.m_pOwnedObject;
      if (pOwnedObject != null)
      {
        if (disposing)
        {
          BindingsDownloadResult* downloadResultPtr = pOwnedObject;
          Module1.DestructBindingsDownloadResult(downloadResultPtr);
          // Native destruction comes first, then delete frees the storage using a size of 40
          // bytes.
          Module1.delete((void*) downloadResultPtr, 40UL);
        }
        else if (Module1.GetCurrentTls() != null)
        {
          // On the finalizing path with a thread-local context, the pointer is queued in that
          // context's hospice and is not destroyed in this call.
          DiscardedObjectsHospice* hospice = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentTls());
          BindingsDownloadResult* ptrToBeDestroyed = this.m_pOwnedObject;
          Module1.RegisterBindingsDownloadResultToDiscard(hospice, ptrToBeDestroyed);
        }
        else if (Module1.HasPendingWork())
        {
          // Without a thread-local context, direct destruction happens only when HasPendingWork is
          // true; otherwise the native object is not destroyed and only the field is reset.
          pOwnedObject = this.m_pOwnedObject;
          BindingsDownloadResult* downloadResultPtr = pOwnedObject;
          if (downloadResultPtr != null)
          {
            Module1.DestructBindingsDownloadResult(downloadResultPtr);
            Module1.delete((void*) downloadResultPtr, 40UL);
          }
        }
        // After this, a repeated release is a no-op and getValidObject throws.
        this.m_pOwnedObject = (BindingsDownloadResult*) 0;
      }
    }

    protected unsafe BindingsDownloadResult* getValidObject()
    {
      BindingsDownloadResult* pOwnedObject = this.m_pOwnedObject;
      // A null pointer, whether released or adopted as null, is turned into
      // InvalidObjectExceptionProxy instead of being returned.
      if (pOwnedObject == null)
        throw (Exception) new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\PersistenceDBAPI\\gensrc\\APIIForgeSchemaServerProxy.cpp", 211, "Autodesk::Revit::Proxy::DB::BindingsDownloadResultProxy::getValidObject"), "Cannot access disposed object of type BindingsDownloadResult.");
      return pOwnedObject;
    }

    internal unsafe BindingsDownloadResult* getNativeObjectAsBindingsDownloadResult()
    {
      return this.getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        // The disposing flag is passed through unchanged and selects direct destruction or the
        // deferred finalizing route.
        this.ReleaseUnmanagedResources(true);
      }
      else
      {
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
