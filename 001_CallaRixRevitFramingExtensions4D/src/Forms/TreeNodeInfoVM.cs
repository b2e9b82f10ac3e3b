namespace CallaRix.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// What one node of the framing configuration tree shows: caption, tree icon, the TAG of the tab it fills and the
    /// name of its preview picture.
    /// </summary>
    public class TreeNodeInfoVM
    {
        public TreeNodeInfoVM(string displayName, string resourceImage, string tag, string previewResourceImage)
        {
            DisplayName = displayName;
            ResourceImage = resourceImage;
            TAG = tag;
            PreviewResourceImage = previewResourceImage;
        }

        public string DisplayName { get; set; }
        public string ResourceImage { get; set; }
        public string TAG { get; set; }
        public string PreviewResourceImage { get; set; }
        public bool IsVisible { get; set; } = true;
    }
}
