/*
 * Gives access to a native StructuralSection through an owned pointer or, when that is null, a
 * WeakPointerHandle link. IsValidObject and getValidObject use the same order, owned pointer
 * first. Only getValidObject throws, with InvalidObjectExceptionProxy, when nothing is found.
 * Dispose(true) releases native resources and then disposes the handle.
 */
namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections
{
  using System;
  using Autodesk.Revit;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;


  internal partial class StructuralSectionProxy : IDisposable
  {
    protected readonly WeakPointerHandle m_wpRefObject;

    protected unsafe StructuralSection* m_pOwnedObject;

    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Short-circuits: the link is not queried while an owned pointer exists.
        bool flag = (IntPtr) m_pOwnedObject != IntPtr.Zero || m_wpRefObject.isValid();
        GC.KeepAlive(this);
        return flag;
      }
    }

    protected unsafe StructuralSection* getValidObject()
    {
      StructuralSection* ownedObject = m_pOwnedObject;
      StructuralSection* validObject = (ownedObject != null) ? ownedObject : m_wpRefObject.getValidPtr();
      bool flag = validObject == null;
      StructuralSection* result = validObject;
      if (flag)
      {
        throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\gensrc\\APIStructuralSectionProxy.cpp", 728, "Autodesk::Revit::Proxy::DB::Structure::StructuralSections::StructuralSectionProxy::getValidObject"), "Cannot access disposed object of type StructuralSection.");
      }
      GC.KeepAlive(this);
      return result;
    }

    internal unsafe StructuralSection* getNativeObjectAsStructuralSection()
    {
      return getValidObject();
    }
    
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        try
        {
          // The handle is disposed in the finally block even if releasing throws.
          this.ReleaseUnmanagedResources(true);
        }
        finally
        {
          ((IDisposable) this.m_wpRefObject).Dispose();
        }
      }
      else
      {
        // Only native resources are released here; the handle is left alone.
        this.ReleaseUnmanagedResources(false);
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      // Skips finalization for a proxy that is already disposed.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
