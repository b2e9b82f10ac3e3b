/*
 * Holds four flags that say whether additional studs, copied frame studs, vertical blocks and
 * vertical additional support studs are counted as studs or additional studs. By default the first
 * two are off and the last two are on. Each preset starts from GetDefaultOptions and flips one or
 * two flags.
 */
namespace CallaRix.Revit.FramingExtensions4D.Classes.Services.GetFrameElement;

public class FrameBeamsOptions
{
    public bool GetAdditionalStudsAsStuds;
    public bool GetCopiedFrameStudsAsStuds;
    public bool GetVerticalBlocksAsAdditionalStuds = true;
    public bool GetVerticalAdditionalSupportStudsAsAdditionalStuds = true;

    /// <summary>
    /// Returns a new instance on each call, so the other presets can change their copy without
    /// affecting anyone else's.
    /// </summary>
    public static FrameBeamsOptions GetDefaultOptions()
    {
        return new FrameBeamsOptions();
    }

    public static FrameBeamsOptions GetAdditionalDetailsStudOptions()
    {
        var options = GetDefaultOptions();

        options.GetAdditionalStudsAsStuds = true;
        options.GetCopiedFrameStudsAsStuds = true;

        return options;
    }

    public static FrameBeamsOptions GetVerticalStudsSplitLinesOptions()
    {
        var options = GetDefaultOptions();

        options.GetVerticalAdditionalSupportStudsAsAdditionalStuds = false;

        return options;
    }

    public static FrameBeamsOptions GetLimitingFrameBoxesOptions()
    {
        var options = GetDefaultOptions();

        options.GetVerticalBlocksAsAdditionalStuds = false;

        return options;
    }
}
