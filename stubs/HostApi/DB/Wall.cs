// Stand-in for the host program's API: a wall.
namespace Autodesk.Revit.DB
{
    public class Wall : HostObject
    {
        public Wall(Document document) : base(document) { }
    }
}
