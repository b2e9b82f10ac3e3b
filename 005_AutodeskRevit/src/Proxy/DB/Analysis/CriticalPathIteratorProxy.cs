/*
 * Owns a native CriticalPathIterator that is passed in at construction; there is no non-owning
 * mode and no weak link. getValidObject, and getNativeObjectAsCriticalPathIterator through it,
 * hand out the pointer until it is released and throw afterwards. ReleaseUnmanagedResources
 * decides how the object goes. An explicit Dispose destroys and frees it at once. The finalizer
 * hands it to the discarded-objects hospice when a hospice owner exists, otherwise deletes it only
 * if canDeleteUnmanagedObjects allows, and otherwise leaves it in place.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB.Analysis;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
  internal class CriticalPathIteratorProxy : IDisposable
  {
    protected unsafe CriticalPathIterator* m_pOwnedObject;

    internal unsafe CriticalPathIteratorProxy([In] CriticalPathIterator* @object)
    {
      // Stored before the null check, so a null argument leaves the field null and the finalizer
      // of the half-built object returns early.
      this.m_pOwnedObject = @object;
      if (@object != null)
        return;
      throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APICriticalPathCollectorProxy.cpp", 29, "Autodesk::Revit::Proxy::DB::Analysis::CriticalPathIteratorProxy::CriticalPathIteratorProxy"), "object");
    }

    ~CriticalPathIteratorProxy()
    {
      ReleaseUnmanagedResources(false);
    }

    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1), In] bool disposing)
    {
      CriticalPathIterator* pOwnedObject = m_pOwnedObject;
      if (pOwnedObject == null)
        return;
      if (disposing)
      {
        Module1.destroyCriticalPathIterator(pOwnedObject);
        Module1.delete((void*) pOwnedObject, 40UL);
      }
      else if (Module1.getHospiceOwner() != null)
      {
        DiscardedObjectsHospice* pHospice = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
        Module1.discardCriticalPathIterator(pHospice, m_pOwnedObject);
      }
      else if (Module1.canDeleteUnmanagedObjects())
      {
        // Reached only from the finalizer when there is no hospice owner; the object is destroyed
        // and then its 40-byte block freed, the same steps as the disposing branch.
        CriticalPathIterator* pObject = m_pOwnedObject;
        if (pObject != null)
        {
          Module1.destroyCriticalPathIterator(pObject);
          Module1.delete((void*) pObject, 40UL);
        }
      }
      // Cleared on every path past the null check, including the one that deletes nothing, so
      // getValidObject then throws.
      m_pOwnedObject = null;
    }

    protected unsafe CriticalPathIterator* getValidObject()
    {
      CriticalPathIterator* pOwnedObject = this.m_pOwnedObject;
      if (pOwnedObject == null)
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APICriticalPathCollectorProxy.cpp", 137, "Autodesk::Revit::Proxy::DB::Analysis::CriticalPathIteratorProxy::getValidObject"), "Cannot access disposed object of type CriticalPathIterator.");
      return pOwnedObject;
    }

    internal unsafe CriticalPathIterator* getNativeObjectAsCriticalPathIterator()
    {
      return getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1), In] bool A_0)
    {
      if (A_0)
      {
        ReleaseUnmanagedResources(true);
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize((object) this);
      GC.KeepAlive((object) this);
    }
  }
}
