/*
 * Backs a three-tab page of pipeline options. Seven variable properties bind to nodes under
 * "@main.CC Nodes", and each instance property returns GetValue for its declaration. Three
 * tab-item properties decide each tab's state: every tab names one of those variables as
 * accessible and another as entered, by property name with an "@" prefix. All declarations are
 * static readonly fields initialised in declaration order when the type is first used.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.Converters;

    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;

    public class MMPipeline_Conver_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each getter below returns the current data object for its registered declaration; the
        /// view binds to these names.
        /// </summary>
        public object BBCOEF
        {
            get
            {
                return GetValue(BBCOEF_Property);
            }
        }
        public object OPTIONINT
        {
            get
            {
                return GetValue(OPTIONINT_Property);
            }
        }
        public object OPTIONIN1
        {
            get
            {
                return GetValue(OPTIONIN1_Property);
            }
        }
        public object OPTIONIN2
        {
            get
            {
                return GetValue(OPTIONIN2_Property);
            }
        }
        public object ENTINTEG
        {
            get
            {
                return GetValue(ENTINTEG_Property);
            }
        }
        public object ENTCORROPT
        {
            get
            {
                return GetValue(ENTCORROPT_Property);
            }
        }
        public object ENTBBCOEF
        {
            get
            {
                return GetValue(ENTBBCOEF_Property);
            }
        }
        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }
        public object tab1_var
        {
            get
            {
                return GetValue(tab1_var_Property);
            }
        }
        public object tab2_var
        {
            get
            {
                return GetValue(tab2_var_Property);
            }
        }

        /// <summary>
        /// Every variable declaration maps one property name to the CC Nodes entry of the same
        /// name, so renaming a property here does not change its data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration BBCOEF_Property = CxvPropertyDeclaration.Register("BBCOEF", typeof(MMPipeline_Conver_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.BBCOEF" });
        public static readonly CxvPropertyDeclaration OPTIONINT_Property = CxvPropertyDeclaration.Register("OPTIONINT", typeof(MMPipeline_Conver_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.OPTIONINT" });
        public static readonly CxvPropertyDeclaration OPTIONIN1_Property = CxvPropertyDeclaration.Register("OPTIONIN1", typeof(MMPipeline_Conver_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.OPTIONIN1" });
        public static readonly CxvPropertyDeclaration OPTIONIN2_Property = CxvPropertyDeclaration.Register("OPTIONIN2", typeof(MMPipeline_Conver_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.OPTIONIN2" });
        public static readonly CxvPropertyDeclaration ENTINTEG_Property = CxvPropertyDeclaration.Register("ENTINTEG", typeof(MMPipeline_Conver_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ENTINTEG" });
        public static readonly CxvPropertyDeclaration ENTCORROPT_Property = CxvPropertyDeclaration.Register("ENTCORROPT", typeof(MMPipeline_Conver_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ENTCORROPT" });
        public static readonly CxvPropertyDeclaration ENTBBCOEF_Property = CxvPropertyDeclaration.Register("ENTBBCOEF", typeof(MMPipeline_Conver_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ENTBBCOEF" });
        /// <summary>
        /// tab0 depends on OPTIONINT and ENTINTEG, tab1 on OPTIONIN2 and ENTCORROPT, and tab2 on
        /// BBCOEF and ENTBBCOEF; each path string must match a property name registered above.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPipeline_Conver_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@OPTIONINT" }, EnteredDataPaths = { "@ENTINTEG" } });
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPipeline_Conver_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@OPTIONIN2" }, EnteredDataPaths = { "@ENTCORROPT" } });
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPipeline_Conver_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@BBCOEF" }, EnteredDataPaths = { "@ENTBBCOEF" } });
    }
}
