namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections
{
  using System.Runtime.InteropServices;

  internal partial class StructuralSectionProxy
  {
    internal unsafe StructuralSectionProxy(StructuralSection* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new Autodesk.Revit.WeakPointerHandle();
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
    }

    /// <summary>
    /// Deletes the owned section at once on explicit dispose; on finalize it goes to the hospice
    /// when there is one. The pointer is cleared so the release happens once.
    /// </summary>
    internal unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      StructuralSection* owned = m_pOwnedObject;
      if (owned == null)
        return;
      if (disposing)
      {
        Module1.DestructStructuralSection(owned);
        Module1.DeleteNativeObject((void*) owned);
      }
      else if (Module1.GetCurrentDiscardedHospice() != null)
      {
        Module1.StoreInHospice(Module1.GetHospicePointer(Module1.GetCurrentDiscardedHospice()), owned);
      }
      else if (Module1.AnApiModuleIsActive())
      {
        Module1.DestructStructuralSection(owned);
        Module1.DeleteNativeObject((void*) owned);
      }
      m_pOwnedObject = null;
    }
  }
}
