/*
 * Builds a ribbon button whose enabled state follows the Exchange adapter's initialization flag
 * through a one-way binding. The button's screen tip text then follows the button's own enabled
 * state through a nested converter, which picks the disabled or enabled text. A click starts an
 * Exchange search with an empty query, but only when the adapter reports success.
 */
using BelneLia.InContextGuidance.ExchangeControls.Images;
using BelneLia.InContextGuidance.ExchangeIntegration;
using BelneLia.InContextGuidance.Localization;

using Infragistics.Windows.Ribbon;

using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.InContextGuidance.ExchangeControls
{
  /// <summary>
  /// Represents a tool that opens the Exchange search GUI.
  /// </summary>
  public class ExchangeRibbonButtonTool : ButtonTool
  {
    /// <summary>
    /// Constructs a new ExchangeRibbonButtonTool.
    /// </summary>
    public ExchangeRibbonButtonTool()
    {
      Caption = InContextGuidanceResources.ExchangeTools_AspenKnowledgeRibbon_Caption;
      LargeImage = ImageResources.IxreRioExchangeButtonImg;
      // Binding to the adapter instead of copying the flag once lets the button's enabled state
      // track the adapter's value.
      SetBinding(IsEnabledProperty, new Binding("SuccessfullyInitialized") { Source = ExchangeAdapter.Default, Mode = BindingMode.OneWay });

      RibbonGroup.SetMaximumSize(this, RibbonToolSizingMode.ImageAndTextLarge);
      var screenTip = new XamRibbonScreenTip
      {
        Header = InContextGuidanceResources.ExchangeTools_AspenKnowledgeRibbon_Caption,
        FooterSeparatorVisibility = Visibility.Hidden,
      };
      // The source is this button's IsEnabled, so the tip text changes whenever the adapter
      // binding enables or disables the button.
      screenTip.SetBinding(
        System.Windows.Controls.ContentControl.ContentProperty,
        new Binding() { Source = this, Path = new PropertyPath(UIElement.IsEnabledProperty), Converter = new ToolTipContentConverter(), Mode = BindingMode.OneWay });
      ToolTip = screenTip;
    }

    protected override void OnClick()
    {
      // The search runs only after successful initialization; base.OnClick runs in both cases.
      if (ExchangeAdapter.Default.SuccessfullyInitialized)
        ExchangeAdapter.Default.SearchExchange("");
      base.OnClick();
    }

    /// <summary>
    /// Converts a bool value representing whether the Exchange is enabled/disabled into an appropriate string for use as tool tip.
    /// </summary>
    private class ToolTipContentConverter : IValueConverter
    {
      public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
      {
        // Casts the value straight to bool, so a null or non-bool value throws.
        if (!((bool)value))
          return InContextGuidanceResources.ExchangeTools_AspenKnowledgeRibbon_Tooltip_Disabled;
        else
          return InContextGuidanceResources.ExchangeTools_AspenKnowledgeRibbon_Tooltip_Enabled;
      }

      public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
      {
        // The binding is one-way, so no value is ever converted back.
        throw new NotSupportedException();
      }
    }
  }
}
