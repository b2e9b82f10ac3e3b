// Stand-in for the host program's API: the elements a failed command names to the host; no command here fills it.
namespace Autodesk.Revit.DB
{
    public class ElementSet
    {
    }
}
