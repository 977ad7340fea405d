/*
 * Code-behind for a WPF tab page whose XAML controls show petroleum characterization results, with
 * all data coming from MMPCCalc_Result_Summary_ViewModel.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization
{
    /// <summary>
    /// Interaction logic for MMPCCalc_Result_Summary.xaml
    /// </summary>
    [ProgId("MMADASet.MMPCCalc_Result_Summary")]
    public partial class MMPCCalc_Result_Summary : MMTabPage
    {
        #region Constructor
        public MMPCCalc_Result_Summary()
            : base()
        {
            // The view model type is assigned to the MMTabPage base before InitializeComponent
            // builds the XAML-declared controls.
            this.ViewModelType = typeof(MMPCCalc_Result_Summary_ViewModel);
            InitializeComponent();
        }
        #endregion
    }
}
