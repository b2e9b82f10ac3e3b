/*
 * Turns bridging cut settings into display text and reverses cut direction. FlipCutType swaps
 * which side does the cutting. GetCutTypeCaption picks a localized caption from the pair of cut
 * direction and element subtype, so the same direction reads differently for openings, plates,
 * bracing and noggings. Two captions also depend on the shared GLOBAL_STATE.FRAME_HOST_TYPE, read
 * at call time, so the text follows the current frame host. When a lookup throws, or a combination
 * has no caption of its own, the enum's description is returned instead.
 */
using CallaRix.Revit.FramingExtensions4D.Classes.Utils;

namespace CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;


public static class BridgingCutTypeUtils
{
    /// <summary>
    /// Swaps the two directional values, so flipping twice gives back the starting value for them;
    /// None and any unlisted value both map to None.
    /// </summary>
    public static BridgingCutType FlipCutType(this BridgingCutType cutType)
    {
        switch (cutType)
        {
            case BridgingCutType.BridgingElementCutsOtherElements:
                return BridgingCutType.OtherElementsCutsBridgingElement;
            case BridgingCutType.OtherElementsCutsBridgingElement:
                return BridgingCutType.BridgingElementCutsOtherElements;
            case BridgingCutType.None:
            default:
                return BridgingCutType.None;
        }
    }

    public static string GetCutTypeCaption(BridgingCutType cutType, BridgingCutTypeSubTypes type)
    {
        // Exceptions from the localization calls or the global state are swallowed, so the method
        // still returns text through the description fallback at the end.
        try
        {
            // The is-patterns bind before &&, so this reads as (vertical free nogging or vertical
            // support stud) and other elements cutting; that pair gets the plain cut caption
            // before the switch is reached.
            if (type is BridgingCutTypeSubTypes.VerticalFreeNogging or BridgingCutTypeSubTypes.VerticalSupportStud &&
                cutType is BridgingCutType.OtherElementsCutsBridgingElement)
                return Ac.Mui.Localization.GetString("globalCaptionCut");

            switch (type)
            {
                case BridgingCutTypeSubTypes.OpeningElements:
                    switch (cutType)
                    {
                        case BridgingCutType.None:
                            return FramingLocalizationUtils.GetString("globalCaptionDontCut", "Don't Cut");
                        case BridgingCutType.BridgingElementCutsOtherElements:
                            return FramingLocalizationUtils.GetString("globalCaptionCutOtherElements", "");
                        case BridgingCutType.OtherElementsCutsBridgingElement:
                            return FramingLocalizationUtils.GetString("globalCaptionCut", "");
                    }

                    // A cut value not matched above breaks out here and ends up at the description
                    // fallback.
                    break;
                case BridgingCutTypeSubTypes.PlateWithStuds:
                    switch (cutType)
                    {
                        case BridgingCutType.None:
                            return FramingLocalizationUtils.GetString("globalCaptionDontCut", "Don't Cut");
                        case BridgingCutType.BridgingElementCutsOtherElements:
                            return FramingLocalizationUtils.GetString("globalCaptionPlateCutsStud", "");
                        case BridgingCutType.OtherElementsCutsBridgingElement:
                            return FramingLocalizationUtils.GetString("globalCaptionStudCutsPlate", "");
                    }

                    break;

                case BridgingCutTypeSubTypes.BracingVertical:

                    // Unlike the opening and plate cases, which pass "Don't Cut", this lookup
                    // passes an empty fallback.
                    if (cutType is BridgingCutType.None) return FramingLocalizationUtils.GetString("globalCaptionDontCut", "");

                    if (cutType is BridgingCutType.OtherElementsCutsBridgingElement)
                        return FramingLocalizationUtils.GetString("globalCaptionCutBracing", "");

                    if (cutType is BridgingCutType.BridgingElementCutsOtherElements) return FramingLocalizationUtils.GetString("globalCaptionCutStuds", "");

                    break;

                case BridgingCutTypeSubTypes.BracingNogging:

                    if (cutType is BridgingCutType.None) return FramingLocalizationUtils.GetString("globalCaptionDontCut", "");

                    if (cutType is BridgingCutType.OtherElementsCutsBridgingElement)
                        return FramingLocalizationUtils.GetString("globalCaptionCutBracing", "");

                    // The caption depends on whether the current host is a wall frame; every other
                    // host type gets the blocking wording.
                    if (cutType is BridgingCutType.BridgingElementCutsOtherElements)
                        return GLOBAL_STATE.FRAME_HOST_TYPE == FrameHostType.WallFrame
                            ? FramingLocalizationUtils.GetString("globalCaptionBracingCutBridgingNogging", "")
                            : FramingLocalizationUtils.GetString("globalCaptionBracingCutBridgingNoggingBlocking", "");
                    break;

                // Handles every subtype not listed above, including vertical free noggings and
                // support studs whose other-elements-cut case was already answered at the top.
                default:
                    // For a vertical nogging, other-elements-cut returns the plain cut caption,
                    // and BridgingElementCutsOtherElements is swapped to the opposite direction. A
                    // vertical nogging whose own element does the cutting therefore takes the
                    // cut-nogging caption below instead of the cut-studs one.
                    if (type is BridgingCutTypeSubTypes.VerticalNogging)
                    {
                        if (cutType is BridgingCutType.OtherElementsCutsBridgingElement)
                            return FramingLocalizationUtils.GetString("globalCaptionCut", "");
                        if (cutType is BridgingCutType.OtherElementsCutsBridgingElement)
                            cutType = BridgingCutType.BridgingElementCutsOtherElements;
                        else if (cutType is BridgingCutType.BridgingElementCutsOtherElements) cutType = BridgingCutType.OtherElementsCutsBridgingElement;
                    }

                    // Example: VerticalNogging with BridgingElementCutsOtherElements arrives here
                    // after the swap and shows globalCaptionCutNogging on a wall frame, or the
                    // blocking caption on any other host.
                    if (cutType is BridgingCutType.OtherElementsCutsBridgingElement)
                        return GLOBAL_STATE.FRAME_HOST_TYPE == FrameHostType.WallFrame
                            ? FramingLocalizationUtils.GetString("globalCaptionCutNogging", "")
                            : FramingLocalizationUtils.GetString("globalCaptionBracingCutBridgingNoggingBlocking", "");
                    if (cutType is BridgingCutType.BridgingElementCutsOtherElements) return FramingLocalizationUtils.GetString("globalCaptionCutStuds", "");

                    if (cutType is BridgingCutType.None) return FramingLocalizationUtils.GetString("globalCaptionDontCut", "");

                    break;
            }
        }
        catch
        {
            // ignored
        }

        // Reached when no branch returned or a lookup threw.
        return cutType.GetDescription();
    }
}
