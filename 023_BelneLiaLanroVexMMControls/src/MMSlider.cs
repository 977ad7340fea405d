/*
 * Adds a slider with its own default style key and two dependency properties registered on
 * MMSlider: tick spacing, defaulting to 1.0, and snap-to-tick, defaulting to false.
 */
using BelneLia.WpfControls.Engineering;
using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
  public class MMSlider : AesSlider
  {
    static MMSlider()
    {
      DefaultStyleKeyProperty.OverrideMetadata(typeof (MMSlider), new FrameworkPropertyMetadata(typeof (MMSlider)));
    }

    /// <summary>Distance between tick marks (and snap steps).</summary>
    public static readonly DependencyProperty TickFrequencyProperty =
      DependencyProperty.Register("TickFrequency", typeof (double), typeof (MMSlider), new PropertyMetadata(1.0));

    public double TickFrequency
    {
      // The wrapper reads and writes only through the dependency property, so values from styles,
      // bindings or animations show up here too.
      get { return (double) GetValue(TickFrequencyProperty); }
      set { SetValue(TickFrequencyProperty, value); }
    }

    /// <summary>Whether the thumb moves only to tick marks.</summary>
    public static readonly DependencyProperty IsSnapToTickEnabledProperty =
      DependencyProperty.Register("IsSnapToTickEnabled", typeof (bool), typeof (MMSlider), new PropertyMetadata(false));

    public bool IsSnapToTickEnabled
    {
      get { return (bool) GetValue(IsSnapToTickEnabledProperty); }
      set { SetValue(IsSnapToTickEnabledProperty, value); }
    }
  }
}
