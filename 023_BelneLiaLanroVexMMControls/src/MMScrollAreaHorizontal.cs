using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A scroll area whose records run across (one column per record, the fields down the side).
    /// </summary>
    public class MMScrollAreaHorizontal : MMScrollArea
    {
        static MMScrollAreaHorizontal()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMScrollAreaHorizontal), new FrameworkPropertyMetadata(typeof(MMScrollAreaHorizontal)));
        }
    }
}
