using System.Drawing;

namespace BelneLia.Exchange.Downloader
{
    /// <summary>
    /// One displayed property of a document set (label and value, optionally an image or formatted text).
    /// </summary>
    public class PropertyItem
    {
        public string FieldName { get; set; }
        public string FieldLabel { get; set; }
        public string DisplayValue { get; set; }
        /// <summary>The value holds XAML inlines for a MagicTextBlock.</summary>
        public bool IsMagicTex { get; set; }
        public Bitmap Image { get; set; }
    }
}
