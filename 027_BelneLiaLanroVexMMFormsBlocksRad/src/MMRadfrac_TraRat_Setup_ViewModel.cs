/*
 * Declares a tab-page view model whose members are all read-only properties, each backed by a
 * static CxvPropertyDeclaration registered against this class. Each getter returns GetValue with
 * its own declaration, so values come from the base class rather than from fields here. Three
 * kinds of declaration appear: variable properties bound to a data path under "@main.CC Nodes",
 * parameter properties keyed by a parameter name, and four tab-item properties that group variable
 * properties by name into complete and entered lists. No method, constructor or setter is defined,
 * so the class holds no logic beyond these registrations.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Inherits from MMTabPageViewModel, whose GetValue produces every value below; nothing here
    /// overrides or extends that behaviour.
    /// </summary>
    public class MMRadfrac_TraRat_Setup_ViewModel : MMTabPageViewModel
    {
        #region ========== CxvProperty Declaration ==========
        /// <summary>
        /// Every property follows one pattern: a get-only wrapper around GetValue plus a static
        /// declaration whose registered name equals the property name and whose owner is typeof
        /// this class, so adding a property means writing both halves with the same string.
        /// </summary>
        public object TROVER
        {
            get { return GetValue(TROVER_Property); }
        }
        public static readonly CxvPropertyDeclaration TROVER_Property = CxvPropertyDeclaration.Register("TROVER", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TROVER.@id" });
        
        public object TRPSOVER
        {
            get { return GetValue(TRPSOVER_Property); }
        }
        public static readonly CxvPropertyDeclaration TRPSOVER_Property = CxvPropertyDeclaration.Register("TRPSOVER", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TRPSOVER.@id" });
        
        public object TRPROVER
        {
            get { return GetValue(TRPROVER_Property); }
        }
        public static readonly CxvPropertyDeclaration TRPROVER_Property = CxvPropertyDeclaration.Register("TRPROVER", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TRPROVER.@id" });
        
        public object TRDCMN
        {
            get { return GetValue(TRDCMN_Property); }
        }
        /// <summary>
        /// Unlike most variable declarations here, TRDCMN's path stops at the node with no ".@id"
        /// suffix; it is still named in tab3_var's complete list like the suffixed ones.
        /// </summary>
        public static readonly CxvPropertyDeclaration TRDCMN_Property = CxvPropertyDeclaration.Register("TRDCMN", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TRDCMN" });
        
        public object TRRTM1
        {
            get { return GetValue(TRRTM1_Property); }
        }
        public static readonly CxvPropertyDeclaration TRRTM1_Property = CxvPropertyDeclaration.Register("TRRTM1", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TRRTM1.@id" });
        
        public object UENTTRDSGN
        {
            get { return GetValue(UENTTRDSGN_Property); }
        }
        public static readonly CxvPropertyDeclaration UENTTRDSGN_Property = CxvPropertyDeclaration.Register("UENTTRDSGN", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTTRDSGN.@id" });
        
        public object UENTTRDSGN2
        {
            get { return GetValue(UENTTRDSGN2_Property); }
        }
        /// <summary>
        /// UENTTRDSGN2 is the second path without ".@id", while UENTTRDSGN and UENTTRDSGN3 keep the
        /// suffix; all three are listed together in tab1_var's entered list regardless of that
        /// difference.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTTRDSGN2_Property = CxvPropertyDeclaration.Register("UENTTRDSGN2", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTTRDSGN2" });
        
        public object UENTTRLAY
        {
            get { return GetValue(UENTTRLAY_Property); }
        }
        public static readonly CxvPropertyDeclaration UENTTRLAY_Property = CxvPropertyDeclaration.Register("UENTTRLAY", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTTRLAY.@id" });
        
        public object UENTTRDC
        {
            get { return GetValue(UENTTRDC_Property); }
        }
        public static readonly CxvPropertyDeclaration UENTTRDC_Property = CxvPropertyDeclaration.Register("UENTTRDC", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTTRDC.@id" });
        
        public object TRRTM2
        {
            get { return GetValue(TRRTM2_Property); }
        }
        public static readonly CxvPropertyDeclaration TRRTM2_Property = CxvPropertyDeclaration.Register("TRRTM2", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TRRTM2.@id" });
        
        public object TRVLMN
        {
            get { return GetValue(TRVLMN_Property); }
        }
        public static readonly CxvPropertyDeclaration TRVLMN_Property = CxvPropertyDeclaration.Register("TRVLMN", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TRVLMN.@id" });
        
        public object OnePass
        {
            get { return GetValue(OnePass_Property); }
        }
        /// <summary>
        /// Parameter declarations carry no data path, only a Parameter key equal to the registered
        /// name; OnePass through FourPass, trfldfac, trdcveloc and three through six are of this
        /// kind, and none of them is named in any tab-item list below.
        /// </summary>
        public static readonly CxvPropertyDeclaration OnePass_Property = CxvPropertyDeclaration.Register("OnePass", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvParameterProperty { Parameter = "OnePass" });
        
        public object TwoPass
        {
            get { return GetValue(TwoPass_Property); }
        }
        public static readonly CxvPropertyDeclaration TwoPass_Property = CxvPropertyDeclaration.Register("TwoPass", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvParameterProperty { Parameter = "TwoPass" });
        
        public object ThreePass
        {
            get { return GetValue(ThreePass_Property); }
        }
        public static readonly CxvPropertyDeclaration ThreePass_Property = CxvPropertyDeclaration.Register("ThreePass", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvParameterProperty { Parameter = "ThreePass" });
        
        public object FourPass
        {
            get { return GetValue(FourPass_Property); }
        }
        public static readonly CxvPropertyDeclaration FourPass_Property = CxvPropertyDeclaration.Register("FourPass", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvParameterProperty { Parameter = "FourPass" });
        
        public object trfldfac
        {
            get { return GetValue(trfldfac_Property); }
        }
        /// <summary>
        /// Lower-case names such as trfldfac and trdcveloc are registered and keyed by exactly the
        /// same string; the Parameter value and the registered name are kept identical in each
        /// parameter declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration trfldfac_Property = CxvPropertyDeclaration.Register("trfldfac", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvParameterProperty { Parameter = "trfldfac" });
        
        public object trdcveloc
        {
            get { return GetValue(trdcveloc_Property); }
        }
        public static readonly CxvPropertyDeclaration trdcveloc_Property = CxvPropertyDeclaration.Register("trdcveloc", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvParameterProperty { Parameter = "trdcveloc" });
        
        public object three
        {
            get { return GetValue(three_Property); }
        }
        /// <summary>
        /// three, four, five and six repeat the same parameter pattern; the class attaches nothing
        /// to them beyond the registration and the getter.
        /// </summary>
        public static readonly CxvPropertyDeclaration three_Property = CxvPropertyDeclaration.Register("three", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvParameterProperty { Parameter = "three" });
        
        public object four
        {
            get { return GetValue(four_Property); }
        }
        public static readonly CxvPropertyDeclaration four_Property = CxvPropertyDeclaration.Register("four", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvParameterProperty { Parameter = "four" });
        
        public object five
        {
            get { return GetValue(five_Property); }
        }
        public static readonly CxvPropertyDeclaration five_Property = CxvPropertyDeclaration.Register("five", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvParameterProperty { Parameter = "five" });
        
        public object six
        {
            get { return GetValue(six_Property); }
        }
        public static readonly CxvPropertyDeclaration six_Property = CxvPropertyDeclaration.Register("six", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvParameterProperty { Parameter = "six" });
        
        public object UENTTRDSGN3
        {
            get { return GetValue(UENTTRDSGN3_Property); }
        }
        /// <summary>
        /// UENTTRDSGN3 and UENTTRDC2 are declared after the parameter block but are grouped with
        /// UENTTRDSGN and UENTTRDC in the tab1_var and tab3_var lists, since grouping comes from
        /// those lists and not from declaration order.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTTRDSGN3_Property = CxvPropertyDeclaration.Register("UENTTRDSGN3", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTTRDSGN3.@id" });
        
        public object UENTTRDC2
        {
            get { return GetValue(UENTTRDC2_Property); }
        }
        public static readonly CxvPropertyDeclaration UENTTRDC2_Property = CxvPropertyDeclaration.Register("UENTTRDC2", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTTRDC2.@id" });
        
        public object TRRBOVER
        {
            get { return GetValue(TRRBOVER_Property); }
        }
        /// <summary>
        /// TRRBOVER, PTRBOVER and TPRBOVER are variable properties using the ".@id" path form like
        /// most of those above.
        /// </summary>
        public static readonly CxvPropertyDeclaration TRRBOVER_Property = CxvPropertyDeclaration.Register("TRRBOVER", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TRRBOVER.@id" });
        
        public object PTRBOVER
        {
            get { return GetValue(PTRBOVER_Property); }
        }
        public static readonly CxvPropertyDeclaration PTRBOVER_Property = CxvPropertyDeclaration.Register("PTRBOVER", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PTRBOVER.@id" });
        
        public object TPRBOVER
        {
            get { return GetValue(TPRBOVER_Property); }
        }
        public static readonly CxvPropertyDeclaration TPRBOVER_Property = CxvPropertyDeclaration.Register("TPRBOVER", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TPRBOVER.@id" });
        
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
        /// <summary>
        /// Tab-item declarations refer to other properties by "@" plus their registered name rather
        /// than by full data path, so each entry must match a name registered in this class;
        /// tab0_var lists six such names in CompleteDataPaths and sets no EnteredDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvTabItemProperty { CompleteDataPaths = {"@TPRBOVER", "@TROVER", "@TRPROVER", "@TRPSOVER", "@TRRBOVER", "@TRRTM1" } });
        
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
        /// <summary>
        /// tab1_var splits its names across two lists, putting TRRTM2 in CompleteDataPaths and the
        /// three UENTTRDSGN variants in EnteredDataPaths; across all four tabs no name appears in
        /// more than one list.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvTabItemProperty { CompleteDataPaths = {"@TRRTM2" }, EnteredDataPaths = {"@UENTTRDSGN", "@UENTTRDSGN2", "@UENTTRDSGN3" } });
        
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }
        /// <summary>
        /// tab2_var pairs one complete name, TRVLMN, with one entered name, UENTTRLAY, both of
        /// which use the ".@id" path form.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvTabItemProperty { CompleteDataPaths = {"@TRVLMN" }, EnteredDataPaths = {"@UENTTRLAY" } });
        
        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }
        /// <summary>
        /// tab3_var uses TRDCMN, whose path lacks ".@id", as its complete name and the two UENTTRDC
        /// variants as entered names; any further tab-item property would be registered in this
        /// same shape with CompleteDataPaths and, optionally, EnteredDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRadfrac_TraRat_Setup_ViewModel), new CxvTabItemProperty { CompleteDataPaths = {"@TRDCMN" }, EnteredDataPaths = {"@UENTTRDC", "@UENTTRDC2" } });
        
        #endregion
    }
}
