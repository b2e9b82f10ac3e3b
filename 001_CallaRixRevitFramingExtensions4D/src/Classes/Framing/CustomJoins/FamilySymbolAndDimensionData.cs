using Autodesk.Revit.DB;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    /// <summary>
    /// The family type chosen for an item of a custom join.
    /// </summary>
    public class FamilySymbolAndDimensionData
    {
        public FamilySymbolAndDimensionData(FamilySymbol symbol)
        {
            Symbol = symbol;
        }

        public FamilySymbol Symbol { get; }
    }
}
