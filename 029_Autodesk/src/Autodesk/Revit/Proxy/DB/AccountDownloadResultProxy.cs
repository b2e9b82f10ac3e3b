/*
 * Owns a native AccountDownloadResult that is either adopted from a pointer or built by Module1
 * from a name or from a status and message. ReleaseUnmanagedResources frees it directly when
 * disposing. On the finalizing path, it hands the result to the current thread's discarded-objects
 * hospice, or else frees it directly only when HasPendingWork is true. getValidObject returns the
 * pointer, or throws InvalidObjectExceptionProxy once it has been released.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
  internal class AccountDownloadResultProxy : IDisposable
  {
    protected unsafe AccountDownloadResult* m_pOwnedObject;

    /// <summary>Takes over a native object handed out by the native side.</summary>
    internal unsafe AccountDownloadResultProxy(AccountDownloadResult* @object)
    {
        m_pOwnedObject = @object;
    }

    internal unsafe AccountDownloadResultProxy(string name)
    {
      this.m_pOwnedObject = Module1.CreateAccountDownloadResult(name);
      GC.KeepAlive((object) this);
    }

    internal unsafe AccountDownloadResultProxy(ParameterDownloadStatusProxy status, string message)
    {
      this.m_pOwnedObject = Module1.CreateAccountDownloadResult(status, message);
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
      AccountDownloadResult* pOwnedObject = this.m_pOwnedObject;
      if (pOwnedObject != null)
      {
        if (disposing)
        {
          AccountDownloadResult* accountDownloadResultPtr = pOwnedObject;
          Module1.DestructAccountDownloadResult(accountDownloadResultPtr);
          // Runs the native destruction, then frees the storage with delete, passing 24 bytes as
          // the object's size.
          Module1.delete((void*) accountDownloadResultPtr, 24UL);
        }
        else if (Module1.GetCurrentTls() != null)
        {
          // When finalizing with a thread-local context, destruction is deferred by registering
          // the pointer with that context's hospice.
          DiscardedObjectsHospice* hospice = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentTls());
          AccountDownloadResult* ptrToBeDestroyed = this.m_pOwnedObject;
          Module1.RegisterAccountDownloadResultToDiscard(hospice, ptrToBeDestroyed);
        }
        else if (Module1.HasPendingWork())
        {
          // With no thread-local context, the result is freed only if HasPendingWork is true; if
          // it is false, the object is left as is and only the field is cleared.
          pOwnedObject = this.m_pOwnedObject;
          AccountDownloadResult* accountDownloadResultPtr = pOwnedObject;
          if (accountDownloadResultPtr != null)
          {
            Module1.DestructAccountDownloadResult(accountDownloadResultPtr);
            Module1.delete((void*) accountDownloadResultPtr, 24UL);
          }
        }
        // Nulling the field makes a second release do nothing and makes later getValidObject calls
        // throw.
        this.m_pOwnedObject = (AccountDownloadResult*) 0;
      }
    }

    protected unsafe AccountDownloadResult* getValidObject()
    {
      AccountDownloadResult* pOwnedObject = this.m_pOwnedObject;
      // A pointer that was released, or was null from the start, is reported as a disposed object.
      if (pOwnedObject == null)
        throw (Exception) new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\PersistenceDBAPI\\gensrc\\APIIForgeSchemaServerProxy.cpp", 305, "Autodesk::Revit::Proxy::DB::AccountDownloadResultProxy::getValidObject"), "Cannot access disposed object of type AccountDownloadResult.");
      return pOwnedObject;
    }

    internal unsafe AccountDownloadResult* getNativeObjectAsAccountDownloadResult()
    {
      return this.getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        // Both branches go through ReleaseUnmanagedResources, and the flag chooses between direct
        // destruction and the finalizing route.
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
