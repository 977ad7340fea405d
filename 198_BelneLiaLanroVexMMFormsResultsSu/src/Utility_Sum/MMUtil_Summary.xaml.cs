/*
 * Code-behind for a tab template whose constructor sets MMUtil_Summary_ViewModel as the base view
 * model type and then builds the content declared in its XAML.
 */
using System.Runtime.InteropServices;

using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Results_Summary.Utility_Sum
{
    /// <summary>
    /// Interaction logic for MMUtil_Summary.xaml
    /// </summary>
    [ProgId("MMUtil_Sum.MMUtil_Summary")]
    public partial class MMUtil_Summary : MMTabTemplate
    {
        public MMUtil_Summary()
        {
            // The view model type is assigned before InitializeComponent runs, so it is already
            // set while the XAML content is being built.
            base.ViewModelType = typeof(MMUtil_Summary_ViewModel);
            InitializeComponent();
        }
    }
}
