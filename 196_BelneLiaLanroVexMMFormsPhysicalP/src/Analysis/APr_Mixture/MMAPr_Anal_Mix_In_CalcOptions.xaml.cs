/*
 * Tab page, registered for COM under a ProgID, that records which view model type it uses and then
 * loads its XAML-defined content.
 */
using System.Windows.Controls;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_Mixture
{
    [System.Runtime.InteropServices.ProgId("MMAPr_Anal_Mix.MMAPr_Anal_Mix_In_CalcOptions")]
    public partial class MMAPr_Anal_Mix_In_CalcOptions: MMTabPage
    {

        #region Construction

        public MMAPr_Anal_Mix_In_CalcOptions()
        {
            // The view model type is set before InitializeComponent runs, so it is already
            // assigned while the XAML content is built.
            ViewModelType = typeof(MMAPr_Anal_Mix_In_CalcOptions_ViewModel);
            InitializeComponent();
        }


        #endregion

    }
}
