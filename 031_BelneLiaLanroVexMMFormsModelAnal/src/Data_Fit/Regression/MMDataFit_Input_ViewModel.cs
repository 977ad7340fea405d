/*
 * Exposes form data to a tab page's bindings through declarations registered once per type with
 * CxvPropertyDeclaration.Register. There are seven rowN entries taken from named parameters, five
 * entries bound to data paths under "@main.CC Nodes", and four tabN_var entries whose path lists
 * use "@" plus names registered here, such as "@vary". Each public property is a read-only getter
 * that hands its static declaration to GetValue, so values flow from the declarations through the
 * base class and no field here stores them. OnUpdateData adds one step after the base update,
 * taken only on the initial update.
 */
namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Regression {
    using System.CodeDom.Compiler;
    using System.Windows;
    using System.Windows.Media.Animation;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.WpfControls.Engineering;
    
    /// <summary>
    /// MMDataFit_Input_ViewModel
    /// </summary>
    public class MMDataFit_Input_ViewModel : MMTabPageViewModel {
        
        /// <summary>
        /// Title: MMDataFit_Input_ViewModel
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration row0_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("row0", typeof(MMDataFit_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                        Parameter = "row0"});
        
        /// <summary>
        /// Title: MMDataFit_Input_ViewModel
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration row1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("row1", typeof(MMDataFit_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                        Parameter = "row1"});
        
        /// <summary>
        /// Title: MMDataFit_Input_ViewModel
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration row2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("row2", typeof(MMDataFit_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                        Parameter = "row2"});
        
        /// <summary>
        /// Title: MMDataFit_Input_ViewModel
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration row3_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("row3", typeof(MMDataFit_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                        Parameter = "row3"});
        
        /// <summary>
        /// Title: MMDataFit_Input_ViewModel
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration row4_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("row4", typeof(MMDataFit_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                        Parameter = "row4"});
        
        /// <summary>
        /// Title: MMDataFit_Input_ViewModel
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration row5_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("row5", typeof(MMDataFit_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                        Parameter = "row5"});
        
        /// <summary>
        /// Title: MMDataFit_Input_ViewModel
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration row6_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("row6", typeof(MMDataFit_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                        Parameter = "row6"});
        
        /// <summary>
        /// Title: MMDataFit_Input_ViewModel
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration vry1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("vry1", typeof(MMDataFit_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                        DataPath = "@main.CC Nodes.VRY1"});
        
        /// <summary>
        /// Title: MMDataFit_Input_ViewModel
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration haspar_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("haspar", typeof(MMDataFit_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                        DataPath = "@main.CC Nodes.HASPAR"});
        
        /// <summary>
        /// Title: MMDataFit_Input_ViewModel
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration data_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("data", typeof(MMDataFit_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                        DataPath = "@main.CC Nodes.DATA"});
        
        /// <summary>
        /// Title: MMDataFit_Input_ViewModel
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration param_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("param", typeof(MMDataFit_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                        DataPath = "@main.CC Nodes.PARAM"});
        
        /// <summary>
        /// Title: MMDataFit_Input_ViewModel
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration aparam_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("aparam", typeof(MMDataFit_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                        DataPath = "@main.CC Nodes.APARAM"});
        
        /// <summary>
        /// Title: MMDataFit_Input_ViewModel
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration vary_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("vary", typeof(MMDataFit_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                        DataPath = "@main.CC Nodes.VARY"});
        
        /// <summary>
        /// Title: MMDataFit_Input_ViewModel
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab0_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab0_var", typeof(MMDataFit_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty() {
                        CompleteDataPaths = {
                            "@data"}});
        
        /// <summary>
        /// Title: MMDataFit_Input_ViewModel
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab1_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab1_var", typeof(MMDataFit_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty() {
                        CompleteDataPaths = {
                            "@haspar",
                            "@vry1"}, EnteredDataPaths = {
                            "@vary"}});
        
        /// <summary>
        /// Title: MMDataFit_Input_ViewModel
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab2_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab2_var", typeof(MMDataFit_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty() {
                        EnteredDataPaths = {
                            "@param"}});
        
        /// <summary>
        /// Title: MMDataFit_Input_ViewModel
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab3_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab3_var", typeof(MMDataFit_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty() {
                        EnteredDataPaths = {
                            "@aparam"}});
        
        /// <summary>
        /// Title: row0
        /// </summary>
        public object row0 {
            // With no setter, row0 can only be read; its value is whatever GetValue yields for the
            // declaration tied to the parameter named "row0".
            get {
                return this.GetValue(row0_Property);
            }
        }
        
        /// <summary>
        /// Title: row1
        /// </summary>
        public object row1 {
            // The declaration passed to GetValue must be row1_Property; pairing this getter with
            // another row's declaration would still compile but would show that row's parameter
            // instead.
            get {
                return this.GetValue(row1_Property);
            }
        }
        
        /// <summary>
        /// Title: row2
        /// </summary>
        public object row2 {
            // Backed by the parameter named "row2", so changing the Parameter string in
            // row2_Property changes what this returns without touching this getter.
            get {
                return this.GetValue(row2_Property);
            }
        }
        
        /// <summary>
        /// Title: row3
        /// </summary>
        public object row3 {
            // The name passed to Register matches this property's name, as it does for every
            // property in this class.
            get {
                return this.GetValue(row3_Property);
            }
        }
        
        /// <summary>
        /// Title: row4
        /// </summary>
        public object row4 {
            // Typed as object, so callers get no compile-time check on the parameter's value and
            // must cast it themselves.
            get {
                return this.GetValue(row4_Property);
            }
        }
        
        /// <summary>
        /// Title: row5
        /// </summary>
        public object row5 {
            // No field in this class caches the result, so each read goes back to GetValue and any
            // caching is left to the base class.
            get {
                return this.GetValue(row5_Property);
            }
        }
        
        /// <summary>
        /// Title: row6
        /// </summary>
        public object row6 {
            // This is the last of the seven parameter-backed rows, row0 through row6; unlike the
            // entries below, its declaration uses CxvParameterProperty rather than a data path.
            get {
                return this.GetValue(row6_Property);
            }
        }
        
        /// <summary>
        /// Title: vry1
        /// </summary>
        public object vry1 {
            // Reads the value declared at "@main.CC Nodes.VRY1"; the string "@vry1" in tab1_var's
            // complete list matches this entry's registered name.
            get {
                return this.GetValue(vry1_Property);
            }
        }
        
        /// <summary>
        /// Title: haspar
        /// </summary>
        public object haspar {
            // Backed by "@main.CC Nodes.HASPAR" and named as "@haspar" in tab1_var's complete list
            // alongside "@vry1".
            get {
                return this.GetValue(haspar_Property);
            }
        }
        
        /// <summary>
        /// Title: data
        /// </summary>
        public object data {
            // Backed by "@main.CC Nodes.DATA"; "@data" is the only path tab0_var lists, under
            // CompleteDataPaths.
            get {
                return this.GetValue(data_Property);
            }
        }
        
        /// <summary>
        /// Title: param
        /// </summary>
        public object param {
            // Backed by "@main.CC Nodes.PARAM"; "@param" appears only in tab2_var's entered list.
            get {
                return this.GetValue(param_Property);
            }
        }
        
        /// <summary>
        /// Title: aparam
        /// </summary>
        public object aparam {
            // Backed by "@main.CC Nodes.APARAM"; "@aparam" appears only in tab3_var's entered
            // list.
            get {
                return this.GetValue(aparam_Property);
            }
        }
        
        /// <summary>
        /// Title: vary
        /// </summary>
        public object vary {
            // Backed by "@main.CC Nodes.VARY"; tab1_var lists "@vary" under EnteredDataPaths, not
            // with haspar and vry1 under CompleteDataPaths.
            get {
                return this.GetValue(vary_Property);
            }
        }
        
        /// <summary>
        /// Title: tab0_var
        /// </summary>
        public object tab0_var {
            // Declared with CxvTabItemProperty, so its value comes from a declaration built on
            // path lists rather than on a single parameter or data path; only "@data" is listed,
            // and only in the complete list.
            get {
                return this.GetValue(tab0_var_Property);
            }
        }
        
        /// <summary>
        /// Title: tab1_var
        /// </summary>
        public object tab1_var {
            // The only tab item entry with both lists filled: two complete paths, "@haspar" and
            // "@vry1", and one entered path, "@vary".
            get {
                return this.GetValue(tab1_var_Property);
            }
        }
        
        /// <summary>
        /// Title: tab2_var
        /// </summary>
        public object tab2_var {
            // Like tab3_var, this entry lists entered paths only, here just "@param", and has no
            // complete list.
            get {
                return this.GetValue(tab2_var_Property);
            }
        }
        
        /// <summary>
        /// Title: tab3_var
        /// </summary>
        public object tab3_var {
            // If a name such as "aparam" is renamed at its Register call, the "@aparam" string in
            // this declaration must change too, since nothing ties them together at compile time.
            get {
                return this.GetValue(tab3_var_Property);
            }
        }
        
        /// <summary>
        /// Title: MMDataFit_Input_ViewModel Member
        /// </summary>
        protected override void OnUpdateData() {
            // The base update runs first, so whatever it does has already happened when
            // IsInitialUpdate is checked below.
            base.OnUpdateData();
            // Only the initial update takes this branch; later calls to OnUpdateData run the base
            // update alone.
            if (this.IsInitialUpdate) {
                // The two string arguments are passed to the base class's resolver as they stand,
                // and ResolveUpdateParameter is called nowhere else in this class.
                this.ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }
    }
}
