/*
 * Collects the shared names and switches used across the extension: the rules configuration file
 * names and version string, element parameter names, rule parameter keys, and a few feature flags.
 * Most members are compile-time constants, while three static fields can be changed at run time
 * and are seen by all code that reads them.
 */
using System.Collections.Generic;

namespace CallaRix.Revit.Extentions.VB {
    public class GlobalConstantsIE {
        internal const string RulesConfigurationChangesVersion = "1.1";
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";
        internal const string ElementGroupingRoomNumber = "RoomNumber";
        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";
        internal const string HostID = "HostID";
        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";
        internal const string ColumnDetailType = "Column Detail Type";
        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";
        /// <summary>
        /// Only this rule key is public, so code outside the assembly can read it; the other
        /// members are internal.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";
        /// <summary>
        /// Being const, these flags are fixed at compile time, unlike the static flags further
        /// down.
        /// </summary>
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
        internal const bool AllowVerticalElementsInSplit = true;
        internal const string Rule_FieldName = "Rule";
        /// <summary>
        /// This and the next field are mutable statics, so a change made anywhere is seen
        /// everywhere.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;
        internal static bool IsSmartHangers = false;
        /// <summary>
        /// Eleven keys in a fixed order; five of them match the rule parameter names above, but
        /// IntersectionMaxDistance is not listed.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = [
            "LayoutRule",
            "LayoutRuleValue",
            "Justification",
            "SEExtension",
            "SEExtensionOption",
            "Offset",
            "ConnectionType",
            "ConnectionDirection",
            "Connect2Category",
            "IntersectionCategory",
            "IntersectionFamilyType"
        ];
    }
}
