/*
 * Exposes a native FamilyPointLocation through an owned pointer or, when that is null, through a
 * weak-reference holder. getValidObject and IsValidObject both check the owned pointer first and
 * then the holder. getValidObject throws InvalidObjectExceptionProxy when neither yields an
 * object. Disposal releases the owned object before the base proxy and the holder clean up.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
  internal partial class FamilyPointLocationProxy : APIObjectProxy
  {
    protected readonly FamilyPointLocationHolder m_wpRefObject;
    protected unsafe FamilyPointLocation* m_pOwnedObject;
    /// <summary>
    /// Disposing destructs and frees the owned object at once. Otherwise the object goes to the
    /// current discarded-objects hospice if there is one, or else is destructed only while an API
    /// module is active. The field ends up zero in every case, so a repeat call finds null and does
    /// nothing.
    /// </summary>
    internal unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      FamilyPointLocation* point1 = this.m_pOwnedObject;
      FamilyPointLocation* point2 = point1;
      if (point1 != null)
      {
        if (disposing)
        {
          FamilyPointLocation* obj = point2;
          Module1.DestructFamilyPointLocation(obj);
          Module1.delete((void*) obj, 120UL);
        }
        else if (Module1.GetCurrentDiscardedHospice() != null)
        {
          DiscardedObjectsHospice* doh = Module1.GetHospicePointer(Module1.GetCurrentDiscardedHospice());
          point1 = this.m_pOwnedObject;
          FamilyPointLocation* ptr = point1;
          Module1.StoreInHospice(doh, ptr);
        }
        else if (Module1.AnApiModuleIsActive())
        {
          point1 = this.m_pOwnedObject;
          FamilyPointLocation* ptr = point1;
          if (ptr != null)
          {
            FamilyPointLocation* obj = ptr;
            Module1.DestructFamilyPointLocation(obj);
            Module1.delete((void*) obj, 120UL);
          }
        }
        this.m_pOwnedObject = (FamilyPointLocation*) 0L;
      }
    }

    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        bool result = (IntPtr) this.m_pOwnedObject != IntPtr.Zero ? true : this.m_wpRefObject.isValid();
        // Keeps this proxy reachable until the native check has returned.
        GC.KeepAlive((object) this);
        return result;
      }
    }

    protected unsafe FamilyPointLocation* getValidObject()
    {
      FamilyPointLocation* point1 = this.m_pOwnedObject;
      FamilyPointLocation* point2 = point1 != null ? point1 : this.m_wpRefObject.getValidPtr();
      // A null here means there is no owned object and the holder has no live target.
      if (point2 == null)
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\gensrc\\APIFamilyPointLocationProxy.cpp", 110, "Autodesk::Revit::Proxy::DB::FamilyPointLocationProxy::getValidObject"), "Cannot access disposed object of type FamilyPointLocation.");
      GC.KeepAlive((object) this);
      return point2;
    }

    internal unsafe FamilyPointLocation* getNativeObjectAsFamilyPointLocation()
    {
      return this.getValidObject();
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        // The nested finally blocks make the base and the holder clean up even if an earlier step
        // throws.
        try
        {
          this.ReleaseUnmanagedResources(true);
        }
        finally
        {
          try
          {
            base.Dispose(true);
          }
          finally
          {
            ((IDisposable) this.m_wpRefObject).Dispose();
          }
        }
      }
      else
      {
        try
        {
          // The holder is not disposed on this path.
          this.ReleaseUnmanagedResources(false);
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
  }
}
