namespace BelneLia.EDR.Infrastructure.CommonView
{
    using System;
    using System.Globalization;
    using System.Windows.Data;
    using System.Windows.Markup;
    using ATVInterfacesVB;

    /// <summary>
    /// Shows the engine's vocabulary text for Key in the language of the application of the
    /// screen's view model (its App); the key itself while no application is bound.
    /// </summary>
    [MarkupExtensionReturnType(typeof(object))]
    public class BindEDR : MarkupExtension, IValueConverter
    {
        public string Key { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            Binding binding = new Binding("App") { Converter = this, Mode = BindingMode.OneWay, FallbackValue = Key };
            return binding.ProvideValue(serviceProvider);
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            IATVApp app = value as IATVApp;
            IATVService service = app == null ? null : app.ATVService as IATVService;
            string text = service == null ? null : service.GetVocab(app.Name, Key, app.Language);
            return string.IsNullOrEmpty(text) ? Key : text;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
