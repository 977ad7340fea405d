/*
 * Declares a tab template and the view model that the template's constructor assigns as its
 * ViewModelType. The view model registers one variable, CASPEC5, and one tab item. The tab item's
 * completeness path refers to that variable by the "@CASPEC5" entry. Both members are exposed only
 * as read-only getters over their registered declarations.
 */
namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;

    public class MMBatchSep_ColumnInternals_OptionsManager_ViewModel : BatchSepColumnInternalsViewModel
    {
        public static readonly CxvPropertyDeclaration CASPEC5_Property = CxvPropertyDeclaration.Register
        (
            "CASPEC5",
            typeof(MMBatchSep_ColumnInternals_OptionsManager_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.@parent.@parent.CC Nodes.CASPEC5"
            }
        );

        public object CASPEC5
        {
            get { return GetValue(CASPEC5_Property); }
        }

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register
        (
            "tab0_var",
            typeof(MMBatchSep_ColumnInternals_OptionsManager_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths = { "@CASPEC5" }
            }
        );

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        public MMBatchSep_ColumnInternals_OptionsManager_ViewModel()
        {
        }

    }


    [ProgId("BatchSep.ColumnInternals_OptionsManager")]
    public partial class MMBatchSep_ColumnInternals_OptionsManager : MMTabTemplate
    {
        public MMBatchSep_ColumnInternals_OptionsManager()
        {
            ViewModelType = typeof(MMBatchSep_ColumnInternals_OptionsManager_ViewModel);
            InitializeComponent();
        }

    }
}
