/*
 * Holds the switches that pick which opening framing members a fetch returns: king, the trimmer
 * variants, the cripples and the header and sill frame studs. It also holds which frame side to
 * use and whether build-in-place items are skipped. The static presets each return a new instance.
 * GetKingsAndTrimmers is built on top of GetNoneSettings. The public fields and the
 * XmlSerialization import let the settings pass through XML, except for the trimmer filter.
 */
using System.Xml.Serialization;
using CallaRix.Revit.FramingExtensions4D.Frame;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Services.GetFrameElement;

public class FetchOpeningVerticalLinesAndBeamsSettings
{
    /// <summary>
    /// Defaults to false, and GetNoneSettings is the only preset shown that sets it to true.
    /// </summary>
    public bool None;
    public bool GetOnlyMostInsideKingStud;
    public bool King = true;
    public bool Trimmer = true;
    public bool TopTrimmer = true;
    public bool BottomTrimmer = true;
    public bool TopCripple = true;
    public bool BottomCripple = true;
    public bool HeaderFrameStud = true;
    public bool SillFrameStud = true;
    /// <summary>
    /// Defaults to LeftAndRight, and none of the presets change it.
    /// </summary>
    private FrameSide _side = FrameSide.LeftAndRight;

    public FrameSide Side
    {
        get => _side;
        set => _side = value;
    }
    
    /// <summary>
    /// Defaults to true, and GetAllSettings is the only preset that lets the caller choose this
    /// value.
    /// </summary>
    public bool DontTakeBuildInPlace = true;

    /// <summary>
    /// Because of XmlIgnore, the filter is never written to XML, and a deserialized instance gets a
    /// fresh filter from the initializer.
    /// </summary>
    [XmlIgnore]
    public FetchTrimersFilter TrimmersFilter = new();

    /// <summary>
    /// Turns on only King together with GetOnlyMostInsideKingStud, while None keeps its default of
    /// false.
    /// </summary>
    public static FetchOpeningVerticalLinesAndBeamsSettings GetOnlyMostInsideKingsSettings()
    {
        return new FetchOpeningVerticalLinesAndBeamsSettings
        {
            GetOnlyMostInsideKingStud = true,
            King = true,
            Trimmer = false,
            TopTrimmer = false,
            BottomTrimmer = false,
            TopCripple = false,
            BottomCripple = false,
            HeaderFrameStud = false,
            SillFrameStud = false
        };
    }
    public static FetchOpeningVerticalLinesAndBeamsSettings GetAllSettings(bool doNotTakeBuildInPlace)
    {
        return new FetchOpeningVerticalLinesAndBeamsSettings
        {
            None = false,
            GetOnlyMostInsideKingStud = false,
            King = true,
            Trimmer = true,
            TopTrimmer = true,
            BottomTrimmer = true,
            TopCripple = true,
            BottomCripple = true,
            HeaderFrameStud = true,
            SillFrameStud = true,
            DontTakeBuildInPlace = doNotTakeBuildInPlace
        };
    }

    public static FetchOpeningVerticalLinesAndBeamsSettings GetNoneSettings()
    {
        return new FetchOpeningVerticalLinesAndBeamsSettings
        {
            None = true,
            GetOnlyMostInsideKingStud = false,
            King = false,
            Trimmer = false,
            TopTrimmer = false,
            BottomTrimmer = false,
            TopCripple = false,
            BottomCripple = false,
            HeaderFrameStud = false,
            SillFrameStud = false
        };
    }

    public static FetchOpeningVerticalLinesAndBeamsSettings GetKingsAndTrimmers()
    {
        // Starting from the none preset turns every member flag off, so only None, King and
        // Trimmer differ from it, and DontTakeBuildInPlace stays true.
        var settings = GetNoneSettings();

        settings.None = false;
        settings.King = true;
        settings.Trimmer = true;

        return settings;
    }
}
