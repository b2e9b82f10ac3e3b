/*
 * Wraps one native WaterLoopData, owned outright or followed through a WaterLoopWeakRef, and
 * exposes it through getNativeObjectAsWaterLoopData. The lookup prefers the owned pointer, falls
 * back to the weak target and throws InvalidObjectExceptionProxy on null. Disposal destroys owned
 * data at once; the non-disposing path may instead hand it to a discarded-objects hospice.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB.Mechanical;

namespace Autodesk.Revit.Proxy.DB.Mechanical
{
  internal class WaterLoopDataProxy : IDisposable
  {
    internal unsafe WaterLoopDataProxy(global::WaterLoopData* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      // Created in every case so Dispose(true) can always dispose it.
      m_wpRefObject = new WaterLoopWeakRef();
      // Owned data is destroyed by this proxy later; borrowed data only gets a weak link and is
      // never deleted here.
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
    protected readonly WaterLoopWeakRef m_wpRefObject;
    protected unsafe WaterLoopData* m_pOwnedObject;

    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]Boolean disposing)
    {
      // Borrowed proxies and already released ones skip everything, since the pointer is cleared
      // at the end.
      WaterLoopData* waterLoopData = this.m_pOwnedObject;
      if (waterLoopData != null)
      {
        if (disposing)
        {
          WaterLoopData* waterLoopData2 = waterLoopData;
          Module1.destroy(waterLoopData2);
          Module1.deleteWaterLoopData((void*)waterLoopData2);
        }
        else
        {
          // Without explicit disposal, an existing hospice owner takes the data through
          // tryDiscardForLater. Otherwise deletion happens only if canDeleteUnmanagedObjects
          // agrees.
          if (Module1.getHospiceOwner() != null)
          {
            DiscardedObjectsHospice* nativeOrphanedData = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
            waterLoopData = this.m_pOwnedObject;
            Module1.tryDiscardForLater(nativeOrphanedData, waterLoopData);
          }
          else if (Module1.canDeleteUnmanagedObjects())
          {
            waterLoopData = this.m_pOwnedObject;
            WaterLoopData* waterLoopData3 = waterLoopData;
            if (waterLoopData3 != null)
            {
              Module1.destroy(waterLoopData3);
              Module1.deleteWaterLoopData((void*)waterLoopData3);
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
        // Owned means valid without a native check; borrowed defers to WaterLoopWeakRef.isValid.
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

    protected unsafe WaterLoopData* getValidObject()
    {
      WaterLoopData* result;
      WaterLoopData* waterLoopData = this.m_pOwnedObject;
      if (waterLoopData != null)
      {
        result = waterLoopData;
      }
      else
      {
        result = this.m_wpRefObject.getValidPtr();
      }
      // Null means no owned data and no link target; the exception keeps a null pointer from
      // reaching callers.
      if (result == null)
      {
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIWaterLoopDataProxy.cpp", 181, "Autodesk::Revit::Proxy::DB::Mechanical::WaterLoopDataProxy::getValidObject"), "Cannot access disposed object of type WaterLoopData.");
      }
      GC.KeepAlive(this);
      return result;
    }
    internal unsafe WaterLoopData* getNativeObjectAsWaterLoopData()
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
          // Freed in finally, so the weak handle is released even if the release throws.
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
