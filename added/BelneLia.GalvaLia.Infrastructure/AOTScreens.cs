using System.Windows;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.GalvaLia.Infrastructure
{
    public static class AOTScreenType
    {
        public const string AOTConfigurationScreenFactoryKey = "AOTConfigurationScreenFactory";
    }

    /// <summary>
    /// Subject of a screen that shows plug-ins; Parameter carries what the screen shows.
    /// </summary>
    public class AOTPlugInScreenSubject : ScreenSubject
    {
        public object Parameter { get; set; }
    }

    /// <summary>
    /// The help topic id an element opens; inherited by its children.
    /// </summary>
    public static class AOTHelpProvider
    {
        public static readonly DependencyProperty HelpIdProperty =
            DependencyProperty.RegisterAttached("HelpId", typeof(string), typeof(AOTHelpProvider), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public static string GetHelpId(DependencyObject obj)
        {
            return (string)obj.GetValue(HelpIdProperty);
        }

        public static void SetHelpId(DependencyObject obj, string value)
        {
            obj.SetValue(HelpIdProperty, value);
        }
    }
}
