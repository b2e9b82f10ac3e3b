namespace CallaRix.Wpf.TreeListViewControl.TreeListViewCustom;

/// <summary>
/// Text-change behaviour of the tree list view; the preloader creates one to load its library.
/// </summary>
public class TextChangedBehavior
{
}
