/*
 * Backs the filter's result tab. The page derives from MMTabTemplate rather than MMTabPage but
 * sets its view model the same way. The view model exposes the output MASSCONC value and a tab
 * item that lists that property as an accessible data path.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Automation;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Filter
{
    /// <summary>
    /// Interaction logic for MMFilter_Result.xaml
    /// </summary>
    [ProgId("MMFilter.MMFilter_Result")]
    public partial class MMFilter_Result : MMTabTemplate
    {
        /// <summary>
        /// Initializes a new instance of the MMFilter_Result class.
        /// </summary>
        public MMFilter_Result()
        {
            this.ViewModelType = typeof(MMFilter_Result_ViewModel);
            this.InitializeComponent();
        }
    }
    #region ViewModel
    public class MMFilter_Result_ViewModel : MMTabPageViewModel
    {
        #region MASSCONC
        public static readonly CxvPropertyDeclaration MASSCONC_Property = CxvPropertyDeclaration.Register("MASSCONC", typeof(MMFilter_Result_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.MASSCONC"
        }
        );
        public object MASSCONC { get { return this.GetValue(MASSCONC_Property); } }
        #endregion

        #region tab4_var
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMFilter_Result_ViewModel), new CxvTabItemProperty { AccessibleDataPaths={"@MASSCONC"}}
        );
        public object tab4_var { get { return this.GetValue(tab4_var_Property); } }
        #endregion
    }

    #endregion

}
