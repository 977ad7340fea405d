using System.Windows;
using System.Windows.Controls;

namespace Belnelia.Enterprise.CommonDialogs
{
    /// <summary>The about box's list of the product's modules: name, version and description.</summary>
    internal class ModuleBox : Window
    {
        private readonly ListView list = new ListView();

        public ModuleBox()
        {
            Title = "Modules";
            Width = 480;
            Height = 320;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            GridView view = new GridView();
            view.Columns.Add(new GridViewColumn { Header = "Name", DisplayMemberBinding = new System.Windows.Data.Binding("Name") });
            view.Columns.Add(new GridViewColumn { Header = "Version", DisplayMemberBinding = new System.Windows.Data.Binding("Version") });
            view.Columns.Add(new GridViewColumn { Header = "Description", DisplayMemberBinding = new System.Windows.Data.Binding("Description") });
            list.View = view;
            Content = list;
        }

        public ModuleInfo[] Modules
        {
            get { return (ModuleInfo[])list.ItemsSource; }
            set { list.ItemsSource = value; }
        }
    }
}
