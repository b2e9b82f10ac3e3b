/*
 * Turns NoggingPlacementLimits values into localized captions and answers which placement rules a
 * value implies. The helpers are independent and share no state. A value with no caption gets a
 * fixed marker string rather than an exception.
 */
using CallaRix.Revit.FramingExtensions4D.Classes.Utils;

namespace CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;


public static class NoggingPlacementLimitsUtils
{
    public static string GetCaption(NoggingPlacementLimits enu)
    {
        switch (enu)
        {
            case NoggingPlacementLimits.All:
                return Ac.Mui.Localization.GetString("globalCaptionPlaceAll");
            case NoggingPlacementLimits.SkipOpenings:
                return Ac.Mui.Localization.GetString("globalCaptionSkipOpenings");
            case NoggingPlacementLimits.OnlyOpenings:
                return Ac.Mui.Localization.GetString("globalCaptionOnlyOpenings");
            case NoggingPlacementLimits.OnlyWindowsCat:
                return Ac.Mui.Localization.GetString("globalCaptionOnlyWindowsCat");
            case NoggingPlacementLimits.OnlyDoorsCat:
                return Ac.Mui.Localization.GetString("globalCaptionOnlyDoorsCat");
            case NoggingPlacementLimits.OnlyOpeningsCat:
                return Ac.Mui.Localization.GetString("globalCaptionOnlyOpeningsCat");
            default:
                // Any value not listed, such as one cast from an integer, returns this marker, so
                // the missing caption shows up as text.
                return "-NO TRANSLATION-";
        }
    }

    /// <summary>
    /// True for OnlyOpenings and the three category-restricted values; All and SkipOpenings give
    /// false.
    /// </summary>
    public static bool AllowsOnlyOnSomeKindOfOpening(this NoggingPlacementLimits enu)
    {
        return enu == NoggingPlacementLimits.OnlyOpenings || enu == NoggingPlacementLimits.OnlyWindowsCat ||
               enu == NoggingPlacementLimits.OnlyDoorsCat || enu == NoggingPlacementLimits.OnlyOpeningsCat;
    }

    /// <summary>
    /// Accepts the same four values as AllowsOnlyOnSomeKindOfOpening, so the two return equal
    /// results for every value.
    /// </summary>
    public static bool UseFromToLimits(NoggingPlacementLimits enu)
    {
        return enu == NoggingPlacementLimits.OnlyDoorsCat || enu == NoggingPlacementLimits.OnlyWindowsCat || enu == NoggingPlacementLimits.OnlyOpeningsCat ||
               enu == NoggingPlacementLimits.OnlyOpenings;
    }

    /// <summary>
    /// Only OnlyOpenings and SkipOpenings qualify; All and the category-restricted values do not.
    /// </summary>
    public static bool AllowsOpeningJoining(NoggingPlacementLimits enu)
    {
        return enu == NoggingPlacementLimits.OnlyOpenings || enu == NoggingPlacementLimits.SkipOpenings;
    }
}
