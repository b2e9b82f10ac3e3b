/*
 * Owns a native SweptProfile through a single pointer with no weak link. Once that pointer is
 * released, every access through getValidObject throws InvalidObjectExceptionProxy. Dispose(bool)
 * passes its flag to ReleaseUnmanagedResources, which decides how the native object is freed.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;


  internal class SweptProfileProxy : IDisposable
  {
    protected unsafe SweptProfile* m_pOwnedObject;

    /// <summary>
    /// Disposing destructs and frees the profile directly. Otherwise the profile is stored in the
    /// current discarded-objects hospice if one exists, or else destructed only while an API module
    /// is active. The pointer is zeroed afterwards in all three cases, so a repeat call sees null
    /// and returns.
    /// </summary>
    internal unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      SweptProfile* point = this.m_pOwnedObject;
      if (point != null)
      {
        if (disposing)
        {
          Module1.SweptProfile_destructor(point);
          Module1.delete((void*) point, 32UL);
        }
        else if (Module1.GetCurrentDiscardedHospice() != null)
        {
          DiscardedObjectsHospice* doh = Module1.GetHospicePointer(Module1.GetCurrentDiscardedHospice());
          point = this.m_pOwnedObject;
          Module1.StoreInHospice(doh, point);
        }
        else if (Module1.AnApiModuleIsActive())
        {
          SweptProfile* ptr = this.m_pOwnedObject;
          if (ptr != null)
          {
            SweptProfile* obj = ptr;
            Module1.SweptProfile_destructor(obj);
            Module1.delete((void*) obj, 32UL);
          }
        }
        this.m_pOwnedObject = (SweptProfile*) 0L;
      }
    }

    protected unsafe SweptProfile* getValidObject()
    {
      SweptProfile* point1 = this.m_pOwnedObject;
      SweptProfile* point2 = point1;
      // A zero pointer means the profile was released or never assigned.
      if (point1 == null)
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\gensrc\\APISweptProfileProxy.cpp", 139, "Autodesk::Revit::Proxy::DB::SweptProfileProxy::getValidObject"), "Cannot access disposed object of type SweptProfile.");
      return point2;
    }

    internal unsafe SweptProfile* getNativeObjectAsSweptProfile()
    {
      return this.getValidObject();
    }
    
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      if (!A_0)
        this.ReleaseUnmanagedResources(false);
      else
        this.ReleaseUnmanagedResources(true);
    }

    public void Dispose()
    {
      this.Dispose(true);
      // Prevents finalization after explicit disposal.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
