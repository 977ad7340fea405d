/*
 * WPF window whose bindings come from a ServerUrlViewModel passed to SetDataContext after
 * construction.
 */
using System.Windows;

namespace BelneLia.ABE.SafetyPlugin.Views
{
    public partial class ServerUrlDialog: Window
    {
        public ServerUrlDialog()
        {
            InitializeComponent();
        }

        public void SetDataContext(ServerUrlViewModel viewModel)
        {
            DataContext = viewModel;
        }
    }
}
