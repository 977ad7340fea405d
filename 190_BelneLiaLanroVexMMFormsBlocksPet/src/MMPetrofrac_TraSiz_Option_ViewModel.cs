/*
 * Declares the bindable values for an options page. Each static declaration ties a property name
 * to a data path, mostly under @main.Input, and the matching instance getter returns whatever
 * GetValue yields for that declaration. Four entries are plain variable bindings. One is a
 * drop-down that maps two labelled choices onto a single input path. The last is a string-exposed
 * variable whose enabled and visible states follow two separate CC Nodes tests. No setters are
 * declared, so the class only exposes values.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    
    
    public class MMPetrofrac_TraSiz_Option_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The registered name text is the same as the getter's name below, and the getter passes
        /// this same declaration to GetValue, so keep the name and the getter aligned when
        /// renaming.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTS_Min_DCArea_var1_Property = CxvPropertyDeclaration.Register("lbtuTS_Min_DCArea_var1", typeof(MMPetrofrac_TraSiz_Option_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TS_MIN_DCA.@id" });
        
        public static readonly CxvPropertyDeclaration lbtuTS_Flood_Fac_var1_Property = CxvPropertyDeclaration.Register("lbtuTS_Flood_Fac_var1", typeof(MMPetrofrac_TraSiz_Option_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TS_FLOOD_FAC.@id" });
        
        /// <summary>
        /// A drop-down with one mapped variable and two options; its visibility is tied to the
        /// logical test at the GETSFLDME2 node rather than to any input value.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboFldme2_MultiMap_Property = CxvPropertyDeclaration.Register("cboFldme2_MultiMap", typeof(MMPetrofrac_TraSiz_Option_ViewModel), new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            // Options refer to this variable by its Name text, so each Variable
                            // field below must spell it exactly the same; the variable itself is
                            // bound to the TS_FLOOD_ME2 input path.
                            Name = "cboFldme2_display", DataPath = "@main.Input.TS_FLOOD_ME2.@id"
                        }
                    }, 
                    
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            // Each option pairs a shown label, a resource key for the localized
                            // label and an internal Value. Option 1 pairs cboFldme2_display with
                            // B960 and option 2 with B960-1, so these two strings are what the
                            // TS_FLOOD_ME2 path is mapped to.
                            Display = "Bulletin 960", DisplayResourceKey = "MMPetrofrac_TraSiz_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960", Value = "cboFldme2_MultiMapOption_1", Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboFldme2_display", Value = "B960"
                                }
                            }
                        }, 
                        
                        new CxvMultiMapOption()
                        {
                            Display = "Bulletin 960-1", DisplayResourceKey = "MMPetrofrac_TraSiz_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1", Value = "cboFldme2_MultiMapOption_2", Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboFldme2_display", Value = "B960-1"
                                }
                            }
                        }
                    }, 
                    IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.GETSFLDME2.@id" }
                });
        
        public static readonly CxvPropertyDeclaration lbtuTS_Over_Desi_var1_Property = CxvPropertyDeclaration.Register("lbtuTS_Over_Desi_var1", typeof(MMPetrofrac_TraSiz_Option_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TS_OVER_DSGN.@id" });
        
        public static readonly CxvPropertyDeclaration lbtuTS_Sysfac_var1_Property = CxvPropertyDeclaration.Register("lbtuTS_Sysfac_var1", typeof(MMPetrofrac_TraSiz_Option_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TS_SYSFAC.@id" });
        
        /// <summary>
        /// Unlike the other variables, this one is exposed as a string with its case kept as
        /// original. It has two separate conditions, enabled per GETSFLDMETH and visible per
        /// SHTSFLDMETH, so it can be shown yet disabled.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTS_Flood_Met_display_Property = CxvPropertyDeclaration.Register("cboTS_Flood_Met_display", typeof(MMPetrofrac_TraSiz_Option_ViewModel), new CxvVariableProperty() {
                    ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.TS_FLOOD_MET.@id", DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Original, IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.GETSFLDMETH.@id" }, IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHTSFLDMETH.@id" } });
        
        /// <summary>
        /// Returns the bound value as an object; no typed conversion happens here, so callers must
        /// convert it themselves.
        /// </summary>
        public object lbtuTS_Min_DCArea_var1
        {
            get
            {
                return this.GetValue(lbtuTS_Min_DCArea_var1_Property);
            }
        }
        
        public object lbtuTS_Flood_Fac_var1
        {
            get
            {
                return this.GetValue(lbtuTS_Flood_Fac_var1_Property);
            }
        }
        
        public object cboFldme2_MultiMap
        {
            get
            {
                return this.GetValue(cboFldme2_MultiMap_Property);
            }
        }
        
        public object lbtuTS_Over_Desi_var1
        {
            get
            {
                return this.GetValue(lbtuTS_Over_Desi_var1_Property);
            }
        }
        
        public object lbtuTS_Sysfac_var1
        {
            get
            {
                return this.GetValue(lbtuTS_Sysfac_var1_Property);
            }
        }
        
        public object cboTS_Flood_Met_display
        {
            get
            {
                return this.GetValue(cboTS_Flood_Met_display_Property);
            }
        }
        
        public MMPetrofrac_TraSiz_Option_ViewModel()
        {
        }
    }
}
