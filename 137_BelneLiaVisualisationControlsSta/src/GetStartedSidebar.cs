using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.StartPage
{
    /// <summary>
    /// The start page's "get started" links: what's new, search, tutorials, training, documentation and support,
    /// each running its command.
    /// </summary>
    public class GetStartedSidebar : UserControl
    {
        private readonly Image _WhatsNewImage = new Image { Width = 16, Height = 16, Margin = new Thickness(0, 0, 4, 0) };
        private readonly StackPanel _Links = new StackPanel();

        public GetStartedSidebar()
        {
            var whatsNew = new StackPanel { Orientation = Orientation.Horizontal };
            whatsNew.Children.Add(_WhatsNewImage);
            whatsNew.Children.Add(Link("What's New", () => WhatsNewCommand));
            _Links.Children.Add(whatsNew);
            _Links.Children.Add(Link("Search", () => SearchCommand));
            _Links.Children.Add(Link("Tutorials", () => TutorialsCommand));
            _Links.Children.Add(Link("Training", () => TrainingCommand));
            _Links.Children.Add(Link("Documentation", () => DocumentationCommand));
            _Links.Children.Add(Link("Customer Support", () => CustomerSupportCommand));
            Content = _Links;
        }

        public ImageSource WhatsNewImage
        {
            get { return _WhatsNewImage.Source; }
            set { _WhatsNewImage.Source = value; }
        }

        public ICommand WhatsNewCommand { get; set; }
        public ICommand SearchCommand { get; set; }
        public ICommand TutorialsCommand { get; set; }
        public ICommand TrainingCommand { get; set; }
        public ICommand DocumentationCommand { get; set; }
        public ICommand CustomerSupportCommand { get; set; }

        /// <summary>A link running the command the property holds when clicked (none when unset).</summary>
        private static TextBlock Link(string text, System.Func<ICommand> command)
        {
            var link = new Hyperlink(new Run(text));
            link.Click += (s, e) =>
            {
                ICommand c = command();
                if (c != null && c.CanExecute(null)) c.Execute(null);
            };
            return new TextBlock(link) { Margin = new Thickness(4, 2, 4, 2) };
        }
    }
}
