// Stand-in for the host program's API: an ordered list of references.
namespace Autodesk.Revit.DB
{
    public class ReferenceArray
    {
    }
}
