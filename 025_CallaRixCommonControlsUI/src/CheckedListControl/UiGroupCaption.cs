namespace CallaRix.CommonControls.UI.CheckedListControl
{
    /// <summary>
    /// Caption of an option group; its picture names tell which preview the option shows.
    /// </summary>
    public class UiGroupCaption
    {
        public string DisplayImage { get; set; }
        public string DisplayImageSecondary { get; set; }
    }
}
