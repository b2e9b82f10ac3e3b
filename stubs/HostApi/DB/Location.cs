// Stand-in for the host program's API: where an element stands.
namespace Autodesk.Revit.DB
{
    public class Location
    {
    }
}
