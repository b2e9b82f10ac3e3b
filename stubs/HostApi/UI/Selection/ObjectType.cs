// Stand-in for the host program's API: what a pick prompt picks.
namespace Autodesk.Revit.UI.Selection
{
    public enum ObjectType
    {
        Element
    }
}
