/*
 * Holds the data for a tab page. Fourteen static property declarations are each registered once in
 * the static constructor with a descriptor that names a data path or a parameter. Matching
 * read-only instance properties fetch their values through GetValue. The pgc_id parameter is
 * picked through the advanced combo, and every entry other than the two combo properties uses
 * @pgc_id in its path. As a result, the text entries and both frame enable states follow the
 * chosen correlation ID.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_RatCor_PackCorH_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each declaration is static readonly and can be assigned only in the static constructor.
        /// One object is therefore shared by every view model of this type and serves as the key
        /// passed to GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property;
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property;
        public static readonly CxvPropertyDeclaration MMFrame3_state_Property;
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property;
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property;
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property;

        /// <summary>
        /// The instance properties expose only getters. Each returns whatever GetValue yields for
        /// its declaration, typed as object, so consumers must cast.
        /// </summary>
        public object MMAdvCombo1_var2
        {
            get { return GetValue(MMAdvCombo1_var2_Property); }
        }
        public object MMAdvCombo1_var1
        {
            get { return GetValue(MMAdvCombo1_var1_Property); }
        }
        public object MMFrame3_state
        {
            get { return GetValue(MMFrame3_state_Property); }
        }
        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }
        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }
        public object MMLBUText3_var1
        {
            get { return GetValue(MMLBUText3_var1_Property); }
        }
        public object MMLBUText4_var1
        {
            get { return GetValue(MMLBUText4_var1_Property); }
        }
        public object MMLBUText5_var1
        {
            get { return GetValue(MMLBUText5_var1_Property); }
        }
        public object MMFrame2_state
        {
            get { return GetValue(MMFrame2_state_Property); }
        }
        public object MMLBUText8_var1
        {
            get { return GetValue(MMLBUText8_var1_Property); }
        }
        public object MMLBUText9_var1
        {
            get { return GetValue(MMLBUText9_var1_Property); }
        }
        public object MMLBUText10_var1
        {
            get { return GetValue(MMLBUText10_var1_Property); }
        }
        public object MMLBUText11_var1
        {
            get { return GetValue(MMLBUText11_var1_Property); }
        }
        public object MMLBUText12_var1
        {
            get { return GetValue(MMLBUText12_var1_Property); }
        }

        /// <summary>
        /// This constructor is empty because all wiring lives in the static declarations. The
        /// runtime runs the static constructor before the first instance is built.
        /// </summary>
        public MMRadfrac_RatCor_PackCorH_ViewModel()
            : base()
        {
        }
        static MMRadfrac_RatCor_PackCorH_ViewModel()
        {
            // Declares the pgc_id parameter. Every @pgc_id segment in the data paths below names
            // it, so its value selects which entry each variable reads.
            MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMRadfrac_RatCor_PackCorH_ViewModel), new CxvParameterProperty() { Parameter = "pgc_id" });
            // The collection is read from the PGC_CHARLENG input, and its selected item is bound
            // to MMAdvCombo1_var2.Value, which ties the combo choice to pgc_id. The prompt text
            // and resource key apply when a new ID is created.
            MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMRadfrac_RatCor_PackCorH_ViewModel), new CxvAdvCollectionProperty() { DataPath = "@main.Input.PGC_CHARLENG", SelectedItemBinding = "MMAdvCombo1_var2.Value", CreateNewPrompt = "Correlation ID:", CreateNewPromptResourceKey = "MMRadfrac_RatCor_PackCorH_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Correlation_ID_" });
            // The frame's enabled state comes from a logical test on the PGCHUSED node for the
            // current pgc_id. The space in "CC Nodes" is part of the path.
            MMFrame3_state_Property = CxvPropertyDeclaration.Register("MMFrame3_state", typeof(MMRadfrac_RatCor_PackCorH_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PGCHUSED.@pgc_id" } });
            // Each text entry reads one input variable indexed by pgc_id. For example, after the
            // combo selects an ID, this path resolves to PGC_LHCONST for that ID.
            MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMRadfrac_RatCor_PackCorH_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PGC_LHCONST.@pgc_id" });
            MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMRadfrac_RatCor_PackCorH_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PGC_LHSHLPOW.@pgc_id" });
            MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMRadfrac_RatCor_PackCorH_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PGC_LHRELPOW.@pgc_id" });
            MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMRadfrac_RatCor_PackCorH_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PGC_LHSCLPOW.@pgc_id" });
            MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMRadfrac_RatCor_PackCorH_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PGC_LHPRLPOW.@pgc_id" });
            // This uses the same condition as MMFrame3. If one path is changed without the other,
            // the two frames can disagree.
            MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMRadfrac_RatCor_PackCorH_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PGCHUSED.@pgc_id" } });
            // The last five entries follow the same pattern, each mapping one input variable under
            // the selected pgc_id.
            MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMRadfrac_RatCor_PackCorH_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PGC_VHPRVPOW.@pgc_id" });
            MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMRadfrac_RatCor_PackCorH_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PGC_VHSCVPOW.@pgc_id" });
            MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMRadfrac_RatCor_PackCorH_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PGC_VHREVPOW.@pgc_id" });
            MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(MMRadfrac_RatCor_PackCorH_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PGC_VHSHVPOW.@pgc_id" });
            MMLBUText12_var1_Property = CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof(MMRadfrac_RatCor_PackCorH_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PGC_VHCONST.@pgc_id" });
        }
    }
}
