/*
 * WPF code-behind for a tab control. It tells its base class which view model type to use, then
 * builds the controls defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.Route
{
    /// <summary>
    /// Interaction logic for MMRoutes_Input.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRoutes.MMRoutes_Input")]
    public partial class MMRoutes_Input : MMTabTemplate
    {
        public MMRoutes_Input()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the XAML content is being built.
            ViewModelType = typeof(MMRoutes_Input_ViewModel);
            InitializeComponent();
        }
    }
}
