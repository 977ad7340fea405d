// Stand-in for the XAML namespace that the Infragistics data presenter declares.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]
