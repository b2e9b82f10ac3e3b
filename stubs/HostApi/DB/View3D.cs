// Stand-in for the host program's API: a three-dimensional view.
namespace Autodesk.Revit.DB
{
    public class View3D : View
    {
        public View3D(Document document) : base(document) { }
    }
}
