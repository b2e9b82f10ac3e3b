// Stand-in for the host program's API: a tag element.
namespace Autodesk.Revit.DB
{
    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document) { }
    }
}
