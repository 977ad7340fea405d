using BelneLia.WpfControls.Engineering;
using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
  public class MMSlider : AesSlider
  {
    static MMSlider()
    {
      // Uses MMSlider as the style key so its own theme style applies instead of AesSlider's.
      DefaultStyleKeyProperty.OverrideMetadata(typeof (MMSlider), new FrameworkPropertyMetadata(typeof (MMSlider)));
    }
  }
}
