/*
 * Returns the beam system type's native object as a JoistSystemAttr pointer.
 */
#nullable disable
namespace Autodesk.Revit.Proxy.DB;

internal partial class BeamSystemTypeProxy : ElementTypeProxy
{
  internal unsafe JoistSystemAttr* getNativeObjectAsJoistSystemAttr()
    => this.getBeamSystemType();
}
