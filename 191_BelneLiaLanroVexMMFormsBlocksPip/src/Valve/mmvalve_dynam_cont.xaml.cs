/*
 * Code-behind for the valve dynamic control tab page, linking it to MMValve_Dynam_Cont_ViewModel.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Valve
{
    /// <summary>
    /// Interaction logic for MMValve_Dynam_Cont.xaml
    /// </summary>
    public partial class MMValve_Dynam_Cont : MMTabPage
    {
        public MMValve_Dynam_Cont()
        {
            // Set before InitializeComponent, so the type is already in place while the XAML
            // content loads.
            ViewModelType = typeof(MMValve_Dynam_Cont_ViewModel);
            InitializeComponent();
        }
    }
}
