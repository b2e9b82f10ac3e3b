// Stand-in for the host program's API: a dimension element.
namespace Autodesk.Revit.DB
{
    public class Dimension : Element
    {
        public Dimension(Document document) : base(document) { }
    }
}
