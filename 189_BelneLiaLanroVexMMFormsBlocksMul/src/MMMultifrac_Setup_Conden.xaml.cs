/*
 * Builds the tab page whose view model is MMMultifrac_Setup_Conden_ViewModel; the page's bindings,
 * enable states and custom edit handling all come from that view model.
 */
using System.Runtime.InteropServices;
using System.Windows;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Interaction logic for MMMultifrac_Setup_Conden.xaml
    /// </summary>
    [ProgId("MMMultifrac.MMMultifrac_Setup_Conden")]
    public partial class MMMultifrac_Setup_Conden : BelneLia.LanroVex.MMControls.MMTabPage
    {     
        #region Construction

        /// <summary>
        /// Initializes a new instance of the MMMultifrac_Setup_Conden class. 
        /// </summary>
        public MMMultifrac_Setup_Conden()
        {
            // The view model type is assigned before InitializeComponent builds the XAML content.
            ViewModelType = typeof(MMMultifrac_Setup_Conden_ViewModel);
			InitializeComponent();
        }
        #endregion
    }
}
