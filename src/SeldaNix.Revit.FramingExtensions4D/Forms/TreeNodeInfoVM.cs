namespace SeldaNix.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Display data for one tree node: caption, tree icon pack URI, TAG and preview image key.
    /// IsVisible starts true.
    /// </summary>
    public class TreeNodeInfoVM
    {
        public TreeNodeInfoVM(string displayName, string resourceImage, string tag, string previewResourceImage)
        {
            this.DisplayName = displayName;
            this.ResourceImage = resourceImage;
            this.TAG = tag;
            this.PreviewResourceImage = previewResourceImage;
        }

        public string DisplayName { get; set; }

        public string ResourceImage { get; set; }

        public string TAG { get; set; }

        public string PreviewResourceImage { get; set; }

        public bool IsVisible { get; set; } = true;
    }
}
