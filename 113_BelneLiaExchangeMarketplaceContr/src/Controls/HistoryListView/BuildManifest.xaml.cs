/*
 * Code-behind for a window that, after its XAML elements are created, fills each label, group-box
 * header, button caption and list column header with a localized string that the resource loader
 * looks up by key.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.HistoryListView
{
    public partial class BuildManifest : Window
    {
        public BuildManifest()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because the named elements that LoadText writes to
            // do not exist before it runs.
            LoadText();
        }

        private void LoadText()
        {
            this.TitleTextBolck.Text = Resource.ResourceLoader.LoadString("Title");
            this.AutorTextBlock.Text = Resource.ResourceLoader.LoadString("Author");
            this.OrganizationTextBlock.Text = Resource.ResourceLoader.LoadString("Organization");
            this.ContractEmaTextBlock.Text = Resource.ResourceLoader.LoadString("ContactEmail");
            this.ApptypeTextBlock.Text = Resource.ResourceLoader.LoadString("Type");
            this.ContenttypeTextBlock.Text = Resource.ResourceLoader.LoadString("ContentType");
            this.ProcessTextBlock.Text = Resource.ResourceLoader.LoadString("Process");
            this.DescriptionTextBlock.Text = Resource.ResourceLoader.LoadString("Description");
            this.BasicInfoGroupBox.Header = Resource.ResourceLoader.LoadString("BasicInformation");
            this.FilesGroupBox.Header = Resource.ResourceLoader.LoadString("Files");
            this.BuildButton.Content = Resource.ResourceLoader.LoadString("Build");
            this.CloseButton.Content = Resource.ResourceLoader.LoadString("Close");
            this.NameColum.Header=Resource.ResourceLoader.LoadString("Name");
            // The "Title" key is used twice, for the title label and for the title column header.
            this.TitleColum.Header = Resource.ResourceLoader.LoadString("Title");
            // The type column takes its text from the "Term_SourceContentType" key, not from
            // "Type" as the type label does.
            this.TypeColum.Header = Resource.ResourceLoader.LoadString("Term_SourceContentType");
        }
    }
}
