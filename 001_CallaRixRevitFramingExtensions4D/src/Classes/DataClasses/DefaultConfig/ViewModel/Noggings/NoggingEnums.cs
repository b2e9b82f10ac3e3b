namespace CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;

/// <summary>
/// Where a row of noggings is counted from.
/// </summary>
public enum ArrayFromTopBottom
{
    FromBottom,
    FromTop,
    FromMiddle,
    FromHigherElementInPairFromBottom,
    FromHigherElementInPairFromTop
}

/// <summary>
/// Which of two crossing elements is cut.
/// </summary>
public enum BridgingCutType
{
    None,
    BridgingElementCutsOtherElements,
    OtherElementsCutsBridgingElement
}

/// <summary>
/// The kind of element a cut setting belongs to; it picks the wording of the cut captions.
/// </summary>
public enum BridgingCutTypeSubTypes
{
    VerticalNogging,
    VerticalFreeNogging,
    VerticalSupportStud,
    OpeningElements,
    PlateWithStuds,
    BracingVertical,
    BracingNogging
}

/// <summary>
/// Where noggings may be placed.
/// </summary>
public enum NoggingPlacementLimits
{
    All,
    SkipOpenings,
    OnlyOpenings,
    OnlyWindowsCat,
    OnlyDoorsCat,
    OnlyOpeningsCat
}
