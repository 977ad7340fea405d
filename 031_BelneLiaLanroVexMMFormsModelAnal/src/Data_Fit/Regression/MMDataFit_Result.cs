/*
 * Defines a tab template view for data-fit results that sets its view model type and loads its
 * XAML. The paired view model adds nothing to MMTabPageViewModel.
 */
using BelneLia.LanroVex.MMControls;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Interop;
using System.Windows.Markup;


namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Regression
{
    [ProgId("MMDataFit.MMDataFit_Result")]
    public partial class MMDataFit_Result : MMTabTemplate
    {

        #region
        public MMDataFit_Result()
            : base()
        {
            ViewModelType = typeof(MMDataFit_Result_ViewModel);
			InitializeComponent();
        }
        #endregion
    }


    // View model for MMDataFit_Result.xaml

    public class MMDataFit_Result_ViewModel : MMTabPageViewModel
    {
    }
}
