/*
 * Wraps a native rebar shape definition in a proxy that keeps the pointer whatever the owned flag
 * says, then frees it once through the release routine.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
  internal partial class RebarShapeDefinitionProxy
  {
    /// <summary>
    /// A shape definition is not referenceable: its creators accept only owned objects.
    /// </summary>
    internal unsafe RebarShapeDefinitionProxy(RebarShapeDefinition* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_pOwnedObject = @object;
    }

    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      RebarShapeDefinition* pOwnedObject = m_pOwnedObject;
      if (pOwnedObject == null)
      {
        return;
      }
      if (disposing)
      {
        Module1.DestructRebarShapeDefinition(pOwnedObject);
        Module1.delete(pOwnedObject, (ulong)sizeof(RebarShapeDefinition));
      }
      else if (Module1.GetHospiceOwner() != null)
      {
        // From the finalizer the object is handed to the hospice; with neither a hospice nor
        // finalizer permission, the pointer is only forgotten.
        Module1.DiscardRebarShapeDefinition(Module1.GetDiscardedObjectsHospice(Module1.GetHospiceOwner()), pOwnedObject);
      }
      else if (Module1.IsFinalizerReleaseAllowed())
      {
        Module1.DestructRebarShapeDefinition(pOwnedObject);
        Module1.delete(pOwnedObject, (ulong)sizeof(RebarShapeDefinition));
      }
      // Nulling the field on every path makes a repeat call return at the null check above.
      m_pOwnedObject = null;
    }
  }
}
