/*
 * Backs the tab form whose code-behind names this type as its view model. It binds two CC Nodes
 * values and four Output values, then declares four tab items whose path lists name those bindings
 * with an @ prefix instead of full data paths. Each tab uses one kind of list (complete, entered
 * or accessible). The getters only read through GetValue; nothing is set in this class.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    
    public class MMPetrofrac_TraSiz_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// TSOM and UNTSOPT come from CC Nodes, not Output; tab0 and tab1 refer to them, so
        /// renaming either registration also means changing the matching @ entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration TSOM_Property = CxvPropertyDeclaration.Register("TSOM", typeof(MMPetrofrac_TraSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.TSOM.@id" });
        
        /// <summary>
        /// These Output bindings are listed by the later tab items: DIAM3 and TOT_AREA by tab3_var,
        /// START_STG5 and STOP_STG6 by tab2_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration DIAM3_Property = CxvPropertyDeclaration.Register("DIAM3", typeof(MMPetrofrac_TraSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.DIAM3.@id" });
        
        public static readonly CxvPropertyDeclaration TOT_AREA_Property = CxvPropertyDeclaration.Register("TOT_AREA", typeof(MMPetrofrac_TraSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.TOT_AREA.@id" });
        
        public static readonly CxvPropertyDeclaration START_STG5_Property = CxvPropertyDeclaration.Register("START_STG5", typeof(MMPetrofrac_TraSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.START_STG5.@id" });
        
        public static readonly CxvPropertyDeclaration STOP_STG6_Property = CxvPropertyDeclaration.Register("STOP_STG6", typeof(MMPetrofrac_TraSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.STOP_STG6.@id" });
        
        public static readonly CxvPropertyDeclaration UNTSOPT_Property = CxvPropertyDeclaration.Register("UNTSOPT", typeof(MMPetrofrac_TraSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.UNTSOPT.@id" });
        
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_TraSiz_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@TSOM" } });
        
        /// <summary>
        /// Only this tab uses EnteredDataPaths, and it names just the UNTSOPT binding.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPetrofrac_TraSiz_ViewModel), new CxvTabItemProperty() { EnteredDataPaths = { "@UNTSOPT" } });
        
        /// <summary>
        /// tab2_var and tab3_var each list two Output bindings under AccessibleDataPaths, so they
        /// differ from the first two tabs in both list kind and entry count.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPetrofrac_TraSiz_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@START_STG5", "@STOP_STG6" } });
        
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMPetrofrac_TraSiz_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@DIAM3", "@TOT_AREA" } });
        
        public object TSOM
        {
            get
            {
                return this.GetValue(TSOM_Property);
            }
        }
        
        public object DIAM3
        {
            get
            {
                return this.GetValue(DIAM3_Property);
            }
        }
        
        public object TOT_AREA
        {
            get
            {
                return this.GetValue(TOT_AREA_Property);
            }
        }
        
        public object START_STG5
        {
            get
            {
                return this.GetValue(START_STG5_Property);
            }
        }
        
        public object STOP_STG6
        {
            get
            {
                return this.GetValue(STOP_STG6_Property);
            }
        }
        
        public object UNTSOPT
        {
            get
            {
                return this.GetValue(UNTSOPT_Property);
            }
        }
        
        /// <summary>
        /// Returns the tab item's value as an object; its shape comes from CxvTabItemProperty, not
        /// from this getter.
        /// </summary>
        public object tab0_var
        {
            get
            {
                return this.GetValue(tab0_var_Property);
            }
        }
        
        public object tab1_var
        {
            get
            {
                return this.GetValue(tab1_var_Property);
            }
        }
        
        public object tab2_var
        {
            get
            {
                return this.GetValue(tab2_var_Property);
            }
        }
        
        public object tab3_var
        {
            get
            {
                return this.GetValue(tab3_var_Property);
            }
        }
        
        public MMPetrofrac_TraSiz_ViewModel()
        {
        }
    }
}
