// Stand-in for the XAML namespace that Prism 2's Microsoft.Practices.Composite.Presentation declares.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://www.codeplex.com/CompositeWPF", "Microsoft.Practices.Composite.Presentation.Regions")]
[assembly: XmlnsDefinition("http://www.codeplex.com/CompositeWPF", "Microsoft.Practices.Composite.Presentation.Commands")]
