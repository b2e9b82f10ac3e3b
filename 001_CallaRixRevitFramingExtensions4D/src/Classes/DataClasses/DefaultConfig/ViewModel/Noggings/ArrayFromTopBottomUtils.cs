/*
 * Extension predicates that sort ArrayFromTopBottom values into a top-based group and a
 * bottom-based group; FromMiddle joins the bottom group only in IsFromBottomWithCenter and belongs
 * to neither group otherwise.
 */
namespace CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;

public static class ArrayFromTopBottomUtils
{
    public static bool IsFromTop(this ArrayFromTopBottom enu) => enu == ArrayFromTopBottom.FromHigherElementInPairFromTop || enu == ArrayFromTopBottom.FromTop;

    public static bool IsFromBottom(this ArrayFromTopBottom enu) => enu == ArrayFromTopBottom.FromHigherElementInPairFromBottom ||
                                                                    enu == ArrayFromTopBottom.FromBottom;

    public static bool IsFromBottomWithCenter(this ArrayFromTopBottom enu) => IsFromBottom(enu) || enu == ArrayFromTopBottom.FromMiddle;
}
