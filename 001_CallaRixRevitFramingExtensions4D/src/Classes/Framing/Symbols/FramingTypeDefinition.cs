using System.Linq;
using Autodesk.Revit.DB;
using CallaRix.Utilities;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Framing.Symbols
{
    /// <summary>
    /// A framing type named by family and type; its depth is either the named type's own or one given from outside.
    /// </summary>
    public class FramingTypeDefinition
    {
        public const string DepthParameterName = "Depth";

        public string FamilyName { get; set; }
        public string TypeName { get; set; }
        public bool IsDepthDefinedByExternalSources { get; set; }

        /// <summary>
        /// The family's type of the given depth when the depth comes from outside, else the named type; null when the
        /// document has no such type.
        /// </summary>
        public FamilySymbol GetSymbol(Document doc, double depth)
        {
            var symbols = new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).Cast<FamilySymbol>()
                .Where(symbol => symbol.FamilyName == FamilyName);

            if (!IsDepthDefinedByExternalSources)
                return symbols.FirstOrDefault(symbol => symbol.Name == TypeName);

            return symbols.FirstOrDefault(symbol =>
                symbol.LookupParameter(DepthParameterName) is Parameter parameter && parameter.AsDouble().IsDoublesEqual(depth));
        }
    }
}
