namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
    using System;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms.Blocks.Solids;
    using BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer;
    using BelneLia.Engineering.GridControls;
    
    
    public partial class MMCryst_Setup_PSD_PSD_ViewModel : MMTabPageViewModel
    {
        
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property;
        
        public static readonly CxvPropertyDeclaration MMComboBox_ConstGrowth_MultiMap_Property;
        
        public static readonly CxvPropertyDeclaration MMOptionGroup2_MultiMapOption_Property;
        
        public static readonly CxvPropertyDeclaration SpecGroupbox_state_Property;
        
        public static readonly CxvPropertyDeclaration _menSubstr_sattsub_lis_Property;
        
        public static readonly CxvPropertyDeclaration _menSubstr_sattsub_sel_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText0_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMOptDistOrTabu_MultiMapOption_Property;
        
        public static readonly CxvPropertyDeclaration MMOptDistOrTabuAll_MultiMapOption_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUTextBypass_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUTextBypassFun_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUTextOvBypass_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUTextOvBypassFun_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMComboBoxInterpolate_MultiMap_Property;
        
        public static readonly CxvPropertyDeclaration MMOptSubPSDmesh_MultiMapOption_Property;
        
        public static readonly CxvPropertyDeclaration psdSubBox_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuUnits_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMOptOvPSDmesh_MultiMapOption_Property;
        
        public static readonly CxvPropertyDeclaration lbtuOvLocalmeshUnit_var1_Property;
        
        public static readonly CxvPropertyDeclaration psdOvBox_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuOvPreUnits_var1_Property;
        
        public static readonly CxvPropertyDeclaration dummyid_list_Property;
        
        public static readonly CxvPropertyDeclaration dummyid_selection_Property;
        
        public static readonly CxvPropertyDeclaration fraPSD_state2_Property;
        
        public static readonly CxvPropertyDeclaration txtAllDistID_var1_Property;
        
        public static readonly CxvPropertyDeclaration _menSubstr_distall_sel_Property;
        
        public static readonly CxvPropertyDeclaration cboSpecOptAll_var1_Property;
        
        public static readonly CxvPropertyDeclaration cboSpecOptAll_var2_Property;
        
        public static readonly CxvPropertyDeclaration cboSpecOptAll_MultiMap_Property;
        
        public static readonly CxvPropertyDeclaration cboSpecOptAll_AdvCollection1_Property;
        
        public static readonly CxvPropertyDeclaration cboSpecOptAll_AdvCollection2_Property;
        
        public static readonly CxvPropertyDeclaration MMComboBox11_MultiMap_Property;
        
        public static readonly CxvPropertyDeclaration fraFracAll_state_Property;
        
        public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property;
        
        public static readonly CxvPropertyDeclaration lbtuTotalAll_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText11_label_display_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText12_label_display_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText13_label_display_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText14_label_display_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText15_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText15_label_display_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText16_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText16_label_display_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText17_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText17_label_display_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText18_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText18_label_display_Property;
        
        public static readonly CxvPropertyDeclaration MMOvLocalmesh_state_Property;
        
        public static readonly CxvPropertyDeclaration grdOvLocalmesh_GridData_Property;
        
        public static readonly CxvPropertyDeclaration fraOvltab_state_Property;
        
        public static readonly CxvPropertyDeclaration grdSubAttrOvlTab_GridData_Property;
        
        public static readonly CxvPropertyDeclaration fraPSD_state1_Property;
        
        public static readonly CxvPropertyDeclaration txtDistID_var1_Property;
        
        public static readonly CxvPropertyDeclaration _menSubstr_distsub_sel_Property;
        
        public static readonly CxvPropertyDeclaration cboSpecOpt_AdvCollection1_Property;
        
        public static readonly CxvPropertyDeclaration cboSpecOpt_AdvCollection2_Property;
        
        public static readonly CxvPropertyDeclaration cboSpecOpt_MultiMap_Property;
        
        public static readonly CxvPropertyDeclaration cboSpecOpt_var2_Property;
        
        public static readonly CxvPropertyDeclaration cboSpecOpt_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
        
        public static readonly CxvPropertyDeclaration fraFracSub_state_Property;
        
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;
        
        public static readonly CxvPropertyDeclaration lbtuTotalSub_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText1_label_display_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText2_label_display_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText3_label_display_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText4_label_display_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText5_label_display_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText6_label_display_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText7_label_display_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText8_label_display_Property;
        
        public static readonly CxvPropertyDeclaration MMSubLocalmesh_state_Property;
        
        public static readonly CxvPropertyDeclaration lbtuSubLocalmeshUnit_var1_Property;
        
        public static readonly CxvPropertyDeclaration grdSubLocalmesh_GridData_Property;
        
        public static readonly CxvPropertyDeclaration fraPSD_state_Property;
        
        public static readonly CxvPropertyDeclaration grdSubAttr_GridData_Property;
        
        private CxvPropertyWatch varOptDependencies;
        
        private System.EventHandler _varOptDependencies_PropertyDependencyChangedHandler;
        
        
        public object MMOptionGroup1_MultiMap
        {
            get
            {
                return this.GetValue(MMOptionGroup1_MultiMap_Property);
            }
        }
        
        public object MMComboBox_ConstGrowth_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox_ConstGrowth_MultiMap_Property);
            }
        }
        
        public object MMOptionGroup2_MultiMapOption
        {
            get
            {
                return this.GetValue(MMOptionGroup2_MultiMapOption_Property);
            }
        }
        
        public object SpecGroupbox_state
        {
            get
            {
                return this.GetValue(SpecGroupbox_state_Property);
            }
        }
        
        public object _menSubstr_sattsub_lis
        {
            get
            {
                return this.GetValue(_menSubstr_sattsub_lis_Property);
            }
        }
        
        public object _menSubstr_sattsub_sel
        {
            get
            {
                return this.GetValue(_menSubstr_sattsub_sel_Property);
            }
        }
        
        public object MMLBUText0_var1
        {
            get
            {
                return this.GetValue(MMLBUText0_var1_Property);
            }
        }
        
        public object MMOptDistOrTabu_MultiMapOption
        {
            get
            {
                return this.GetValue(MMOptDistOrTabu_MultiMapOption_Property);
            }
        }
        
        public object MMOptDistOrTabuAll_MultiMapOption
        {
            get
            {
                return this.GetValue(MMOptDistOrTabuAll_MultiMapOption_Property);
            }
        }
        
        public object MMLBUTextBypass_var1
        {
            get
            {
                return this.GetValue(MMLBUTextBypass_var1_Property);
            }
        }
        
        public object MMLBUTextBypassFun_var1
        {
            get
            {
                return this.GetValue(MMLBUTextBypassFun_var1_Property);
            }
        }
        
        public object MMLBUTextOvBypass_var1
        {
            get
            {
                return this.GetValue(MMLBUTextOvBypass_var1_Property);
            }
        }
        
        public object MMLBUTextOvBypassFun_var1
        {
            get
            {
                return this.GetValue(MMLBUTextOvBypassFun_var1_Property);
            }
        }
        
        public object MMComboBoxInterpolate_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBoxInterpolate_MultiMap_Property);
            }
        }
        
        public object MMOptSubPSDmesh_MultiMapOption
        {
            get
            {
                return this.GetValue(MMOptSubPSDmesh_MultiMapOption_Property);
            }
        }
        
        public object psdSubBox_var1
        {
            get
            {
                return this.GetValue(psdSubBox_var1_Property);
            }
        }
        
        public object lbtuUnits_var1
        {
            get
            {
                return this.GetValue(lbtuUnits_var1_Property);
            }
        }
        
        public object MMOptOvPSDmesh_MultiMapOption
        {
            get
            {
                return this.GetValue(MMOptOvPSDmesh_MultiMapOption_Property);
            }
        }
        
        public object lbtuOvLocalmeshUnit_var1
        {
            get
            {
                return this.GetValue(lbtuOvLocalmeshUnit_var1_Property);
            }
        }
        
        public object psdOvBox_var1
        {
            get
            {
                return this.GetValue(psdOvBox_var1_Property);
            }
        }
        
        public object lbtuOvPreUnits_var1
        {
            get
            {
                return this.GetValue(lbtuOvPreUnits_var1_Property);
            }
        }
        
        public object dummyid_list
        {
            get
            {
                return this.GetValue(dummyid_list_Property);
            }
        }
        
        public object dummyid_selection
        {
            get
            {
                return this.GetValue(dummyid_selection_Property);
            }
        }
        
        public object fraPSD_state2
        {
            get
            {
                return this.GetValue(fraPSD_state2_Property);
            }
        }
        
        public object txtAllDistID_var1
        {
            get
            {
                return this.GetValue(txtAllDistID_var1_Property);
            }
        }
        
        public object _menSubstr_distall_sel
        {
            get
            {
                return this.GetValue(_menSubstr_distall_sel_Property);
            }
        }
        
        public object cboSpecOptAll_var1
        {
            get
            {
                return this.GetValue(cboSpecOptAll_var1_Property);
            }
        }
        
        public object cboSpecOptAll_var2
        {
            get
            {
                return this.GetValue(cboSpecOptAll_var2_Property);
            }
        }
        
        public object cboSpecOptAll_MultiMap
        {
            get
            {
                return this.GetValue(cboSpecOptAll_MultiMap_Property);
            }
        }
        
        public object cboSpecOptAll_AdvCollection1
        {
            get
            {
                return this.GetValue(cboSpecOptAll_AdvCollection1_Property);
            }
        }
        
        public object cboSpecOptAll_AdvCollection2
        {
            get
            {
                return this.GetValue(cboSpecOptAll_AdvCollection2_Property);
            }
        }
        
        public object MMComboBox11_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox11_MultiMap_Property);
            }
        }
        
        public object fraFracAll_state
        {
            get
            {
                return this.GetValue(fraFracAll_state_Property);
            }
        }
        
        public object MMScrollArea2_GridData
        {
            get
            {
                return this.GetValue(MMScrollArea2_GridData_Property);
            }
        }
        
        public object lbtuTotalAll_var1
        {
            get
            {
                return this.GetValue(lbtuTotalAll_var1_Property);
            }
        }
        
        public object MMLBUText11_var1
        {
            get
            {
                return this.GetValue(MMLBUText11_var1_Property);
            }
        }
        
        public object MMLBUText11_label_display
        {
            get
            {
                return this.GetValue(MMLBUText11_label_display_Property);
            }
        }
        
        public object MMLBUText12_var1
        {
            get
            {
                return this.GetValue(MMLBUText12_var1_Property);
            }
        }
        
        public object MMLBUText12_label_display
        {
            get
            {
                return this.GetValue(MMLBUText12_label_display_Property);
            }
        }
        
        public object MMLBUText13_var1
        {
            get
            {
                return this.GetValue(MMLBUText13_var1_Property);
            }
        }
        
        public object MMLBUText13_label_display
        {
            get
            {
                return this.GetValue(MMLBUText13_label_display_Property);
            }
        }
        
        public object MMLBUText14_var1
        {
            get
            {
                return this.GetValue(MMLBUText14_var1_Property);
            }
        }
        
        public object MMLBUText14_label_display
        {
            get
            {
                return this.GetValue(MMLBUText14_label_display_Property);
            }
        }
        
        public object MMLBUText15_var1
        {
            get
            {
                return this.GetValue(MMLBUText15_var1_Property);
            }
        }
        
        public object MMLBUText15_label_display
        {
            get
            {
                return this.GetValue(MMLBUText15_label_display_Property);
            }
        }
        
        public object MMLBUText16_var1
        {
            get
            {
                return this.GetValue(MMLBUText16_var1_Property);
            }
        }
        
        public object MMLBUText16_label_display
        {
            get
            {
                return this.GetValue(MMLBUText16_label_display_Property);
            }
        }
        
        public object MMLBUText17_var1
        {
            get
            {
                return this.GetValue(MMLBUText17_var1_Property);
            }
        }
        
        public object MMLBUText17_label_display
        {
            get
            {
                return this.GetValue(MMLBUText17_label_display_Property);
            }
        }
        
        public object MMLBUText18_var1
        {
            get
            {
                return this.GetValue(MMLBUText18_var1_Property);
            }
        }
        
        public object MMLBUText18_label_display
        {
            get
            {
                return this.GetValue(MMLBUText18_label_display_Property);
            }
        }
        
        public object MMOvLocalmesh_state
        {
            get
            {
                return this.GetValue(MMOvLocalmesh_state_Property);
            }
        }
        
        public object grdOvLocalmesh_GridData
        {
            get
            {
                return this.GetValue(grdOvLocalmesh_GridData_Property);
            }
        }
        
        public object fraOvltab_state
        {
            get
            {
                return this.GetValue(fraOvltab_state_Property);
            }
        }
        
        public object grdSubAttrOvlTab_GridData
        {
            get
            {
                return this.GetValue(grdSubAttrOvlTab_GridData_Property);
            }
        }
        
        public object fraPSD_state1
        {
            get
            {
                return this.GetValue(fraPSD_state1_Property);
            }
        }
        
        public object txtDistID_var1
        {
            get
            {
                return this.GetValue(txtDistID_var1_Property);
            }
        }
        
        public object _menSubstr_distsub_sel
        {
            get
            {
                return this.GetValue(_menSubstr_distsub_sel_Property);
            }
        }
        
        public object cboSpecOpt_AdvCollection1
        {
            get
            {
                return this.GetValue(cboSpecOpt_AdvCollection1_Property);
            }
        }
        
        public object cboSpecOpt_AdvCollection2
        {
            get
            {
                return this.GetValue(cboSpecOpt_AdvCollection2_Property);
            }
        }
        
        public object cboSpecOpt_MultiMap
        {
            get
            {
                return this.GetValue(cboSpecOpt_MultiMap_Property);
            }
        }
        
        public object cboSpecOpt_var2
        {
            get
            {
                return this.GetValue(cboSpecOpt_var2_Property);
            }
        }
        
        public object cboSpecOpt_var1
        {
            get
            {
                return this.GetValue(cboSpecOpt_var1_Property);
            }
        }
        
        public object MMComboBox1_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox1_MultiMap_Property);
            }
        }
        
        public object fraFracSub_state
        {
            get
            {
                return this.GetValue(fraFracSub_state_Property);
            }
        }
        
        public object MMScrollArea1_GridData
        {
            get
            {
                return this.GetValue(MMScrollArea1_GridData_Property);
            }
        }
        
        public object lbtuTotalSub_var1
        {
            get
            {
                return this.GetValue(lbtuTotalSub_var1_Property);
            }
        }
        
        public object MMLBUText1_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }
        
        public object MMLBUText1_label_display
        {
            get
            {
                return this.GetValue(MMLBUText1_label_display_Property);
            }
        }
        
        public object MMLBUText2_var1
        {
            get
            {
                return this.GetValue(MMLBUText2_var1_Property);
            }
        }
        
        public object MMLBUText2_label_display
        {
            get
            {
                return this.GetValue(MMLBUText2_label_display_Property);
            }
        }
        
        public object MMLBUText3_var1
        {
            get
            {
                return this.GetValue(MMLBUText3_var1_Property);
            }
        }
        
        public object MMLBUText3_label_display
        {
            get
            {
                return this.GetValue(MMLBUText3_label_display_Property);
            }
        }
        
        public object MMLBUText4_var1
        {
            get
            {
                return this.GetValue(MMLBUText4_var1_Property);
            }
        }
        
        public object MMLBUText4_label_display
        {
            get
            {
                return this.GetValue(MMLBUText4_label_display_Property);
            }
        }
        
        public object MMLBUText5_var1
        {
            get
            {
                return this.GetValue(MMLBUText5_var1_Property);
            }
        }
        
        public object MMLBUText5_label_display
        {
            get
            {
                return this.GetValue(MMLBUText5_label_display_Property);
            }
        }
        
        public object MMLBUText6_var1
        {
            get
            {
                return this.GetValue(MMLBUText6_var1_Property);
            }
        }
        
        public object MMLBUText6_label_display
        {
            get
            {
                return this.GetValue(MMLBUText6_label_display_Property);
            }
        }
        
        public object MMLBUText7_var1
        {
            get
            {
                return this.GetValue(MMLBUText7_var1_Property);
            }
        }
        
        public object MMLBUText7_label_display
        {
            get
            {
                return this.GetValue(MMLBUText7_label_display_Property);
            }
        }
        
        public object MMLBUText8_var1
        {
            get
            {
                return this.GetValue(MMLBUText8_var1_Property);
            }
        }
        
        public object MMLBUText8_label_display
        {
            get
            {
                return this.GetValue(MMLBUText8_label_display_Property);
            }
        }
        
        public object MMSubLocalmesh_state
        {
            get
            {
                return this.GetValue(MMSubLocalmesh_state_Property);
            }
        }
        
        public object lbtuSubLocalmeshUnit_var1
        {
            get
            {
                return this.GetValue(lbtuSubLocalmeshUnit_var1_Property);
            }
        }
        
        public object grdSubLocalmesh_GridData
        {
            get
            {
                return this.GetValue(grdSubLocalmesh_GridData_Property);
            }
        }
        
        public object fraPSD_state
        {
            get
            {
                return this.GetValue(fraPSD_state_Property);
            }
        }
        
        public object grdSubAttr_GridData
        {
            get
            {
                return this.GetValue(grdSubAttr_GridData_Property);
            }
        }
        
        protected override void OnUpdateData()
        {
            UpdateComboboxes();
            if(((BelneLia.CydaRa.CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OPT_SUBPSD", "value")) == "OVERALL") 
                        && (BelneLia.CydaRa.CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value")) == "MGGS")))
            {
                string tempString = BelneLia.CydaRa.CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_DISTFUN.@SUBDISTID2", "value"));
                if(tempString == "RRSB")
                {
                    this.ExpandDataPathAndSet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", "D63RRSB");
                    ResolvedCxsProvider.UpdateDataCache();
                }
                else if(tempString == "LOG-NORMAL")
                {
                    this.ExpandDataPathAndSet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", "D63GMV");
                    ResolvedCxsProvider.UpdateDataCache();
                }
                else if(tempString == "NORMAL")
                {
                    this.ExpandDataPathAndSet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", "D63SV");
                    ResolvedCxsProvider.UpdateDataCache();
                }
            }
            base.OnUpdateData();
        }
        
        private EventHandler varOptDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if((this._varOptDependencies_PropertyDependencyChangedHandler == null))
                {
                    this._varOptDependencies_PropertyDependencyChangedHandler = new EventHandler(delegate(object e, EventArgs p)
                    {
                        if(_needUpdateCombos)
                        {
                            UpdateComboboxes();
                            return;
                        }
                    });
                }
                return this._varOptDependencies_PropertyDependencyChangedHandler;
            }
        }
    }
}
