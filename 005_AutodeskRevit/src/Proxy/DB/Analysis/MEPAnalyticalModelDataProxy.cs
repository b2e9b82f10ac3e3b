/*
 * Wraps one native MEPAnalyticalModelCell for managed code, either owning it or only watching it
 * through a MEPAnalyticalModelWeakRef. getNativeObjectAsMEPAnalyticalModelCell hands out the owned
 * pointer if there is one, otherwise the weak link's target, and throws
 * InvalidObjectExceptionProxy when both are null. Disposing destroys and deletes an owned cell at
 * once, then frees the weak link.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB.Analysis;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
  internal class MEPAnalyticalModelDataProxy : IDisposable
  {
    internal unsafe MEPAnalyticalModelDataProxy(global::MEPAnalyticalModelCell* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      // Created even for owned cells, so Dispose(true) can dispose it unconditionally.
      m_wpRefObject = new MEPAnalyticalModelWeakRef();
      // Owned: this proxy must destroy the cell later. Not owned: it only links to it and never
      // deletes it.
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
    protected readonly MEPAnalyticalModelWeakRef m_wpRefObject;
    protected unsafe MEPAnalyticalModelCell* m_pOwnedObject;

    /// <summary>
    /// Acts only while m_pOwnedObject is set and clears it at the end, so non-owning proxies and
    /// repeated calls do nothing.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]Boolean disposing)
    {
      MEPAnalyticalModelCell* mEPAnalyticalModelCell = this.m_pOwnedObject;
      if (mEPAnalyticalModelCell != null)
      {
        if (disposing)
        {
          MEPAnalyticalModelCell* mEPAnalyticalModelCell2 = mEPAnalyticalModelCell;
          Module1.destroy(mEPAnalyticalModelCell2);
          Module1.deleteMEPAnalyticalModelCell((void*)mEPAnalyticalModelCell2);
        }
        else
        {
          // On the non-disposing path, a hospice (when one exists) receives the cell through
          // tryDiscardForLater instead of the cell being deleted here.
          if (Module1.getHospiceOwner() != null)
          {
            DiscardedObjectsHospice* nativeOrphanedData = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
            mEPAnalyticalModelCell = this.m_pOwnedObject;
            Module1.tryDiscardForLater(nativeOrphanedData, mEPAnalyticalModelCell);
          }
          else if (Module1.canDeleteUnmanagedObjects())
          {
            mEPAnalyticalModelCell = this.m_pOwnedObject;
            MEPAnalyticalModelCell* mEPAnalyticalModelCell3 = mEPAnalyticalModelCell;
            if (mEPAnalyticalModelCell3 != null)
            {
              Module1.destroy(mEPAnalyticalModelCell3);
              Module1.deleteMEPAnalyticalModelCell((void*)mEPAnalyticalModelCell3);
            }
          }
        }
        this.m_pOwnedObject = null;
      }
    }

    public unsafe Boolean IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        Boolean result;
        if (this.m_pOwnedObject != null)
        {
          result = true;
        }
        else
        {
          result = m_wpRefObject.isValid();
        }
        GC.KeepAlive(this);
        return result;
      }
    }

    protected unsafe MEPAnalyticalModelCell* getValidObject()
    {
      MEPAnalyticalModelCell* result;
      MEPAnalyticalModelCell* mEPAnalyticalModelCell = this.m_pOwnedObject;
      if (mEPAnalyticalModelCell != null)
      {
        result = mEPAnalyticalModelCell;
      }
      else
      {
        result = m_wpRefObject.getValidPtr();
      }
      // Example: a non-owning proxy whose weak lookup returns null throws here, so callers never
      // receive a null pointer.
      if (result == null)
      {
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIMEPAnalyticalModelCellProxy.cpp", 275, "Autodesk::Revit::Proxy::DB::Analysis::MEPAnalyticalModelDataProxy::getValidObject"), "Cannot access disposed object of type MEPAnalyticalModelCell.");
      }
      GC.KeepAlive(this);
      return result;
    }
    internal unsafe MEPAnalyticalModelCell* getNativeObjectAsMEPAnalyticalModelCell()
    {
      return this.getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]Boolean disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          // In finally so the weak link is freed even when releasing the owned cell throws.
          m_wpRefObject.Dispose();
        }
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
