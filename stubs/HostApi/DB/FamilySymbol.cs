// Stand-in for the host program's API: a family type.
namespace Autodesk.Revit.DB
{
    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document) : base(document) { }

        /// <summary>Name of the family this type belongs to.</summary>
        public string FamilyName { get; set; } = "";
    }
}
