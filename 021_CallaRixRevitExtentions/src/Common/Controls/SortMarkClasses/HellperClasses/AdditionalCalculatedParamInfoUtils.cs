/*
 * Builds placeholder parameter entries that stand for menu actions or a computed value rather than
 * real parameters. Each entry carries one of three fixed GUID strings, and the string extensions
 * recognise entries by that uid. Captions come from TranslationUtilities, with English fallback
 * text.
 */
using CallaRix.Revit.Extentions.Utilities;

namespace CallaRix.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;

public static class AdditionalCalculatedParamInfoUtils
{

    /// <summary>
    /// The Is* checks use case-sensitive equality against these current values, so a uid must match
    /// the uppercase form exactly.
    /// </summary>
    public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
    public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
    public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";
    
    
    public static BimCore.Models.Parameters.ParamInfo ConstructByConfigurationParamInfo()
    {
        return new BimCore.Models.Parameters.ParamInfo(ByConfigParamGuid,
            TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
    }
    
    public static BimCore.Models.Parameters.ParamInfo ConstructCreateSharedParamParamInfo()
    {
        return new BimCore.Models.Parameters.ParamInfo(CreateSharedParamGuid,
            TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
    }
    
    
    /// <summary>
    /// Carries the same caption and uid as ConstructCreateSharedParamParamInfo, but as an
    /// ElementExtentions type; StorageType.None and Virtual mark that it holds no value.
    /// </summary>
    public static ElementExtentions.ParameterInfo ConstructCreateSharedParamParameterInfo()
    {
        return new ElementExtentions.ParameterInfo(TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), 
            Autodesk.Revit.DB.StorageType.None)
        {
            Virtual = true,
            Uid = CreateSharedParamGuid
        };
    }

    /// <summary>
    /// Unlike the two action entries, this describes a read-only integer system value.
    /// </summary>
    public static BimCore.Models.Parameters.ParamInfo ConstructSortMarkNumberParameterData()
    {
        return new BimCore.Models.Parameters.ParamInfo()
        {
            Uid = CalculatedSortMarkParamGuid,
            Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
            Source = BimCore.Enums.ParameterSource.System,
            ParamStorageType = Autodesk.Revit.DB.StorageType.Integer,
            IsReadOnly = true
        };
    }

    /// <summary>
    /// A null uid returns false rather than throwing, because string equality accepts null.
    /// </summary>
    public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;
    public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;
    public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;
}
