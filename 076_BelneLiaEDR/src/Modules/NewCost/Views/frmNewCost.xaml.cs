/*
 * Binds a window to a NewCostViewModel, hands it the grid, and on closing lets the model's
 * _statusClose flag decide whether the close goes ahead.
 */
using BelneLia.EDR.Modules.NewCost.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.ComponentModel;

namespace BelneLia.EDR.Modules.NewCost.Views
{
    public partial class frmNewCost : Window
    {
        public frmNewCost(NewCostViewModel vm)
        {
            InitializeComponent();
            DataContext = vm;
            // Must follow InitializeComponent, which creates grid.
            vm._grid = grid;
        }
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            NewCostViewModel m_vm = this.DataContext as NewCostViewModel;
            // At 0 the close command runs first; if it leaves -1, closing is cancelled and the
            // flag reset so the next attempt runs the command again.
            if (m_vm._statusClose == 0)
            {
                m_vm.CloseCommand.Execute("isWindowClose");

            }
            if (m_vm._statusClose == -1)
            {
                e.Cancel = true;
                m_vm._statusClose = 0;
            }
        }
    }
}
