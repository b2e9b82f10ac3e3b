/*
 * Owns a native SchemaDownloadResult that is adopted from a pointer or created by Module1 from a
 * schema string or from a status alone. When disposing, release destroys it directly. When
 * finalizing, it is registered with the current thread's discarded-objects hospice, or destroyed
 * directly only if HasPendingWork is true. getValidObject returns the live pointer or throws
 * InvalidObjectExceptionProxy.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
  internal class SchemaDownloadResultProxy : IDisposable
  {
    protected unsafe SchemaDownloadResult* m_pOwnedObject;

    /// <summary>Takes over a native object handed out by the native side.</summary>
    internal unsafe SchemaDownloadResultProxy(SchemaDownloadResult* @object)
    {
        m_pOwnedObject = @object;
    }

    internal unsafe SchemaDownloadResultProxy(string schema)
    {
      this.m_pOwnedObject = Module1.CreateSchemaDownloadResult(schema);
      GC.KeepAlive((object) this);
    }

    internal unsafe SchemaDownloadResultProxy(ParameterDownloadStatusProxy status)
    {
      this.m_pOwnedObject = Module1.CreateSchemaDownloadResult(status);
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
      SchemaDownloadResult* pOwnedObject = this.m_pOwnedObject;
      if (pOwnedObject != null)
      {
        if (disposing)
        {
          SchemaDownloadResult* schemaDownloadResultPtr = pOwnedObject;
          Module1.DestructSchemaDownloadResult(schemaDownloadResultPtr);
          // Destroys the native object and then frees its storage with delete, giving its size as
          // 16 bytes.
          Module1.delete((void*) schemaDownloadResultPtr, 16UL);
        }
        else if (Module1.GetCurrentTls() != null)
        {
          // On the finalizing path with a thread-local context, the pointer goes to that context's
          // hospice for later destruction rather than being destroyed here.
          DiscardedObjectsHospice* hospice = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentTls());
          SchemaDownloadResult* ptrToBeDestroyed = this.m_pOwnedObject;
          Module1.RegisterSchemaDownloadResultToDiscard(hospice, ptrToBeDestroyed);
        }
        else if (Module1.HasPendingWork())
        {
          // With no thread-local context, the object is destroyed only when HasPendingWork is
          // true; when it is false, only the field is cleared.
          pOwnedObject = this.m_pOwnedObject;
          SchemaDownloadResult* schemaDownloadResultPtr = pOwnedObject;
          if (schemaDownloadResultPtr != null)
          {
            Module1.DestructSchemaDownloadResult(schemaDownloadResultPtr);
            Module1.delete((void*) schemaDownloadResultPtr, 16UL);
          }
        }
        // Resetting the pointer makes a repeated release harmless and makes getValidObject throw.
        this.m_pOwnedObject = (SchemaDownloadResult*) 0;
      }
    }

    protected unsafe SchemaDownloadResult* getValidObject()
    {
      SchemaDownloadResult* pOwnedObject = this.m_pOwnedObject;
      // This covers both a released result and one adopted from a null pointer.
      if (pOwnedObject == null)
        throw (Exception) new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\PersistenceDBAPI\\gensrc\\APIIForgeSchemaServerProxy.cpp", 117, "Autodesk::Revit::Proxy::DB::SchemaDownloadResultProxy::getValidObject"), "Cannot access disposed object of type SchemaDownloadResult.");
      return pOwnedObject;
    }

    internal unsafe SchemaDownloadResult* getNativeObjectAsSchemaDownloadResult()
    {
      return this.getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        // The flag is forwarded as is and decides between immediate destruction and the finalizing
        // route.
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
