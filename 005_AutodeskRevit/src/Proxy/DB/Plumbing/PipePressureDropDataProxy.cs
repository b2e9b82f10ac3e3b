/*
 * Wraps one native PipePressureDropData, owned outright or linked weakly through
 * PipePressureDropWeakRef; IPipePressureDropServerNativeWrapper.Calculate gets its pointer through
 * getNativeObjectAsPipePressureDropData. Lookup prefers the owned pointer, otherwise the weak
 * target, and throws on null. Unlike the analysis proxies, release frees owned data with
 * Module1.delete and a fixed size argument after calling destroy.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB.Plumbing;

namespace Autodesk.Revit.Proxy.DB.Plumbing
{
  internal class PipePressureDropDataProxy : IDisposable
  {
    internal unsafe PipePressureDropDataProxy(global::PipePressureDropData* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      // Created even when the data is owned, so Dispose(true) never needs a null check.
      m_wpRefObject = new PipePressureDropWeakRef();
      // With owned true, this proxy is responsible for destroying the data; with false, it only
      // links to it.
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
    protected readonly PipePressureDropWeakRef m_wpRefObject;
    protected unsafe PipePressureDropData* m_pOwnedObject;

    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]Boolean disposing)
    {
      PipePressureDropData* pipePressureDropData = this.m_pOwnedObject;
      // Acts only while an owned pointer is held, and clears it at the end so a repeated call does
      // nothing.
      if (pipePressureDropData != null)
      {
        if (disposing)
        {
          PipePressureDropData* pipePressureDropData2 = pipePressureDropData;
          Module1.destroy(pipePressureDropData2);
          Module1.delete((void*)pipePressureDropData2, 176UL);
        }
        else
        {
          // Non-disposing path: a hospice owner, if present, receives the data for later
          // discarding. Failing that, the data is deleted only when canDeleteUnmanagedObjects is
          // true; otherwise only the pointer is cleared.
          if (Module1.getHospiceOwner() != null)
          {
            DiscardedObjectsHospice* nativeOrphanedData = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
            pipePressureDropData = this.m_pOwnedObject;
            Module1.tryDiscardForLater(nativeOrphanedData, pipePressureDropData);
          }
          else if (Module1.canDeleteUnmanagedObjects())
          {
            pipePressureDropData = this.m_pOwnedObject;
            PipePressureDropData* pipePressureDropData3 = pipePressureDropData;
            if (pipePressureDropData3 != null)
            {
              Module1.destroy(pipePressureDropData3);
              Module1.delete((void*)pipePressureDropData3, 176UL);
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
        // Owned data counts as valid unconditionally; otherwise PipePressureDropWeakRef.isValid
        // answers.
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

    protected unsafe PipePressureDropData* getValidObject()
    {
      PipePressureDropData* result;
      PipePressureDropData* pipePressureDropData = this.m_pOwnedObject;
      if (pipePressureDropData != null)
      {
        result = pipePressureDropData;
      }
      else
      {
        result = m_wpRefObject.getValidPtr();
      }
      // A null result from a borrowed proxy's weak lookup becomes InvalidObjectExceptionProxy, so
      // Calculate never passes a null pointer to the server.
      if (result == null)
      {
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIPipePressureDropDataProxy.cpp", 571, "Autodesk::Revit::Proxy::DB::Plumbing::PipePressureDropDataProxy::getValidObject"), "Cannot access disposed object of type PipePressureDropData.");
      }
      GC.KeepAlive(this);
      return result;
    }
    internal unsafe PipePressureDropData* getNativeObjectAsPipePressureDropData()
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
          // Runs even when the release throws, so the weak handle is always freed on this path.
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
