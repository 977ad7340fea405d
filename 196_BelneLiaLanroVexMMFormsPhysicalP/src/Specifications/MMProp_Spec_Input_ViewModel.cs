/*
 * Backs a tabbed input page. Five properties mirror data nodes under @main.CC Nodes or the choice
 * parameter, and three tab-item properties tie tab states to those properties by name. Every data
 * update recomputes CommonVisibility from the run class stored in the model. On the first update
 * the page also sets the NotNeedName and NotNeedType parameters to "NotNull".
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Specifications
{
    public class MMProp_Spec_Input_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration global_Property = CxvPropertyDeclaration.Register("global", typeof(MMProp_Spec_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MAIN" });
        public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register("choice", typeof(MMProp_Spec_Input_ViewModel), new CxvParameterProperty { Parameter = "choice" });
        public static readonly CxvPropertyDeclaration FlowSect_Property = CxvPropertyDeclaration.Register("FlowSect", typeof(MMProp_Spec_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MAIN2" });
        public static readonly CxvPropertyDeclaration entflow_Property = CxvPropertyDeclaration.Register("entflow", typeof(MMProp_Spec_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTFLOW" });
        public static readonly CxvPropertyDeclaration entref_Property = CxvPropertyDeclaration.Register("entref", typeof(MMProp_Spec_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTREF" });

        public object global { get { return GetValue(global_Property); } }
        public object choice { get { return GetValue(choice_Property); } }
        public object FlowSect { get { return GetValue(FlowSect_Property); } }
        public object entflow { get { return GetValue(entflow_Property); } }
        public object entref { get { return GetValue(entref_Property); } }

        #region Tab variables
        /// <summary>
        /// Tab-item properties refer to the properties above by name with an @ prefix. tab0 lists
        /// only a complete path, tab2 only an entered path, and tab1 lists both.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMProp_Spec_Input_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@global" }
        });

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMProp_Spec_Input_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@FlowSect" },
            EnteredDataPaths = { "@entflow" }
        });

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMProp_Spec_Input_ViewModel), new CxvTabItemProperty
        {
            EnteredDataPaths = { "@entref" }
        });

        public object tab0_var { get { return GetValue(tab0_var_Property); } }
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
        public object tab2_var { get { return GetValue(tab2_var_Property); } }
        #endregion

        protected override void OnUpdateData()
        {
            // Here the base update runs first and the initial parameters are set afterwards, the
            // reverse of the order in the rename dialog.
            base.OnUpdateData();
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("NotNeedName", "NotNull");
                ResolveUpdateParameter("NotNeedType", "NotNull");
            }

            // Runs on every update, not just the first, so a change of run class is picked up the
            // next time data is updated.
            SetVisibilities();
        }

        private void SetVisibilities()
        {
            string runClass = CxsConverter.ValueToString(ExpandDataPathAndGet("Top.appModelV8.Setup.Main.Input.RUN_CLASS", "value"));
            // The comparison is exact and case-sensitive: a RUN_CLASS of "ADA" or "PCES" collapses
            // the bound controls, while any other value, including an empty one, shows them.
            CommonVisibility = runClass == "ADA" || runClass == "PCES" ? Visibility.Collapsed : Visibility.Visible;
        }

        #region Binding Properties

        private Visibility _commonVisibility;

        /// <summary>
        /// hide or show similations type
        /// </summary>
        public Visibility CommonVisibility
        {
            get
            {
                return _commonVisibility;
            }
            set
            {
                _commonVisibility = value;
                // The setter raises the change notification on every assignment, even when the
                // value is unchanged, and SetVisibilities assigns it on each update.
                OnPropertyChanged("CommonVisibility");
            }
        }

        #endregion
    }
}
