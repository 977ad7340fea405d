/*
 * Binds a tab page to the output table at "@main.Output.Prop Data.PROPTAB" under the name
 * "accres". It also exposes a tab item property that lists "@accres" among its accessible data
 * paths. The template control below names this view model type before it builds its markup
 * content.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;


namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General
{
    public class MMAnalysis_Gen_Out_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration accres_Property = CxvPropertyDeclaration.Register("accres", typeof(MMAnalysis_Gen_Out_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.Prop Data.PROPTAB"});
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMAnalysis_Gen_Out_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = {"@accres"}});

        public object accres { get{ return GetValue(accres_Property); } }
        public object tab0_var { get{ return GetValue(tab0_var_Property); } }

    } // end of class

    [System.Runtime.InteropServices.ProgId("MMAnalysis_Gen.MMAnalysis_Gen_Out")]
    public partial class MMAnalysis_Gen_Out : MMTabTemplate
    {
        public MMAnalysis_Gen_Out()
        {
            // ViewModelType is set before InitializeComponent, so the binding type is already
            // known when the template content is built.
            ViewModelType = typeof(MMAnalysis_Gen_Out_ViewModel);
            this.InitializeComponent();
        }

        #region Variables
        
        #endregion
    }
}
