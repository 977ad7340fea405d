// Stand-in for Infragistics.Win.Appearance: colours, image and font of an Infragistics WinForms element.
using System.Drawing;

namespace Infragistics.Win
{
    public class Appearance
    {
        public Appearance()
        {
            FontData = new FontData();
        }

        public Color BackColor { get; set; }

        public Color BackColor2 { get; set; }

        public GradientStyle BackGradientStyle { get; set; }

        public GradientAlignment BackGradientAlignment { get; set; }

        public Color BorderColor { get; set; }

        public Color ForeColor { get; set; }

        public object Image { get; set; }

        public FontData FontData { get; private set; }

        public TextTrimming TextTrimming { get; set; }

        /// <summary>Names of the members whose resources are applied even when empty.</summary>
        public string ForceApplyResources { get; set; }
    }

    public class FontData
    {
        public DefaultableBoolean Bold { get; set; }

        public DefaultableBoolean Italic { get; set; }

        public string Name { get; set; }

        public float SizeInPoints { get; set; }
    }
}
