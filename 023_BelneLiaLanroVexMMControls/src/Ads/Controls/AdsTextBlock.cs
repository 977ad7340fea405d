using System.Windows;

namespace BelneLia.LanroVex.MMControls.Ads.Controls {

    /// <summary>
    /// ADS-enabled version of TextBlock
    /// </summary>
    /// <remarks>
    /// Is used to display constant::let's say label:text, and to
    /// get numeric values out of the ADS
    /// </remarks>
    public class AdsTextBlock : AdsTextControl {

        /// <summary>
        /// Points the default style key at this type so its own theme style applies instead of the
        /// base class style.
        /// </summary>
        static AdsTextBlock() {
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(AdsTextBlock),
                new FrameworkPropertyMetadata(typeof(AdsTextBlock))
            );        
        }
    }
}
