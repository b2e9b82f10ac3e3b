// Stand-in for the host program's API: an element that is a type of other elements.
namespace Autodesk.Revit.DB
{
    public class ElementType : Element
    {
        public ElementType(Document document) : base(document) { }
    }
}
