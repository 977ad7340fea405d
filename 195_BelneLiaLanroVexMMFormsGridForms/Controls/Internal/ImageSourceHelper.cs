using BelneLia.Visualisation.CommonImages;

namespace BelneLia.LanroVex.MMForms.GridForms.Controls.Internal
{
    /// <summary>The image catalogues the grid forms take their icons from.</summary>
    public static class ImageSourceHelper
    {
        public static CommonImages CommonShellImages
        {
            get { return CommonImages.Instance; }
        }
    }
}
