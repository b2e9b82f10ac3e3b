/*
 * Ties MEPNetworkSegmentDataProxy to one native NetworkSegmentData, either owned or weakly linked
 * through NetworkSegmentWeakRef. Access goes through getNativeObjectAsNetworkSegmentData, which
 * returns the owned pointer, otherwise the weak target, and throws InvalidObjectExceptionProxy on
 * null. When disposing, release destroys and deletes owned data immediately; otherwise it defers
 * the data to a hospice or deletes it only if canDeleteUnmanagedObjects permits.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB.Analysis;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
  internal partial class MEPNetworkSegmentDataProxy : IDisposable
  {
    internal unsafe MEPNetworkSegmentDataProxy(global::NetworkSegmentData* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      // The holder exists for owned data too, keeping Dispose(true) free of null checks.
      m_wpRefObject = new NetworkSegmentWeakRef();
      // With owned false, this proxy never deletes the data; it only follows it.
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
    protected readonly NetworkSegmentWeakRef m_wpRefObject;
    protected unsafe NetworkSegmentData* m_pOwnedObject;

    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]Boolean disposing)
    {
      // Only owned data is released, and only once: m_pOwnedObject is set to null at the end.
      NetworkSegmentData* networkSegmentData = this.m_pOwnedObject;
      if (networkSegmentData != null)
      {
        if (disposing)
        {
          NetworkSegmentData* networkSegmentData2 = networkSegmentData;
          // destroy comes before deleteNetworkSegmentData, the same order as on the non-disposing
          // path below.
          Module1.destroy(networkSegmentData2);
          Module1.deleteNetworkSegmentData((void*)networkSegmentData2);
        }
        else
        {
          if (Module1.getHospiceOwner() != null)
          {
            DiscardedObjectsHospice* nativeOrphanedData = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
            networkSegmentData = this.m_pOwnedObject;
            Module1.tryDiscardForLater(nativeOrphanedData, networkSegmentData);
          }
          else if (Module1.canDeleteUnmanagedObjects())
          {
            networkSegmentData = this.m_pOwnedObject;
            NetworkSegmentData* networkSegmentData3 = networkSegmentData;
            if (networkSegmentData3 != null)
            {
              Module1.destroy(networkSegmentData3);
              Module1.deleteNetworkSegmentData((void*)networkSegmentData3);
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
        // Owned data is always reported valid; borrowed data is valid while the weak link holds.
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

    protected unsafe NetworkSegmentData* getValidObject()
    {
      NetworkSegmentData* result;
      NetworkSegmentData* networkSegmentData = this.m_pOwnedObject;
      if (networkSegmentData != null)
      {
        result = networkSegmentData;
      }
      else
      {
        result = m_wpRefObject.getValidPtr();
      }
      // When getValidPtr returns null for a borrowed proxy, this throws with the disposed-object
      // message rather than returning null.
      if (result == null)
      {
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APINetworkSegmentDataProxy.cpp", 366, "Autodesk::Revit::Proxy::DB::Analysis::MEPNetworkSegmentDataProxy::getValidObject"), "Cannot access disposed object of type NetworkSegmentData.");
      }
      GC.KeepAlive(this);
      return result;
    }
    internal unsafe NetworkSegmentData* getNativeObjectAsNetworkSegmentData()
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
          // In finally so the weak link is freed even if the release throws.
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
