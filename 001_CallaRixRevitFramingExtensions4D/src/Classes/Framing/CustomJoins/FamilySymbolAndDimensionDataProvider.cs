/*
 * Picks the family symbol for a custom join item and wraps it in FamilySymbolAndDimensionData. A
 * rotated item set to take its depth automatically from the joining element, with a nonzero
 * connecting layer width, is sized by that width. Every other item is sized by the core layer
 * width.
 */
using Autodesk.Revit.DB;
using CallaRix.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using CallaRix.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using CallaRix.Utilities;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
    {
        public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth)
        {
            if (groupItem.JoinItemDefinition.Rotate90 && groupItem.JoinItemDefinition.RotatedPosition ==
                JoinItemRotatedPositionType.AutomaticDepthByJoining && !connectingLayerWidth.IsDoublesEqual(0))
            {
                // The type definition belongs to the item and outlives this call, so its flag is
                // saved here and put back after GetSymbol.
                bool oldValue = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;
                var result = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = oldValue;
                return result;
            }
            // Reached by unrotated items, by other rotated positions, and when the connecting
            // width is zero by IsDoublesEqual.
            return new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
        }
    }
}
