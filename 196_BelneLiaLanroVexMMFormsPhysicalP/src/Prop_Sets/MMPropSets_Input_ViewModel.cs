/*
 * View model for that tab. It exposes three values read from paths under @main.CC Nodes, two tab
 * items whose state is tied to those values by registered name, and one visibility flag. On the
 * first data update it sets the NotNeedType parameter and computes Prop_Visibility from two input
 * values; later updates leave the flag as it is.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Prop_Sets
{
    public class MMPropSets_Input_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration propsets_Property = CxvPropertyDeclaration.Register("propsets", typeof(MMPropSets_Input_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.MAIN" });
        public object propsets
        {
            get
            {
                return GetValue(propsets_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration qual_Property = CxvPropertyDeclaration.Register("qual", typeof(MMPropSets_Input_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.QUAL" });
        public object qual
        {
            get
            {
                return GetValue(qual_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration entqual_Property = CxvPropertyDeclaration.Register("entqual", typeof(MMPropSets_Input_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ENTQUAL" });
        public object entqual
        {
            get
            {
                return GetValue(entqual_Property);
            }
        }
        
        /// <summary>
        /// The complete state of this tab item comes from the propsets property declared above,
        /// which is referred to by its registered name.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPropSets_Input_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@propsets" } });
        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPropSets_Input_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@qual" }, EnteredDataPaths = { "@entqual" } });
        public object tab1_var
        {
            get
            {
                return GetValue(tab1_var_Property);
            }
        }


        /// <summary>
        /// This is a plain backing field, not a registered declaration. The setter raises
        /// PropertyChanged on every assignment, even when the value does not change.
        /// </summary>
        private Visibility _prop_Visibility;
        public Visibility Prop_Visibility
        {
            get
            {
                return _prop_Visibility;
            }
            set
            {
                _prop_Visibility = value;
                OnPropertyChanged("Prop_Visibility");
            }
        }

        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // IsInitialUpdate limits the parameter and visibility setup to the first update, so
            // later updates do not recompute the flag.
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("NotNeedType", "NotNull");
                SetVisibilities();
            }
        }

        private void SetVisibilities()
        {
            // RUN_CLASS is read from an absolute Top path, while ISPLUS is read relative to @main.
            String run_class = ExpandDataPathAndGet(@"Top.appModelV8.Setup.Main.Input.RUN_CLASS", "value").ValueToString();
            String ispus = ExpandDataPathAndGet(@"@main.Input.ISPLUS", "value").ValueToString();
                                                   
            // The comparisons are exact and case-sensitive. A null ISPLUS never equals "YES", so
            // it gives Visible, while a null RUN_CLASS counts as not "FLOWSHEET". For example,
            // "YES" with "FLOWSHEET" gives Visible, and "YES" with any other run class gives
            // Collapsed.
            if (ispus == "YES" && run_class != "FLOWSHEET")
                this.Prop_Visibility = Visibility.Collapsed;                                                    
            else
                this.Prop_Visibility = Visibility.Visible;                               
        }
    }
}
