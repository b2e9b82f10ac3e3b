/*
 * Gives access to a native StructuralSectionAnalysisParams through an owned pointer or, failing
 * that, a WeakPointerHolder2 link. getValidObject tries the owned pointer first and then the link,
 * and throws InvalidObjectExceptionProxy when both are empty. IsValidObject reports the same test
 * as a bool. The public Dispose runs Dispose(true), which releases native resources and then
 * disposes the link.
 */
namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections
{
  using System;
  using System.Runtime;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Autodesk.Revit;

  internal partial class StructuralSectionAnalysisParamsProxy : IDisposable
  {
    protected readonly WeakPointerHolder2 m_wpRefObject;

    protected unsafe StructuralSectionAnalysisParams* m_pOwnedObject;

    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool flag = (IntPtr) m_pOwnedObject != IntPtr.Zero || m_wpRefObject.isValid();
        GC.KeepAlive(this);
        return flag;
      }
    }

    protected unsafe StructuralSectionAnalysisParams* getValidObject()
    {
      StructuralSectionAnalysisParams* ownedObject = m_pOwnedObject;
      // Example: an owned pointer of zero and a link whose target no longer resolves give null,
      // which throws below.
      StructuralSectionAnalysisParams* validObject = (ownedObject != null) ? ownedObject : m_wpRefObject.getValidPtr();
      bool flag = validObject == null;
      StructuralSectionAnalysisParams* result = validObject;
      if (flag)
      {
        throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\gensrc\\APIStructuralSectionProxy.cpp", 1381, "Autodesk::Revit::Proxy::DB::Structure::StructuralSections::StructuralSectionAnalysisParamsProxy::getValidObject"), "Cannot access disposed object of type StructuralSectionAnalysisParams.");
      }
      GC.KeepAlive(this);
      return result;
    }

    internal unsafe StructuralSectionAnalysisParams* getNativeObjectAsStructuralSectionAnalysisParams()
    {
      return getValidObject();
    }
    
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        try
        {
          // The link is disposed in the finally block, even when the release throws.
          this.ReleaseUnmanagedResources(true);
        }
        finally
        {
          ((IDisposable) this.m_wpRefObject).Dispose();
        }
      }
      else
      {
        // The non-disposing path leaves the link untouched.
        this.ReleaseUnmanagedResources(false);
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      // Stops the runtime from finalizing an object that is already disposed.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
