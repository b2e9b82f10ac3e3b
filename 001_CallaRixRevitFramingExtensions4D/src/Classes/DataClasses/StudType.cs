using Autodesk.Revit.DB.Structure;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using CallaRix.Revit.FramingExtensions4D.Classes.Utils;

namespace CallaRix.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The role of a framing member.
    /// </summary>
    public enum StudType
    {
        INVALID,
        KingStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomTrimmerStud,
        HeaderStud,
        TopSupportHeaderStud,
        SillStud,
        TopCrippleStud,
        BottomCripleStud,
        TopStud,
        BottomStud,
        NoggingStud,
        VerticalStud
    }

    public static class StudTypeExtensions
    {
        /// <summary>
        /// The translated name of the member role, e.g. key "enumStudTypeKingStud"; the enum name when untranslated.
        /// </summary>
        public static string GetEnumName(this StudType studType, ConfigurationType configurationType, StructuralMaterialType materialType, string tabTag)
        {
            return FramingLocalizationUtils.GetString("enumStudType" + studType, studType.ToString());
        }
    }
}
