/*
 * Window whose bindings resolve against a CreateWorkspaceViewModel that the caller supplies
 * through SetDataContext after construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.ABE.SafetyPlugin.Views
{
    public partial class CreateWorkspaceDialog : Window
    {
        public CreateWorkspaceDialog()
        {
            InitializeComponent();
        }

        public void SetDataContext(CreateWorkspaceViewModel viewModel)
        {
            this.DataContext = viewModel;
        }
    }
}
