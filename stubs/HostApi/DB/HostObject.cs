// Stand-in for the host program's API: an element that hosts others (walls, floors, roofs).
namespace Autodesk.Revit.DB
{
    public class HostObject : Element
    {
        public HostObject(Document document) : base(document) { }
    }
}
