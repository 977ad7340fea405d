namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump {
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    /// <summary>
    /// MMPump_Result_ViewModel
    /// </summary>
    public class MMPump_Result_ViewModel : MMTabPageViewModel {
        
        /// <summary>
        /// Identifies the spsp dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration spsp_Property = CxvPropertyDeclaration.Register(
                "spsp", 
                typeof(MMPump_Result_ViewModel), 
                new CxvVariableProperty() {
                        DataPath = "@main.Output.SP-SPEED"});
        
        /// <summary>
        /// Identifies the susp dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration susp_Property = CxvPropertyDeclaration.Register(
                "susp", 
                typeof(MMPump_Result_ViewModel), 
                new CxvVariableProperty() {
                        DataPath = "@main.Output.SUCT_SPEED"});
        
        /// <summary>
        /// Identifies the headcoef dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration headcoef_Property = CxvPropertyDeclaration.Register(
                "headcoef", 
                typeof(MMPump_Result_ViewModel), 
                new CxvVariableProperty() {
                        DataPath = "@main.Output.HEAD-COF"});

        public static readonly CxvPropertyDeclaration utl_usage_Property = CxvPropertyDeclaration.Register(
                "utl_usage",
                typeof(MMPump_Result_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.UTL_USAGE"
                });

        /// <summary>
        /// Identifies the tab2_var dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
                "tab2_var", 
                typeof(MMPump_Result_ViewModel), 
                new CxvTabItemProperty() {
                        AccessibleDataPaths = { 
                                "@headcoef", 
                                "@spsp", 
                                "@susp"}});
        
        /// <summary>
        /// Identifies the tab3_var dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
                "tab3_var",
                typeof(MMPump_Result_ViewModel),
                new CxvTabItemProperty()
                {
                    AccessibleDataPaths = { 
                                "@utl_usage", 
                    }
                });
        
        /// <summary>
        /// Gets the value of <see cref="spsp"/> dependency property.
        /// </summary>
        public object spsp {
            // Specific speed read from Output.SP-SPEED; it is an output, so only a getter is
            // provided.
            get {
                return this.GetValue(spsp_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of <see cref="susp"/> dependency property.
        /// </summary>
        public object susp {
            // Suction speed read from Output.SUCT_SPEED.
            get {
                return this.GetValue(susp_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of <see cref="headcoef"/> dependency property.
        /// </summary>
        public object headcoef {
            // Head coefficient read from Output.HEAD-COF.
            get {
                return this.GetValue(headcoef_Property);
            }
        }

        /// <summary>
        /// Gets the value of <see cref="utl_usage"/> dependency property.
        /// </summary>
        public object utl_usage
        {
            get
            {
                // Returns the utility usage result, which is listed only on the third tab.
                return this.GetValue(utl_usage_Property);
            }
        }

        /// <summary>
        /// Gets the value of <see cref="tab2_var"/> dependency property.
        /// </summary>
        public object tab2_var {
            // The tab item state is derived from the three result paths it lists: "@headcoef",
            // "@spsp" and "@susp". These names refer to properties registered on this view model,
            // not raw data paths, so renaming a registration requires updating this list as well.
            get {
                return this.GetValue(tab2_var_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of <see cref="tab3_var"/> dependency property.
        /// </summary>
        public object tab3_var {
            // The third tab's state depends only on "@utl_usage". Adding another result to that
            // tab means adding its registered name to this list.
            get {
                return this.GetValue(tab3_var_Property);
            }
        }
    }
}
