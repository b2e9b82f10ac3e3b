// Stand-in for the host program's API: the structural material of a member.
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Steel,
        Concrete,
        Wood
    }
}
