/*
 * Declares the values for one tab page view model, all registered once per type in static fields
 * through CxvPropertyDeclaration.Register with this class as owner. Each plain value is a
 * CxvVariableProperty whose DataPath points at a node under "@main.CC Nodes". Each of the seven
 * tab values is a CxvTabItemProperty whose lists hold "@name" entries, and each entry matches a
 * name registered here. Instances keep no state of their own: each public property is a read-only
 * getter that passes its declaration to the inherited GetValue. The static fields initialise in
 * the order they are written.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Adds only the declarations below and their getters to the inherited MMTabPageViewModel
    /// behaviour. No member here has a setter, so a value can't be changed through this class's own
    /// surface.
    /// </summary>
    public class MMRadfrac_Setup_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MAIN1_Property = CxvPropertyDeclaration.Register("MAIN1", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.MAIN1" });
        public static readonly CxvPropertyDeclaration MAIN2_Property = CxvPropertyDeclaration.Register("MAIN2", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.MAIN2" });
        public static readonly CxvPropertyDeclaration MAIN3_Property = CxvPropertyDeclaration.Register("MAIN3", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.MAIN3" });
        public static readonly CxvPropertyDeclaration MAIN4_Property = CxvPropertyDeclaration.Register("MAIN4", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.MAIN4" });
        public static readonly CxvPropertyDeclaration THRB4_Property = CxvPropertyDeclaration.Register("THRB4", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.THRB4" });
        /// <summary>
        /// TPH1B is listed by both tab0_var and tab6_var, so one value takes part in two tab items.
        /// TPH4 is shared by the same two tabs in the same way.
        /// </summary>
        public static readonly CxvPropertyDeclaration TPH1B_Property = CxvPropertyDeclaration.Register("TPH1B", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.TPH1B" });
        public static readonly CxvPropertyDeclaration TPH4_Property = CxvPropertyDeclaration.Register("TPH4", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.TPH4" });
        public static readonly CxvPropertyDeclaration TPH7_Property = CxvPropertyDeclaration.Register("TPH7", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.TPH7" });
        /// <summary>
        /// FEED11 is one of three values, with FEED12 and FEED13, that appear in both tab0_var and
        /// tab1_var. The other FEED values belong to tab1_var only.
        /// </summary>
        public static readonly CxvPropertyDeclaration FEED11_Property = CxvPropertyDeclaration.Register("FEED11", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.FEED11" });
        public static readonly CxvPropertyDeclaration FEED13_Property = CxvPropertyDeclaration.Register("FEED13", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.FEED13" });
        public static readonly CxvPropertyDeclaration CHCV2_Property = CxvPropertyDeclaration.Register("CHCV2", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.CHCV2" });
        public static readonly CxvPropertyDeclaration RHCV2_Property = CxvPropertyDeclaration.Register("RHCV2", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.RHCV2" });
        public static readonly CxvPropertyDeclaration L3R_Property = CxvPropertyDeclaration.Register("L3R", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.L3R" });
        public static readonly CxvPropertyDeclaration TPH1_Property = CxvPropertyDeclaration.Register("TPH1", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.TPH1" });
        public static readonly CxvPropertyDeclaration TPH2_Property = CxvPropertyDeclaration.Register("TPH2", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.TPH2" });
        public static readonly CxvPropertyDeclaration FEED1_Property = CxvPropertyDeclaration.Register("FEED1", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.FEED1" });
        public static readonly CxvPropertyDeclaration FEED2_Property = CxvPropertyDeclaration.Register("FEED2", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.FEED2" });
        public static readonly CxvPropertyDeclaration FEED3_Property = CxvPropertyDeclaration.Register("FEED3", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.FEED3" });
        public static readonly CxvPropertyDeclaration FEED4_Property = CxvPropertyDeclaration.Register("FEED4", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.FEED4" });
        public static readonly CxvPropertyDeclaration FPL_Property = CxvPropertyDeclaration.Register("FPL", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.FPL" });
        public static readonly CxvPropertyDeclaration FL1W_Property = CxvPropertyDeclaration.Register("FL1W", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.FL1W" });
        /// <summary>
        /// DECSTAGE is listed by tab1_var alone, as the first entry in that list's ordinal string
        /// order.
        /// </summary>
        public static readonly CxvPropertyDeclaration DECSTAGE_Property = CxvPropertyDeclaration.Register("DECSTAGE", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.DECSTAGE" });
        public static readonly CxvPropertyDeclaration FEED12_Property = CxvPropertyDeclaration.Register("FEED12", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.FEED12" });
        public static readonly CxvPropertyDeclaration FEED14_Property = CxvPropertyDeclaration.Register("FEED14", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.FEED14" });
        public static readonly CxvPropertyDeclaration FEED15_Property = CxvPropertyDeclaration.Register("FEED15", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.FEED15" });
        public static readonly CxvPropertyDeclaration PRES_Property = CxvPropertyDeclaration.Register("PRES", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.PRES" });
        public static readonly CxvPropertyDeclaration PRES1_Property = CxvPropertyDeclaration.Register("PRES1", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.PRES1" });
        public static readonly CxvPropertyDeclaration FH2O_Property = CxvPropertyDeclaration.Register("FH2O", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.FH2O" });
        public static readonly CxvPropertyDeclaration BKOP1_Property = CxvPropertyDeclaration.Register("BKOP1", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.BKOP1" });
        public static readonly CxvPropertyDeclaration BKOP_Property = CxvPropertyDeclaration.Register("BKOP", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.BKOP" });
        public static readonly CxvPropertyDeclaration PRES11_Property = CxvPropertyDeclaration.Register("PRES11", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.PRES11" });
        /// <summary>
        /// THRB2 appears only in tab5_var's AccessibleDataPaths and never in a CompleteDataPaths
        /// list. THRB1, by contrast, sits in tab5_var's complete list.
        /// </summary>
        public static readonly CxvPropertyDeclaration THRB2_Property = CxvPropertyDeclaration.Register("THRB2", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.THRB2" });
        /// <summary>
        /// UENTCOND appears only in tab3_var's EnteredDataPaths, one of two values used that way;
        /// ENTTSRCONF, in tab4_var, is the other.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTCOND_Property = CxvPropertyDeclaration.Register("UENTCOND", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTCOND" });
        public static readonly CxvPropertyDeclaration SPCDECOPT_Property = CxvPropertyDeclaration.Register("SPCDECOPT", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.SPCDECOPT" });
        public static readonly CxvPropertyDeclaration SPC3PHASE_Property = CxvPropertyDeclaration.Register("SPC3PHASE", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.SPC3PHASE" });
        public static readonly CxvPropertyDeclaration TPH6_Property = CxvPropertyDeclaration.Register("TPH6", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.TPH6" });
        public static readonly CxvPropertyDeclaration PDRP_Property = CxvPropertyDeclaration.Register("PDRP", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.PDRP" });
        public static readonly CxvPropertyDeclaration PDRP1_Property = CxvPropertyDeclaration.Register("PDRP1", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.PDRP1" });
        public static readonly CxvPropertyDeclaration THRB1_Property = CxvPropertyDeclaration.Register("THRB1", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.THRB1" });
        /// <summary>
        /// PHS33PHS is referenced only from tab6_var's AccessibleDataPaths, while the TPH values
        /// beside it there are in that tab's complete list.
        /// </summary>
        public static readonly CxvPropertyDeclaration PHS33PHS_Property = CxvPropertyDeclaration.Register("PHS33PHS", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.PHS33PHS" });
        public static readonly CxvPropertyDeclaration TPH5A_Property = CxvPropertyDeclaration.Register("TPH5A", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.TPH5A" });
        public static readonly CxvPropertyDeclaration PDRP6_Property = CxvPropertyDeclaration.Register("PDRP6", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.PDRP6" });
        public static readonly CxvPropertyDeclaration RATESPEC_Property = CxvPropertyDeclaration.Register("RATESPEC", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.RATESPEC" });
        /// <summary>
        /// CONDENSERSH is referenced only from tab3_var's AccessibleDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration CONDENSERSH_Property = CxvPropertyDeclaration.Register("CONDENSERSH", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.CONDENSERSH" });
        /// <summary>
        /// THRB3 and ENTTSRCONF make up all of tab4_var's entries, one accessible and one entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration THRB3_Property = CxvPropertyDeclaration.Register("THRB3", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.THRB3" });
        public static readonly CxvPropertyDeclaration ENTTSRCONF_Property = CxvPropertyDeclaration.Register("ENTTSRCONF", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTTSRCONF" });
        public static readonly CxvPropertyDeclaration REBWIZD1_Property = CxvPropertyDeclaration.Register("REBWIZD1", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.REBWIZD1" });
        /// <summary>
        /// Tab declarations hold names, not values. Each entry is "@" plus a name given to Register
        /// in this class. Every list here is in ordinal string order: BKOP before BKOP1, and
        /// SPC3PHASE before SPCDECOPT because '3' sorts before 'D'. This is the largest list, with
        /// twenty names, all in CompleteDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvTabItemProperty() { CompleteDataPaths = { "@BKOP", "@BKOP1", "@CHCV2", "@FEED11", "@FEED12", "@FEED13", "@FH2O", "@L3R", "@MAIN1", "@MAIN3", "@MAIN4", "@RATESPEC", "@RHCV2", "@SPC3PHASE", "@SPCDECOPT", "@THRB4", "@TPH1B", "@TPH4", "@TPH6", "@TPH7" } });
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvTabItemProperty() { CompleteDataPaths = { "@DECSTAGE", "@FEED1", "@FEED11", "@FEED12", "@FEED13", "@FEED14", "@FEED15", "@FEED2", "@FEED3", "@FEED4", "@FL1W", "@FPL", "@PSTRM" } });
        /// <summary>
        /// Holds six names, only the PDRP and PRES groups. No other tab lists any of them.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvTabItemProperty() { CompleteDataPaths = { "@PDRP", "@PDRP1", "@PDRP6", "@PRES", "@PRES1", "@PRES11" } });
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvTabItemProperty() { CompleteDataPaths = { "@MAIN2", "@TPH5A", "@cutlred" }, AccessibleDataPaths = { "@CONDENSERSH" }, EnteredDataPaths = { "@UENTCOND" } });
        /// <summary>
        /// Has no CompleteDataPaths list at all. Its only entries are THRB3 in AccessibleDataPaths
        /// and ENTTSRCONF in EnteredDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvTabItemProperty() { AccessibleDataPaths = { "@THRB3" }, EnteredDataPaths = { "@ENTTSRCONF" } });
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvTabItemProperty() { CompleteDataPaths = { "@REBWIZD1", "@THRB1", "@rutlred" }, AccessibleDataPaths = { "@THRB2" } });
        /// <summary>
        /// Shares TPH1B and TPH4 with tab0_var, while TPH1 and TPH2 appear nowhere else. PHS33PHS
        /// is the only accessible entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register("tab6_var", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvTabItemProperty() { CompleteDataPaths = { "@TPH1", "@TPH1B", "@TPH2", "@TPH4" }, AccessibleDataPaths = { "@PHS33PHS" } });
        /// <summary>
        /// Written after the seven tab fields, so the textual order of static initialisation
        /// registers PSTRM after tab1_var, which already names it as a plain string. Moving this
        /// field changes only that registration order.
        /// </summary>
        public static readonly CxvPropertyDeclaration PSTRM_Property = CxvPropertyDeclaration.Register("PSTRM", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.PSTRM" });
        /// <summary>
        /// One of two declarations where the registered name and the node name differ only by case:
        /// "cutlred" is registered, while the DataPath ends in CUTLRED. Tab lists and the getter
        /// use the lowercase form.
        /// </summary>
        public static readonly CxvPropertyDeclaration cutlred_Property = CxvPropertyDeclaration.Register("cutlred", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.CUTLRED" });
        /// <summary>
        /// Mirrors cutlred: registered as "rutlred" with node RUTLRED, and referenced in lowercase
        /// by tab5_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration rutlred_Property = CxvPropertyDeclaration.Register("rutlred", typeof(MMRadfrac_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { DataPath = "@main.CC Nodes.RUTLRED" });

        /// <summary>
        /// Every getter follows this form. It passes its own static declaration to the inherited
        /// GetValue and returns the result as object, so callers must cast. Passing the wrong
        /// declaration would expose another value under this name with no compile-time error.
        /// </summary>
        public object MAIN1 => this.GetValue(MMRadfrac_Setup_ViewModel.MAIN1_Property);

        public object MAIN2 => this.GetValue(MMRadfrac_Setup_ViewModel.MAIN2_Property);

        public object MAIN3 => this.GetValue(MMRadfrac_Setup_ViewModel.MAIN3_Property);

        public object MAIN4 => this.GetValue(MMRadfrac_Setup_ViewModel.MAIN4_Property);

        public object THRB4 => this.GetValue(MMRadfrac_Setup_ViewModel.THRB4_Property);

        public object TPH1B => this.GetValue(MMRadfrac_Setup_ViewModel.TPH1B_Property);

        public object TPH4 => this.GetValue(MMRadfrac_Setup_ViewModel.TPH4_Property);

        public object TPH7 => this.GetValue(MMRadfrac_Setup_ViewModel.TPH7_Property);

        /// <summary>
        /// FEED11 is read by the same getter whichever of its two tabs uses it; no second copy is
        /// declared.
        /// </summary>
        public object FEED11 => this.GetValue(MMRadfrac_Setup_ViewModel.FEED11_Property);

        public object FEED13 => this.GetValue(MMRadfrac_Setup_ViewModel.FEED13_Property);

        public object CHCV2 => this.GetValue(MMRadfrac_Setup_ViewModel.CHCV2_Property);

        public object RHCV2 => this.GetValue(MMRadfrac_Setup_ViewModel.RHCV2_Property);

        public object L3R => this.GetValue(MMRadfrac_Setup_ViewModel.L3R_Property);

        public object TPH1 => this.GetValue(MMRadfrac_Setup_ViewModel.TPH1_Property);

        public object TPH2 => this.GetValue(MMRadfrac_Setup_ViewModel.TPH2_Property);

        public object FEED1 => this.GetValue(MMRadfrac_Setup_ViewModel.FEED1_Property);

        public object FEED2 => this.GetValue(MMRadfrac_Setup_ViewModel.FEED2_Property);

        public object FEED3 => this.GetValue(MMRadfrac_Setup_ViewModel.FEED3_Property);

        public object FEED4 => this.GetValue(MMRadfrac_Setup_ViewModel.FEED4_Property);

        public object FPL => this.GetValue(MMRadfrac_Setup_ViewModel.FPL_Property);

        public object FL1W => this.GetValue(MMRadfrac_Setup_ViewModel.FL1W_Property);

        public object DECSTAGE => this.GetValue(MMRadfrac_Setup_ViewModel.DECSTAGE_Property);

        public object FEED12 => this.GetValue(MMRadfrac_Setup_ViewModel.FEED12_Property);

        public object FEED14 => this.GetValue(MMRadfrac_Setup_ViewModel.FEED14_Property);

        public object FEED15 => this.GetValue(MMRadfrac_Setup_ViewModel.FEED15_Property);

        public object PRES => this.GetValue(MMRadfrac_Setup_ViewModel.PRES_Property);

        public object PRES1 => this.GetValue(MMRadfrac_Setup_ViewModel.PRES1_Property);

        public object FH2O => this.GetValue(MMRadfrac_Setup_ViewModel.FH2O_Property);

        public object BKOP1 => this.GetValue(MMRadfrac_Setup_ViewModel.BKOP1_Property);

        public object BKOP => this.GetValue(MMRadfrac_Setup_ViewModel.BKOP_Property);

        public object PRES11 => this.GetValue(MMRadfrac_Setup_ViewModel.PRES11_Property);

        public object THRB2 => this.GetValue(MMRadfrac_Setup_ViewModel.THRB2_Property);

        /// <summary>
        /// The getter for a value used only through tab3_var's entered list. It is read the same
        /// way as every other value.
        /// </summary>
        public object UENTCOND => this.GetValue(MMRadfrac_Setup_ViewModel.UENTCOND_Property);

        public object SPCDECOPT => this.GetValue(MMRadfrac_Setup_ViewModel.SPCDECOPT_Property);

        public object SPC3PHASE => this.GetValue(MMRadfrac_Setup_ViewModel.SPC3PHASE_Property);

        public object TPH6 => this.GetValue(MMRadfrac_Setup_ViewModel.TPH6_Property);

        public object PDRP => this.GetValue(MMRadfrac_Setup_ViewModel.PDRP_Property);

        public object PDRP1 => this.GetValue(MMRadfrac_Setup_ViewModel.PDRP1_Property);

        public object THRB1 => this.GetValue(MMRadfrac_Setup_ViewModel.THRB1_Property);

        public object PHS33PHS => this.GetValue(MMRadfrac_Setup_ViewModel.PHS33PHS_Property);

        public object TPH5A => this.GetValue(MMRadfrac_Setup_ViewModel.TPH5A_Property);

        public object PDRP6 => this.GetValue(MMRadfrac_Setup_ViewModel.PDRP6_Property);

        public object RATESPEC => this.GetValue(MMRadfrac_Setup_ViewModel.RATESPEC_Property);

        /// <summary>
        /// Reads CONDENSERSH through GetValue like the other values; being listed as accessible in
        /// tab3_var doesn't change how it is read.
        /// </summary>
        public object CONDENSERSH => this.GetValue(MMRadfrac_Setup_ViewModel.CONDENSERSH_Property);

        public object THRB3 => this.GetValue(MMRadfrac_Setup_ViewModel.THRB3_Property);

        public object ENTTSRCONF => this.GetValue(MMRadfrac_Setup_ViewModel.ENTTSRCONF_Property);

        public object REBWIZD1 => this.GetValue(MMRadfrac_Setup_ViewModel.REBWIZD1_Property);

        /// <summary>
        /// Tab values are read the same way as plain ones: GetValue with the CxvTabItemProperty
        /// declaration, returned as object. The getters from here to tab6_var follow the same order
        /// as their declarations.
        /// </summary>
        public object tab0_var => this.GetValue(MMRadfrac_Setup_ViewModel.tab0_var_Property);

        public object tab1_var => this.GetValue(MMRadfrac_Setup_ViewModel.tab1_var_Property);

        public object tab2_var => this.GetValue(MMRadfrac_Setup_ViewModel.tab2_var_Property);

        public object tab3_var => this.GetValue(MMRadfrac_Setup_ViewModel.tab3_var_Property);

        public object tab4_var => this.GetValue(MMRadfrac_Setup_ViewModel.tab4_var_Property);

        public object tab5_var => this.GetValue(MMRadfrac_Setup_ViewModel.tab5_var_Property);

        public object tab6_var => this.GetValue(MMRadfrac_Setup_ViewModel.tab6_var_Property);

        /// <summary>
        /// Placed after the tab getters to match the order of the static fields. The three getters
        /// from here on serve the declarations written last.
        /// </summary>
        public object PSTRM => this.GetValue(MMRadfrac_Setup_ViewModel.PSTRM_Property);

        /// <summary>
        /// The member name is lowercase, matching the registered name; nothing here is named after
        /// the uppercase node CUTLRED.
        /// </summary>
        public object cutlred => this.GetValue(MMRadfrac_Setup_ViewModel.cutlred_Property);

        public object rutlred => this.GetValue(MMRadfrac_Setup_ViewModel.rutlred_Property);

        /// <summary>
        /// Does no per-instance setup beyond the implicit base constructor call. Values are reached
        /// only through the static declarations, so new values need no change here.
        /// </summary>
        public MMRadfrac_Setup_ViewModel()
        {
        }
    }
}
