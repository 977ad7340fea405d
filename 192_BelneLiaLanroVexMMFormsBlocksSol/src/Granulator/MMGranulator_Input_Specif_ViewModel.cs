/*
 * Exposes a set of read-only bound values for a granulator input specification tab, and keeps one
 * dependent distribution setting consistent whenever the tab refreshes its data. Every public
 * property reads its value from the view-model store through GetValue with a matching static
 * CxvPropertyDeclaration, so none of them holds state of its own. On each data update the class
 * first refreshes its combo boxes. Then, for one combination of overall settings, it rewrites the
 * specification option from MGGS to a value tied to the chosen distribution function and refreshes
 * the data cache before handing control to the base update. A lazily created event handler reruns
 * the combo box refresh each time it fires while the _needUpdateCombos flag is set.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Granulator
{
    public partial class MMGranulator_Input_Specif_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each declaration and property pair below follows one pattern. The static field
        /// identifies the stored value, and the getter returns GetValue for it typed as object,
        /// with no setter, so callers must cast the result and can change it only through the
        /// store. The _state properties, such as this one and MMFrame3 through MMFrame7, are read
        /// the same way.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property;
        public object MMFrame2_state { get { return GetValue(MMFrame2_state_Property); } }

        public static readonly CxvPropertyDeclaration MMFrame3_state_Property;
        public object MMFrame3_state { get { return GetValue(MMFrame3_state_Property); } }

        public static readonly CxvPropertyDeclaration MMFrame4_state_Property;
        public object MMFrame4_state { get { return GetValue(MMFrame4_state_Property); } }

        public static readonly CxvPropertyDeclaration MMFrame5_state_Property;
        public object MMFrame5_state { get { return GetValue(MMFrame5_state_Property); } }

        /// <summary>
        /// Values with the _MultiMap suffix, such as ogrSelMethod here and MMComboBox1 to
        /// MMComboBox4 below, use the same plain getter. The getter adds no mapping of its own and
        /// returns whatever object the store holds for the declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrSelMethod_MultiMap_Property;
        public object ogrSelMethod_MultiMap { get { return GetValue(ogrSelMethod_MultiMap_Property); } }

        /// <summary>
        /// The _var1 values of the MMLBUText entries are read the same way. No conversion, parsing
        /// or unit handling happens in these getters, so a caller receives the raw stored object.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
        public object MMLBUText1_var1 { get { return GetValue(MMLBUText1_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
        public object MMLBUText2_var1 { get { return GetValue(MMLBUText2_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
        public object MMComboBox1_MultiMap { get { return GetValue(MMComboBox1_MultiMap_Property); } }

        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property;
        public object MMComboBox2_MultiMap { get { return GetValue(MMComboBox2_MultiMap_Property); } }

        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property;
        public object MMComboBox3_MultiMap { get { return GetValue(MMComboBox3_MultiMap_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;
        public object MMLBUText3_var1 { get { return GetValue(MMLBUText3_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property;
        public object MMComboBox4_MultiMap { get { return GetValue(MMComboBox4_MultiMap_Property); } }

        public static readonly CxvPropertyDeclaration ogrPrefactor_MultiMap_Property;
        public object ogrPrefactor_MultiMap { get { return GetValue(ogrPrefactor_MultiMap_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property;
        public object MMLBUText4_var1 { get { return GetValue(MMLBUText4_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property;
        public object MMLBUText5_var1 { get { return GetValue(MMLBUText5_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property;
        public object MMLBUText6_var1 { get { return GetValue(MMLBUText6_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property;
        public object MMLBUText7_var1 { get { return GetValue(MMLBUText7_var1_Property); } }

        /// <summary>
        /// Check box values are exposed as object rather than bool. A consumer that tests them must
        /// convert first, as OnUpdateData does for strings with CxsConverter.ValueToString.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkElutriation_var1_Property;
        public object chkElutriation_var1 { get { return GetValue(chkElutriation_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property;
        public object MMLBUText8_var1 { get { return GetValue(MMLBUText8_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property;
        public object MMLBUText9_var1 { get { return GetValue(MMLBUText9_var1_Property); } }

        public static readonly CxvPropertyDeclaration chkElutAgg_var1_Property;
        public object chkElutAgg_var1 { get { return GetValue(chkElutAgg_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMFrame6_state_Property;
        public object MMFrame6_state { get { return GetValue(MMFrame6_state_Property); } }

        public static readonly CxvPropertyDeclaration MMFrame7_state_Property;
        public object MMFrame7_state { get { return GetValue(MMFrame7_state_Property); } }

        public static readonly CxvPropertyDeclaration cboValidPh_MultiMap_Property;
        public object cboValidPh_MultiMap { get { return GetValue(cboValidPh_MultiMap_Property); } }

        /// <summary>
        /// The _MultiMapOption suffix appears here and on MMOptDistOrTabu, MMOptDistOrTabuAll,
        /// MMOptSubPSDmesh and MMOptOvPSDmesh below. Each is still a separate declaration read
        /// through GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup2_MultiMapOption_Property;
        public object MMOptionGroup2_MultiMapOption { get { return GetValue(MMOptionGroup2_MultiMapOption_Property); } }

        public static readonly CxvPropertyDeclaration SpecGroupbox_state_Property;
        public object SpecGroupbox_state { get { return GetValue(SpecGroupbox_state_Property); } }

        /// <summary>
        /// A list value and a selection value are paired here, as with dummyid_list and
        /// dummyid_selection further down. The getters return them independently, so nothing in
        /// this class checks that the selection is a member of the list.
        /// </summary>
        public static readonly CxvPropertyDeclaration _menSubstr_sattsub_lis_Property;
        public object _menSubstr_sattsub_lis { get { return GetValue(_menSubstr_sattsub_lis_Property); } }

        public static readonly CxvPropertyDeclaration _menSubstr_sattsub_sel_Property;
        public object _menSubstr_sattsub_sel { get { return GetValue(_menSubstr_sattsub_sel_Property); } }

        /// <summary>
        /// From here on the properties form parallel sets. Names with All include
        /// MMOptDistOrTabuAll, cboSpecOptAll and fraFracAll, and names with Sub include
        /// MMComboBoxSub1, fraFracSub and the MMLBUText Subvar1 values. The getters treat both sets
        /// alike.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptDistOrTabu_MultiMapOption_Property;
        public object MMOptDistOrTabu_MultiMapOption { get { return GetValue(MMOptDistOrTabu_MultiMapOption_Property); } }

        public static readonly CxvPropertyDeclaration MMOptDistOrTabuAll_MultiMapOption_Property;
        public object MMOptDistOrTabuAll_MultiMapOption { get { return GetValue(MMOptDistOrTabuAll_MultiMapOption_Property); } }

        /// <summary>
        /// The four Bypass values come as two pairs, one pair with Ov in its names, and each pair
        /// sets a plain value beside a Fun value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUTextBypass_var1_Property;
        public object MMLBUTextBypass_var1 { get { return GetValue(MMLBUTextBypass_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUTextBypassFun_var1_Property;
        public object MMLBUTextBypassFun_var1 { get { return GetValue(MMLBUTextBypassFun_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUTextOvBypass_var1_Property;
        public object MMLBUTextOvBypass_var1 { get { return GetValue(MMLBUTextOvBypass_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUTextOvBypassFun_var1_Property;
        public object MMLBUTextOvBypassFun_var1 { get { return GetValue(MMLBUTextOvBypassFun_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMComboBoxInterpolate_MultiMap_Property;
        public object MMComboBoxInterpolate_MultiMap { get { return GetValue(MMComboBoxInterpolate_MultiMap_Property); } }

        /// <summary>
        /// MMOptSubPSDmesh and MMOptOvPSDmesh each have their own box, units and localmesh unit
        /// values nearby. The Sub and Ov groups mirror each other in the same way as the Sub and
        /// All groups.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptSubPSDmesh_MultiMapOption_Property;
        public object MMOptSubPSDmesh_MultiMapOption { get { return GetValue(MMOptSubPSDmesh_MultiMapOption_Property); } }

        public static readonly CxvPropertyDeclaration psdSubBox_var1_Property;
        public object psdSubBox_var1 { get { return GetValue(psdSubBox_var1_Property); } }

        public static readonly CxvPropertyDeclaration lbtuUnits_var1_Property;
        public object lbtuUnits_var1 { get { return GetValue(lbtuUnits_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMOptOvPSDmesh_MultiMapOption_Property;
        public object MMOptOvPSDmesh_MultiMapOption { get { return GetValue(MMOptOvPSDmesh_MultiMapOption_Property); } }

        public static readonly CxvPropertyDeclaration lbtuOvLocalmeshUnit_var1_Property;
        public object lbtuOvLocalmeshUnit_var1 { get { return GetValue(lbtuOvLocalmeshUnit_var1_Property); } }

        public static readonly CxvPropertyDeclaration psdOvBox_var1_Property;
        public object psdOvBox_var1 { get { return GetValue(psdOvBox_var1_Property); } }

        public static readonly CxvPropertyDeclaration lbtuOvPreUnits_var1_Property;
        public object lbtuOvPreUnits_var1 { get { return GetValue(lbtuOvPreUnits_var1_Property); } }

        public static readonly CxvPropertyDeclaration dummyid_list_Property;
        public object dummyid_list { get { return GetValue(dummyid_list_Property); } }

        public static readonly CxvPropertyDeclaration dummyid_selection_Property;
        public object dummyid_selection { get { return GetValue(dummyid_selection_Property); } }

        /// <summary>
        /// fraPSD_state2, fraPSD_state1 and fraPSD_state share a prefix, but each is read through
        /// its own declaration, so code that needs one of them must name it exactly.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraPSD_state2_Property;
        public object fraPSD_state2 { get { return GetValue(fraPSD_state2_Property); } }

        public static readonly CxvPropertyDeclaration txtAllDistID_var1_Property;
        public object txtAllDistID_var1 { get { return GetValue(txtAllDistID_var1_Property); } }

        public static readonly CxvPropertyDeclaration _menSubstr_distall_sel_Property;
        public object _menSubstr_distall_sel { get { return GetValue(_menSubstr_distall_sel_Property); } }

        /// <summary>
        /// cboSpecOptAll exposes five values for one combo box: var1, var2, MultiMap and two
        /// AdvCollection values. cboSpecOpt further down has the same five declared in a different
        /// order, which makes no difference because each getter names its own declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOptAll_var1_Property;
        public object cboSpecOptAll_var1 { get { return GetValue(cboSpecOptAll_var1_Property); } }

        public static readonly CxvPropertyDeclaration cboSpecOptAll_var2_Property;
        public object cboSpecOptAll_var2 { get { return GetValue(cboSpecOptAll_var2_Property); } }

        public static readonly CxvPropertyDeclaration cboSpecOptAll_MultiMap_Property;
        public object cboSpecOptAll_MultiMap { get { return GetValue(cboSpecOptAll_MultiMap_Property); } }

        public static readonly CxvPropertyDeclaration cboSpecOptAll_AdvCollection1_Property;
        public object cboSpecOptAll_AdvCollection1 { get { return GetValue(cboSpecOptAll_AdvCollection1_Property); } }

        public static readonly CxvPropertyDeclaration cboSpecOptAll_AdvCollection2_Property;
        public object cboSpecOptAll_AdvCollection2 { get { return GetValue(cboSpecOptAll_AdvCollection2_Property); } }

        public static readonly CxvPropertyDeclaration MMComboBox11_MultiMap_Property;
        public object MMComboBox11_MultiMap { get { return GetValue(MMComboBox11_MultiMap_Property); } }

        public static readonly CxvPropertyDeclaration fraFracAll_state_Property;
        public object fraFracAll_state { get { return GetValue(fraFracAll_state_Property); } }

        /// <summary>
        /// The _GridData values, here and for MMScrollArea1, grdOvLocalmesh, grdSubAttrOvlTab,
        /// grdSubLocalmesh and grdSubAttr, are returned as whole objects. This class neither
        /// indexes nor validates their rows.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property;
        public object MMScrollArea2_GridData { get { return GetValue(MMScrollArea2_GridData_Property); } }

        public static readonly CxvPropertyDeclaration lbtuTotalAll_var1_Property;
        public object lbtuTotalAll_var1 { get { return GetValue(lbtuTotalAll_var1_Property); } }

        /// <summary>
        /// MMLBUText11 to MMLBUText18 each expose a var1 value together with a label_display value,
        /// so the text displayed for an entry is read from the store alongside the entry itself.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property;
        public object MMLBUText11_var1 { get { return GetValue(MMLBUText11_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText11_label_display_Property;
        public object MMLBUText11_label_display { get { return GetValue(MMLBUText11_label_display_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property;
        public object MMLBUText12_var1 { get { return GetValue(MMLBUText12_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText12_label_display_Property;
        public object MMLBUText12_label_display { get { return GetValue(MMLBUText12_label_display_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property;
        public object MMLBUText13_var1 { get { return GetValue(MMLBUText13_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText13_label_display_Property;
        public object MMLBUText13_label_display { get { return GetValue(MMLBUText13_label_display_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property;
        public object MMLBUText14_var1 { get { return GetValue(MMLBUText14_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText14_label_display_Property;
        public object MMLBUText14_label_display { get { return GetValue(MMLBUText14_label_display_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText15_var1_Property;
        public object MMLBUText15_var1 { get { return GetValue(MMLBUText15_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText15_label_display_Property;
        public object MMLBUText15_label_display { get { return GetValue(MMLBUText15_label_display_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText16_var1_Property;
        public object MMLBUText16_var1 { get { return GetValue(MMLBUText16_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText16_label_display_Property;
        public object MMLBUText16_label_display { get { return GetValue(MMLBUText16_label_display_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText17_var1_Property;
        public object MMLBUText17_var1 { get { return GetValue(MMLBUText17_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText17_label_display_Property;
        public object MMLBUText17_label_display { get { return GetValue(MMLBUText17_label_display_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText18_var1_Property;
        public object MMLBUText18_var1 { get { return GetValue(MMLBUText18_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText18_label_display_Property;
        public object MMLBUText18_label_display { get { return GetValue(MMLBUText18_label_display_Property); } }

        public static readonly CxvPropertyDeclaration MMOvLocalmesh_state_Property;
        public object MMOvLocalmesh_state { get { return GetValue(MMOvLocalmesh_state_Property); } }

        public static readonly CxvPropertyDeclaration grdOvLocalmesh_GridData_Property;
        public object grdOvLocalmesh_GridData { get { return GetValue(grdOvLocalmesh_GridData_Property); } }

        public static readonly CxvPropertyDeclaration fraOvltab_state_Property;
        public object fraOvltab_state { get { return GetValue(fraOvltab_state_Property); } }

        public static readonly CxvPropertyDeclaration grdSubAttrOvlTab_GridData_Property;
        public object grdSubAttrOvlTab_GridData { get { return GetValue(grdSubAttrOvlTab_GridData_Property); } }

        public static readonly CxvPropertyDeclaration fraPSD_state1_Property;
        public object fraPSD_state1 { get { return GetValue(fraPSD_state1_Property); } }

        public static readonly CxvPropertyDeclaration txtDistID_var1_Property;
        public object txtDistID_var1 { get { return GetValue(txtDistID_var1_Property); } }

        public static readonly CxvPropertyDeclaration _menSubstr_distsub_sel_Property;
        public object _menSubstr_distsub_sel { get { return GetValue(_menSubstr_distsub_sel_Property); } }

        public static readonly CxvPropertyDeclaration cboSpecOpt_AdvCollection1_Property;
        public object cboSpecOpt_AdvCollection1 { get { return GetValue(cboSpecOpt_AdvCollection1_Property); } }

        public static readonly CxvPropertyDeclaration cboSpecOpt_AdvCollection2_Property;
        public object cboSpecOpt_AdvCollection2 { get { return GetValue(cboSpecOpt_AdvCollection2_Property); } }

        public static readonly CxvPropertyDeclaration cboSpecOpt_MultiMap_Property;
        public object cboSpecOpt_MultiMap { get { return GetValue(cboSpecOpt_MultiMap_Property); } }

        public static readonly CxvPropertyDeclaration cboSpecOpt_var2_Property;
        public object cboSpecOpt_var2 { get { return GetValue(cboSpecOpt_var2_Property); } }

        public static readonly CxvPropertyDeclaration cboSpecOpt_var1_Property;
        public object cboSpecOpt_var1 { get { return GetValue(cboSpecOpt_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMComboBoxSub1_MultiMap_Property;
        public object MMComboBoxSub1_MultiMap { get { return GetValue(MMComboBoxSub1_MultiMap_Property); } }

        public static readonly CxvPropertyDeclaration fraFracSub_state_Property;
        public object fraFracSub_state { get { return GetValue(fraFracSub_state_Property); } }

        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;
        public object MMScrollArea1_GridData { get { return GetValue(MMScrollArea1_GridData_Property); } }

        public static readonly CxvPropertyDeclaration lbtuTotalSub_var1_Property;
        public object lbtuTotalSub_var1 { get { return GetValue(lbtuTotalSub_var1_Property); } }

        /// <summary>
        /// The Sub entries MMLBUText1 to MMLBUText8 use Subvar1 and Sublabel_display. They share
        /// numbers with the MMLBUText _var1 entries above but are separate declarations, so
        /// changing one group does not touch the other through these getters.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_Subvar1_Property;
        public object MMLBUText1_Subvar1 { get { return GetValue(MMLBUText1_Subvar1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText1_Sublabel_display_Property;
        public object MMLBUText1_Sublabel_display { get { return GetValue(MMLBUText1_Sublabel_display_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText2_Subvar1_Property;
        public object MMLBUText2_Subvar1 { get { return GetValue(MMLBUText2_Subvar1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText2_Sublabel_display_Property;
        public object MMLBUText2_Sublabel_display { get { return GetValue(MMLBUText2_Sublabel_display_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText3_Subvar1_Property;
        public object MMLBUText3_Subvar1 { get { return GetValue(MMLBUText3_Subvar1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText3_Sublabel_display_Property;
        public object MMLBUText3_Sublabel_display { get { return GetValue(MMLBUText3_Sublabel_display_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText4_Subvar1_Property;
        public object MMLBUText4_Subvar1 { get { return GetValue(MMLBUText4_Subvar1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText4_Sublabel_display_Property;
        public object MMLBUText4_Sublabel_display { get { return GetValue(MMLBUText4_Sublabel_display_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText5_Subvar1_Property;
        public object MMLBUText5_Subvar1 { get { return GetValue(MMLBUText5_Subvar1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText5_Sublabel_display_Property;
        public object MMLBUText5_Sublabel_display { get { return GetValue(MMLBUText5_Sublabel_display_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText6_Subvar1_Property;
        public object MMLBUText6_Subvar1 { get { return GetValue(MMLBUText6_Subvar1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText6_Sublabel_display_Property;
        public object MMLBUText6_Sublabel_display { get { return GetValue(MMLBUText6_Sublabel_display_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText7_Subvar1_Property;
        public object MMLBUText7_Subvar1 { get { return GetValue(MMLBUText7_Subvar1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText7_Sublabel_display_Property;
        public object MMLBUText7_Sublabel_display { get { return GetValue(MMLBUText7_Sublabel_display_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText8_Subvar1_Property;
        public object MMLBUText8_Subvar1 { get { return GetValue(MMLBUText8_Subvar1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText8_Sublabel_display_Property;
        public object MMLBUText8_Sublabel_display { get { return GetValue(MMLBUText8_Sublabel_display_Property); } }

        public static readonly CxvPropertyDeclaration MMSubLocalmesh_state_Property;
        public object MMSubLocalmesh_state { get { return GetValue(MMSubLocalmesh_state_Property); } }

        public static readonly CxvPropertyDeclaration lbtuSubLocalmeshUnit_var1_Property;
        public object lbtuSubLocalmeshUnit_var1 { get { return GetValue(lbtuSubLocalmeshUnit_var1_Property); } }

        public static readonly CxvPropertyDeclaration grdSubLocalmesh_GridData_Property;
        public object grdSubLocalmesh_GridData { get { return GetValue(grdSubLocalmesh_GridData_Property); } }

        public static readonly CxvPropertyDeclaration fraPSD_state_Property;
        public object fraPSD_state { get { return GetValue(fraPSD_state_Property); } }

        public static readonly CxvPropertyDeclaration grdSubAttr_GridData_Property;
        public object grdSubAttr_GridData { get { return GetValue(grdSubAttr_GridData_Property); } }

        private BelneLia.CydaRa.CxsViewModel.CxvPropertyWatch varOptDependencies;
        /// <summary>
        /// Backing field for the lazily created handler below. It stays null until the property
        /// getter first runs and then holds that one delegate for the life of the view model.
        /// </summary>
        private EventHandler _varOptDependencies_PropertyDependencyChangedHandler;

        /// <summary>
        /// Refreshes the combo boxes, then corrects one dependent specification value before the
        /// base update runs. The correction only fires when the overall option is OVERALL and the
        /// specification option is still MGGS. After a successful rewrite the specification no
        /// longer reads MGGS, so the block does not repeat on the next update.
        /// </summary>
        protected override void OnUpdateData()
        {
            // Runs on every update, ahead of the MGGS check and ahead of base.OnUpdateData, so the
            // combo boxes are refreshed even when none of the conditions below match.
            UpdateComboboxes();
            // Both values are turned into strings with CxsConverter.ValueToString and compared
            // with ==, which is an exact, case-sensitive ordinal match. A stored "overall" or
            // "mggs" would not satisfy the test, and both conditions must hold before the
            // distribution function is read at all.
            if (CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OPT_SUBPSD", "value")) == "OVERALL" && CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value")) == "MGGS")
            {
                // The read uses the same @SUBDISTID2-qualified form as the specification path, so
                // the function looked up belongs to the same entry whose specification was tested.
                string distribution_function = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_DISTFUN.@SUBDISTID2", "value"));
                // Maps the function to a replacement value. RRSB gives D63RRSB, LOG-NORMAL gives
                // D63GMV and NORMAL gives D63SV. Any other function string, or a null converted to
                // a non-matching string, leaves MGGS in place and skips the cache refresh.
                if (distribution_function == "RRSB")
                {
                    // Writes to the same path that was tested as MGGS, for example turning
                    // SPEC_OVOPT from MGGS into D63RRSB when OV_DISTFUN is RRSB.
                    ExpandDataPathAndSet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", "D63RRSB");
                    // The cache refresh comes right after the write and before base.OnUpdateData,
                    // so the base update runs after the provider has refreshed its cached data
                    // with the new value.
                    ResolvedCxsProvider.UpdateDataCache();
                }
                else if (distribution_function == "LOG-NORMAL")
                {
                    // Worked case: OPT_SUBPSD is OVERALL, SPEC_OVOPT is MGGS and OV_DISTFUN is
                    // LOG-NORMAL, so SPEC_OVOPT becomes D63GMV and the cache is refreshed.
                    ExpandDataPathAndSet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", "D63GMV");
                    ResolvedCxsProvider.UpdateDataCache();
                }
                else if (distribution_function == "NORMAL")
                {
                    // The last recognised function. As in the two branches above, the write and
                    // the cache refresh stay together so the refresh only happens when a value was
                    // actually changed.
                    ExpandDataPathAndSet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", "D63SV");
                    ResolvedCxsProvider.UpdateDataCache();
                }
            }
            // Called last on every path, whether or not a rewrite happened, so the base class
            // always sees the combo box refresh and any corrected value first.
            base.OnUpdateData();
        }

        /// <summary>
        /// Returns one shared handler instance, creating it on first access. Because the same
        /// delegate comes back on every call, code that subscribes with += and later unsubscribes
        /// with -= removes exactly the delegate it added.
        /// </summary>
        private EventHandler varOptDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_varOptDependencies_PropertyDependencyChangedHandler == null)
                {
                    // The lambda ignores both its sender and its argument and captures this, so
                    // the handler always acts on the view model that created it.
                    _varOptDependencies_PropertyDependencyChangedHandler = (e, p) =>
                    {
                        // The flag is tested each time the handler fires, not when it is created,
                        // so setting or clearing _needUpdateCombos later changes its behavior
                        // without rebuilding the delegate.
                        if (_needUpdateCombos)
                        {
                            UpdateComboboxes();
                        }
                    };
                }
                // Returns the cached instance on every call after the first.
                return _varOptDependencies_PropertyDependencyChangedHandler;
            }
        }
    }
}
