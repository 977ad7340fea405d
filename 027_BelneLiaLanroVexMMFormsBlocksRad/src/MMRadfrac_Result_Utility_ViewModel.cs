#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    
    
    /// <summary>
    ///Provides view-model support for a Cxs tab page.
    ///</summary>
    /// <remarks>
    ///If you want to change the values displayed or modify the behavior of
    ///the form, you may edit these view models.
    /// <para />
    ///If you are converting a legacy MOML V3.0 form to Cxs format, these
    ///view model may temporarily return no data. When the view loads
    ///and controls go to lookup their values, they will fail and report
    ///exceptions. Once you finalize your conversion to Cxs format, these
    ///view models will automatically begin returned the proper data.
    ///</remarks>
    public class MMRadfrac_Result_Utility_ViewModel : MMTabPageViewModel
    {
        
        /// <summary>
        ///Provides styled value for MMLBUText14_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.REB_CO2RATE'
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property = CxvPropertyDeclaration.Register("MMLBUText14_var1"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvVariableProperty() {DataPath = "@main.Output.REB_CO2RATE"});
        
        /// <summary>
        ///Provides styled value for MMLBUText13_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.COND_CO2RATE'
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property = CxvPropertyDeclaration.Register("MMLBUText13_var1"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvVariableProperty() {DataPath = "@main.Output.COND_CO2RATE"});
        
        /// <summary>
        ///Provides styled value for MMLBUText10_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.REB_USAGE'
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvVariableProperty() {DataPath = "@main.Output.REB_USAGE"});
        
        /// <summary>
        ///Provides styled value for MMLBUText9_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.COND_USAGE'
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvVariableProperty() {DataPath = "@main.Output.COND_USAGE"});
        
        /// <summary>
        ///Provides styled value for MMAdvCombo2_utid.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_PAUSG'
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMAdvCombo2_utid_Property = CxvPropertyDeclaration.Register("MMAdvCombo2_utid"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvAdvCollectionProperty() {DataPath = "@main.Output.UTL_PAUSG", SelectedItemBinding = "MMAdvCombo2_ref.Value", CreateNewPrompt = "Utility:", CreateNewPromptResourceKey = "MMRadfrac_Result_Utility_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Utility_"});
        
        /// <summary>
        ///Provides styled value for MMLBUText8_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.REB_COST'
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvVariableProperty() {DataPath = "@main.Output.REB_COST"});
        
        /// <summary>
        ///Provides styled value for MMLBUText7_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.COND_COST'
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvVariableProperty() {DataPath = "@main.Output.COND_COST"});
        
        /// <summary>
        ///Provides styled value for MMLBUText6_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.REB_UTIL'
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvVariableProperty() {DataPath = "@main.Output.REB_UTIL"});
        
        /// <summary>
        ///Provides styled value for MMLBUText5_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.COND_UTIL'
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvVariableProperty() {DataPath = "@main.Output.COND_UTIL"});
        
        /// <summary>
        ///Provides styled value for MMLBUText3_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.CON_UTL_DUTY'
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvVariableProperty() {DataPath = "@main.Output.CON_UTL_DUTY"});
        
        /// <summary>
        ///Provides styled value for MMLBUText4_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.REB_UTL_DUTY'
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvVariableProperty() {DataPath = "@main.Output.REB_UTL_DUTY"});
        
        /// <summary>
        ///Provides styled value for _MMFrame3_utl_id.
        ///</summary>
        /// <remarks>
        ///The property is backed by one of the following parameters: _utl_id_utility
        ///</remarks>
        public static readonly CxvPropertyDeclaration _MMFrame3_utl_id_Property = CxvPropertyDeclaration.Register("_MMFrame3_utl_id"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvParameterProperty() {Parameter = "_utl_id_utility"});
        
        /// <summary>
        ///Provides styled value for MMLBUText12_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_PACO2RAT.@_utl_id_utility'
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property = CxvPropertyDeclaration.Register("MMLBUText12_var1"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvVariableProperty() {DataPath = "@main.Output.UTL_PACO2RAT.@_utl_id_utility"});
        
        /// <summary>
        ///Provides styled value for MMLBUText11_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_PAUSG.@_utl_id_utility'
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvVariableProperty() {DataPath = "@main.Output.UTL_PAUSG.@_utl_id_utility"});
        
        /// <summary>
        ///Provides styled value for MMLBUText2_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_PADUTY.@_utl_id_utility'
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvVariableProperty() {DataPath = "@main.Output.UTL_PADUTY.@_utl_id_utility"});
        
        /// <summary>
        ///Provides styled value for MMLBUText1_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_PACOST.@_utl_id_utility'
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvVariableProperty() {DataPath = "@main.Output.UTL_PACOST.@_utl_id_utility"});
        
        /// <summary>
        ///Provides styled value for expandar_pumparound.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_PAUSG'
        ///</remarks>
        public static readonly CxvPropertyDeclaration expandar_pumparound_Property = CxvPropertyDeclaration.Register("expandar_pumparound"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvExpanderProperty() {AccessibleDataPaths = {"@main.Output.UTL_PAUSG"}});
        
        /// <summary>
        ///Provides styled value for MMScrollArea2_GridData.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_PAUSG.@_utl_id_utility'
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea2_GridData"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvVectorProperty() {ItemType = typeof(MMScrollArea2_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() {DataPath = "@main.Output.UTL_PAUSG.@_utl_id_utility", UseChildId = true, Name = "x"}});
        
        /// <summary>
        ///Provides styled value for MMAdvCombo2_ref.
        ///</summary>
        /// <remarks>
        ///The property is backed by one of the following parameters: _utl_id_utility
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMAdvCombo2_ref_Property = CxvPropertyDeclaration.Register("MMAdvCombo2_ref"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvParameterProperty() {Parameter = "_utl_id_utility"});
        
        /// <summary>
        ///Provides styled value for expandar_decanter.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_DECUSG'
        ///</remarks>
        public static readonly CxvPropertyDeclaration expandar_decanter_Property = CxvPropertyDeclaration.Register("expandar_decanter"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvExpanderProperty() {AccessibleDataPaths = {"@main.Output.UTL_DECUSG"}});
        
        /// <summary>
        ///Provides styled value for MMAdvCombo3_utid.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_DECUSG'
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMAdvCombo3_utid_Property = CxvPropertyDeclaration.Register("MMAdvCombo3_utid"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvAdvCollectionProperty() {DataPath = "@main.Output.UTL_DECUSG", SelectedItemBinding = "MMAdvCombo3_ref.Value", CreateNewPrompt = "Utility:", CreateNewPromptResourceKey = "MMRadfrac_Result_Utility_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Utility_"});
        
        /// <summary>
        ///Provides styled value for MMAdvCombo3_ref.
        ///</summary>
        /// <remarks>
        ///The property is backed by one of the following parameters: dc_utl_id
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMAdvCombo3_ref_Property = CxvPropertyDeclaration.Register("MMAdvCombo3_ref"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvParameterProperty() {Parameter = "dc_utl_id"});
        
        /// <summary>
        ///Provides styled value for MMScrollArea3_GridData.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_DECUSG.@dc_utl_id'
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMScrollArea3_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea3_GridData"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvVectorProperty() {ItemType = typeof(MMScrollArea3_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() {DataPath = "@main.Output.UTL_DECUSG.@dc_utl_id", UseChildId = true, Name = "x"}});
        
        /// <summary>
        ///Provides styled value for MMLBUText7_Unit.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_DECDUTY.@dc_utl_id'
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMLBUText7_Unit_Property = CxvPropertyDeclaration.Register("MMLBUText7_Unit"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvVariableProperty() {DataPath = "@main.Output.UTL_DECDUTY.@dc_utl_id"});
        
        /// <summary>
        ///Provides styled value for MMLBUText8_Unit.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_DECUSG.@dc_utl_id'
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMLBUText8_Unit_Property = CxvPropertyDeclaration.Register("MMLBUText8_Unit"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvVariableProperty() {DataPath = "@main.Output.UTL_DECUSG.@dc_utl_id"});
        
        /// <summary>
        ///Provides styled value for MMLBUText9_Unit.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_DECCOST.@dc_utl_id'
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMLBUText9_Unit_Property = CxvPropertyDeclaration.Register("MMLBUText9_Unit"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvVariableProperty() {DataPath = "@main.Output.UTL_DECCOST.@dc_utl_id"});
        
        /// <summary>
        ///Provides styled value for MMLBUText10_Unit.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_DECCO2RA.@dc_utl_id'
        ///</remarks>
        public static readonly CxvPropertyDeclaration MMLBUText10_Unit_Property = CxvPropertyDeclaration.Register("MMLBUText10_Unit"
            , typeof(MMRadfrac_Result_Utility_ViewModel)
            , new CxvVariableProperty() {DataPath = "@main.Output.UTL_DECCO2RA.@dc_utl_id"});
        
        /// <summary>
        ///Provides styled value for MMLBUText14_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.REB_CO2RATE'
        ///</remarks>
        public object MMLBUText14_var1
        {
            // Every property on this page is read-only and returns whatever GetValue yields as
            // object. The page only displays output and has no setter for any value.
            get
            {
                // The condenser and reboiler paths carry no utility parameter, so neither
                // drop-down changes them. This is the reboiler CO2 rate, and the condenser
                // counterpart is MMLBUText13_var1.
                return this.GetValue(MMLBUText14_var1_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMLBUText13_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.COND_CO2RATE'
        ///</remarks>
        public object MMLBUText13_var1
        {
            get
            {
                // This is the condenser CO2 rate. It is paired with MMLBUText14_var1 for the
                // reboiler.
                return this.GetValue(MMLBUText13_var1_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMLBUText10_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.REB_USAGE'
        ///</remarks>
        public object MMLBUText10_var1
        {
            get
            {
                // This is the reboiler usage. It is paired with MMLBUText9_var1 for the condenser.
                return this.GetValue(MMLBUText10_var1_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMLBUText9_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.COND_USAGE'
        ///</remarks>
        public object MMLBUText9_var1
        {
            get
            {
                // This is the condenser usage. It is paired with MMLBUText10_var1 for the
                // reboiler.
                return this.GetValue(MMLBUText9_var1_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMAdvCombo2_utid.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_PAUSG'
        ///</remarks>
        public object MMAdvCombo2_utid
        {
            get
            {
                // The items of the pumparound drop-down are the children of UTL_PAUSG. The chosen
                // item is written through SelectedItemBinding to MMAdvCombo2_ref.Value, which is
                // backed by the _utl_id_utility parameter. That parameter is the last segment of
                // every pumparound total path and of the pumparound grid's index path, so one
                // selection re-points all of them together. The create-new prompt resource key is
                // shared with the decanter drop-down, so editing that resource changes both
                // prompts.
                return this.GetValue(MMAdvCombo2_utid_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMLBUText8_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.REB_COST'
        ///</remarks>
        public object MMLBUText8_var1
        {
            get
            {
                // This is the reboiler cost. It is paired with MMLBUText7_var1 for the condenser.
                return this.GetValue(MMLBUText8_var1_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMLBUText7_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.COND_COST'
        ///</remarks>
        public object MMLBUText7_var1
        {
            get
            {
                // This is the condenser cost. It is paired with MMLBUText8_var1 for the reboiler.
                return this.GetValue(MMLBUText7_var1_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMLBUText6_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.REB_UTIL'
        ///</remarks>
        public object MMLBUText6_var1
        {
            get
            {
                // This is the reboiler utility name. It is paired with MMLBUText5_var1 for the
                // condenser.
                return this.GetValue(MMLBUText6_var1_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMLBUText5_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.COND_UTIL'
        ///</remarks>
        public object MMLBUText5_var1
        {
            get
            {
                // This is the condenser utility name. It is paired with MMLBUText6_var1 for the
                // reboiler.
                return this.GetValue(MMLBUText5_var1_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMLBUText3_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.CON_UTL_DUTY'
        ///</remarks>
        public object MMLBUText3_var1
        {
            get
            {
                // The condenser duty path uses the prefix CON_, while the other condenser paths
                // use COND_. Data paths must match the output names exactly, so keep each path as
                // it is written here. The reboiler counterpart is MMLBUText4_var1.
                return this.GetValue(MMLBUText3_var1_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMLBUText4_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.REB_UTL_DUTY'
        ///</remarks>
        public object MMLBUText4_var1
        {
            get
            {
                // This is the reboiler duty. Its path keeps the REB_ prefix, unlike the condenser
                // duty's CON_ prefix.
                return this.GetValue(MMLBUText4_var1_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for _MMFrame3_utl_id.
        ///</summary>
        /// <remarks>
        ///The property is backed by one of the following parameters: _utl_id_utility
        ///</remarks>
        public object _MMFrame3_utl_id
        {
            get
            {
                // This reads the _utl_id_utility parameter that the pumparound drop-down writes.
                // It is the same parameter that the pumparound total and grid paths end in.
                return this.GetValue(_MMFrame3_utl_id_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMLBUText12_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_PACO2RAT.@_utl_id_utility'
        ///</remarks>
        public object MMLBUText12_var1
        {
            get
            {
                // This is the pumparound CO2 rate total for the selected utility. Its node name
                // ends in CO2RAT, while the decanter one ends in CO2RA. The per-row column is
                // MMTextBox5_var1.
                return this.GetValue(MMLBUText12_var1_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMLBUText11_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_PAUSG.@_utl_id_utility'
        ///</remarks>
        public object MMLBUText11_var1
        {
            get
            {
                // This is the pumparound usage total for the selected utility. The per-row columns
                // MMTextBox2_var1 and MMTextBox3_var1 read the same node per child.
                return this.GetValue(MMLBUText11_var1_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMLBUText2_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_PADUTY.@_utl_id_utility'
        ///</remarks>
        public object MMLBUText2_var1
        {
            get
            {
                // This is the pumparound duty total for the selected utility. The per-row column
                // is MMTextBox4_var1, which reads the same node per child.
                return this.GetValue(MMLBUText2_var1_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMLBUText1_var1.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_PACOST.@_utl_id_utility'
        ///</remarks>
        public object MMLBUText1_var1
        {
            get
            {
                // This is the pumparound cost total for the utility in _utl_id_utility.
                // MMTextBox1_var1 in the row template reads the same node with .@x added.
                // MMLBUText2_var1, MMLBUText11_var1 and MMLBUText12_var1 give the duty, usage and
                // CO2 rate under the same selection.
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for expandar_pumparound.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_PAUSG'
        ///</remarks>
        public object expandar_pumparound
        {
            get
            {
                // Only UTL_PAUSG is listed as an accessible data path for this expander. The duty,
                // cost and CO2 paths shown under it (UTL_PADUTY, UTL_PACOST, UTL_PACO2RAT) are not
                // listed.
                return this.GetValue(expandar_pumparound_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMScrollArea2_GridData.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_PAUSG.@_utl_id_utility'
        ///</remarks>
        public object MMScrollArea2_GridData
        {
            get
            {
                // The index basis counts the children of UTL_PAUSG.@_utl_id_utility and gives one
                // MMScrollArea2_GridData_ItemTemplate per child. Changing the pumparound selection
                // therefore changes the row set too, not just the values shown in the rows.
                return this.GetValue(MMScrollArea2_GridData_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMAdvCombo2_ref.
        ///</summary>
        /// <remarks>
        ///The property is backed by one of the following parameters: _utl_id_utility
        ///</remarks>
        public object MMAdvCombo2_ref
        {
            get
            {
                // MMAdvCombo2_ref is backed by the same _utl_id_utility parameter as
                // _MMFrame3_utl_id, so both read one value. Moving either to another parameter
                // would split the drop-down's selection from the values shown under it.
                return this.GetValue(MMAdvCombo2_ref_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for expandar_decanter.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_DECUSG'
        ///</remarks>
        public object expandar_decanter
        {
            get
            {
                // Only UTL_DECUSG is listed as an accessible data path for this expander. The
                // decanter duty, cost and CO2 paths are not listed.
                return this.GetValue(expandar_decanter_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMAdvCombo3_utid.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_DECUSG'
        ///</remarks>
        public object MMAdvCombo3_utid
        {
            get
            {
                // The items of the decanter drop-down are the children of UTL_DECUSG. The chosen
                // item is written to MMAdvCombo3_ref.Value, which is backed by dc_utl_id. That
                // parameter drives the decanter totals and the decanter grid, and it is kept apart
                // from the pumparound selection.
                return this.GetValue(MMAdvCombo3_utid_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMAdvCombo3_ref.
        ///</summary>
        /// <remarks>
        ///The property is backed by one of the following parameters: dc_utl_id
        ///</remarks>
        public object MMAdvCombo3_ref
        {
            get
            {
                // This reads dc_utl_id, which the decanter drop-down writes. Every decanter path
                // that ends in .@dc_utl_id depends on it, and so does the decanter grid's row
                // index.
                return this.GetValue(MMAdvCombo3_ref_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMScrollArea3_GridData.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_DECUSG.@dc_utl_id'
        ///</remarks>
        public object MMScrollArea3_GridData
        {
            get
            {
                // The index basis counts the children of UTL_DECUSG.@dc_utl_id and gives one
                // MMScrollArea3_GridData_ItemTemplate per child. The row set follows the decanter
                // selection.
                return this.GetValue(MMScrollArea3_GridData_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMLBUText7_Unit.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_DECDUTY.@dc_utl_id'
        ///</remarks>
        public object MMLBUText7_Unit
        {
            get
            {
                // Despite the _Unit suffix, this reads the decanter duty value under dc_utl_id. It
                // is the decanter counterpart of MMLBUText2_var1, and it follows the decanter
                // drop-down.
                return this.GetValue(MMLBUText7_Unit_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMLBUText8_Unit.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_DECUSG.@dc_utl_id'
        ///</remarks>
        public object MMLBUText8_Unit
        {
            get
            {
                // Despite the _Unit suffix, this reads the decanter usage value under dc_utl_id.
                // It is the decanter counterpart of MMLBUText11_var1.
                return this.GetValue(MMLBUText8_Unit_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMLBUText9_Unit.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_DECCOST.@dc_utl_id'
        ///</remarks>
        public object MMLBUText9_Unit
        {
            get
            {
                // Despite the _Unit suffix, this reads the decanter cost value under dc_utl_id. It
                // is the decanter counterpart of MMLBUText1_var1.
                return this.GetValue(MMLBUText9_Unit_Property);
            }
        }
        
        /// <summary>
        ///Provides styled value for MMLBUText10_Unit.
        ///</summary>
        /// <remarks>
        ///The property is backed by cost data path: '@main.Output.UTL_DECCO2RA.@dc_utl_id'
        ///</remarks>
        public object MMLBUText10_Unit
        {
            get
            {
                // Despite the _Unit suffix, this reads the decanter CO2 rate under dc_utl_id. It
                // is the decanter counterpart of MMLBUText12_var1.
                return this.GetValue(MMLBUText10_Unit_Property);
            }
        }
        
        /// <summary>
        /// Each instance is the view model for one row of the pumparound grid.
        /// MMScrollArea2_GridData builds the rows from the children of UTL_PAUSG under the utility
        /// held in _utl_id_utility. It uses child ids and names the index "x", so every path in
        /// this class ends in .@x and resolves to that row's child. If the index is renamed or
        /// UseChildId is dropped, these paths no longer line up with the rows. The rows follow the
        /// pumparound drop-down only; the decanter selection has no effect here.
        /// </summary>
        public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
        {
            
            /// <summary>
            ///Provides styled value for MMTextBox5_var1.
            ///</summary>
            /// <remarks>
            ///The property is backed by cost data path: '@main.Output.UTL_PACO2RAT.@_utl_id_utility.@x'
            ///</remarks>
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1"
                , typeof(MMRadfrac_Result_Utility_ViewModel.MMScrollArea2_GridData_ItemTemplate)
                , new CxvVariableProperty() {DataPath = "@main.Output.UTL_PACO2RAT.@_utl_id_utility.@x"});
            
            /// <summary>
            ///Provides styled value for MMTextBox2_var1.
            ///</summary>
            /// <remarks>
            ///The property is backed by cost data path: '@main.Output.UTL_PAUSG.@_utl_id_utility.@x'
            ///</remarks>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1"
                , typeof(MMRadfrac_Result_Utility_ViewModel.MMScrollArea2_GridData_ItemTemplate)
                , new CxvVariableProperty() {DataPath = "@main.Output.UTL_PAUSG.@_utl_id_utility.@x"});
            
            /// <summary>
            ///Provides styled value for MMTextBox4_var1.
            ///</summary>
            /// <remarks>
            ///The property is backed by cost data path: '@main.Output.UTL_PADUTY.@_utl_id_utility.@x'
            ///</remarks>
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1"
                , typeof(MMRadfrac_Result_Utility_ViewModel.MMScrollArea2_GridData_ItemTemplate)
                , new CxvVariableProperty() {DataPath = "@main.Output.UTL_PADUTY.@_utl_id_utility.@x"});
            
            /// <summary>
            ///Provides styled value for MMTextBox3_var1.
            ///</summary>
            /// <remarks>
            ///The property is backed by cost data path: '@main.Output.UTL_PAUSG.@_utl_id_utility.@x'
            ///</remarks>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1"
                , typeof(MMRadfrac_Result_Utility_ViewModel.MMScrollArea2_GridData_ItemTemplate)
                , new CxvVariableProperty() {ExposeAs = CxvVariableTypeCode.Error, DataPath = "@main.Output.UTL_PAUSG.@_utl_id_utility.@x"});
            
            /// <summary>
            ///Provides styled value for MMTextBox1_var1.
            ///</summary>
            /// <remarks>
            ///The property is backed by cost data path: '@main.Output.UTL_PACOST.@_utl_id_utility.@x'
            ///</remarks>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1"
                , typeof(MMRadfrac_Result_Utility_ViewModel.MMScrollArea2_GridData_ItemTemplate)
                , new CxvVariableProperty() {DataPath = "@main.Output.UTL_PACOST.@_utl_id_utility.@x"});
            
            /// <summary>
            ///Provides styled value for MMTextBox5_var1.
            ///</summary>
            /// <remarks>
            ///The property is backed by cost data path: '@main.Output.UTL_PACO2RAT.@_utl_id_utility.@x'
            ///</remarks>
            public object MMTextBox5_var1
            {
                get
                {
                    // This is the CO2 rate of this row for the pumparound utility held in
                    // _utl_id_utility.
                    return this.GetValue(MMTextBox5_var1_Property);
                }
            }
            
            /// <summary>
            ///Provides styled value for MMTextBox2_var1.
            ///</summary>
            /// <remarks>
            ///The property is backed by cost data path: '@main.Output.UTL_PAUSG.@_utl_id_utility.@x'
            ///</remarks>
            public object MMTextBox2_var1
            {
                get
                {
                    // This is the usage value of this row. MMTextBox3_var1 reads the same path
                    // exposed as Error.
                    return this.GetValue(MMTextBox2_var1_Property);
                }
            }
            
            /// <summary>
            ///Provides styled value for MMTextBox4_var1.
            ///</summary>
            /// <remarks>
            ///The property is backed by cost data path: '@main.Output.UTL_PADUTY.@_utl_id_utility.@x'
            ///</remarks>
            public object MMTextBox4_var1
            {
                get
                {
                    // This is the duty of this row for the selected pumparound utility.
                    return this.GetValue(MMTextBox4_var1_Property);
                }
            }
            
            /// <summary>
            ///Provides styled value for MMTextBox3_var1.
            ///</summary>
            /// <remarks>
            ///The property is backed by cost data path: '@main.Output.UTL_PAUSG.@_utl_id_utility.@x'
            ///</remarks>
            public object MMTextBox3_var1
            {
                get
                {
                    // MMTextBox3_var1 reads the same usage path as MMTextBox2_var1, but it is
                    // exposed as CxvVariableTypeCode.Error rather than as the plain value. The two
                    // boxes therefore describe one row's usage from two sides. If the path of
                    // either one changes, change the other with it, or the value and its error
                    // will point at different rows or different utilities.
                    return this.GetValue(MMTextBox3_var1_Property);
                }
            }
            
            /// <summary>
            ///Provides styled value for MMTextBox1_var1.
            ///</summary>
            /// <remarks>
            ///The property is backed by cost data path: '@main.Output.UTL_PACOST.@_utl_id_utility.@x'
            ///</remarks>
            public object MMTextBox1_var1
            {
                get
                {
                    // This is the cost of this row for the selected pumparound utility.
                    return this.GetValue(MMTextBox1_var1_Property);
                }
            }
        }
        
        /// <summary>
        /// Each instance is the view model for one row of the decanter grid. MMScrollArea3_GridData
        /// builds the rows from the children of UTL_DECUSG under the utility held in dc_utl_id.
        /// Child ids are used and the index is named "x", so every path here ends in .@x. The rows
        /// follow the decanter drop-down through dc_utl_id, never the pumparound parameter
        /// _utl_id_utility, so the two grids can show different utilities at the same time.
        /// </summary>
        public class MMScrollArea3_GridData_ItemTemplate : MMViewModel
        {
            
            /// <summary>
            ///Provides styled value for MMTextBox6_var1.
            ///</summary>
            /// <remarks>
            ///The property is backed by cost data path: '@main.Output.UTL_DECUSG.@dc_utl_id.@x'
            ///</remarks>
            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1"
                , typeof(MMRadfrac_Result_Utility_ViewModel.MMScrollArea3_GridData_ItemTemplate)
                , new CxvVariableProperty() {ExposeAs = CxvVariableTypeCode.Error, DataPath = "@main.Output.UTL_DECUSG.@dc_utl_id.@x"});
            
            /// <summary>
            ///Provides styled value for MMTextBox7_var1.
            ///</summary>
            /// <remarks>
            ///The property is backed by cost data path: '@main.Output.UTL_DECDUTY.@dc_utl_id.@x'
            ///</remarks>
            public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1"
                , typeof(MMRadfrac_Result_Utility_ViewModel.MMScrollArea3_GridData_ItemTemplate)
                , new CxvVariableProperty() {DataPath = "@main.Output.UTL_DECDUTY.@dc_utl_id.@x"});
            
            /// <summary>
            ///Provides styled value for MMTextBox8_var1.
            ///</summary>
            /// <remarks>
            ///The property is backed by cost data path: '@main.Output.UTL_DECUSG.@dc_utl_id.@x'
            ///</remarks>
            public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1"
                , typeof(MMRadfrac_Result_Utility_ViewModel.MMScrollArea3_GridData_ItemTemplate)
                , new CxvVariableProperty() {DataPath = "@main.Output.UTL_DECUSG.@dc_utl_id.@x"});
            
            /// <summary>
            ///Provides styled value for MMTextBox9_var1.
            ///</summary>
            /// <remarks>
            ///The property is backed by cost data path: '@main.Output.UTL_DECCOST.@dc_utl_id.@x'
            ///</remarks>
            public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox9_var1"
                , typeof(MMRadfrac_Result_Utility_ViewModel.MMScrollArea3_GridData_ItemTemplate)
                , new CxvVariableProperty() {DataPath = "@main.Output.UTL_DECCOST.@dc_utl_id.@x"});
            
            /// <summary>
            ///Provides styled value for MMTextBox10_var1.
            ///</summary>
            /// <remarks>
            ///The property is backed by cost data path: '@main.Output.UTL_DECCO2RA.@dc_utl_id.@x'
            ///</remarks>
            public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox10_var1"
                , typeof(MMRadfrac_Result_Utility_ViewModel.MMScrollArea3_GridData_ItemTemplate)
                , new CxvVariableProperty() {DataPath = "@main.Output.UTL_DECCO2RA.@dc_utl_id.@x"});
            
            /// <summary>
            ///Provides styled value for MMTextBox6_var1.
            ///</summary>
            /// <remarks>
            ///The property is backed by cost data path: '@main.Output.UTL_DECUSG.@dc_utl_id.@x'
            ///</remarks>
            public object MMTextBox6_var1
            {
                get
                {
                    // MMTextBox6_var1 reads the same usage path as MMTextBox8_var1, but it is
                    // exposed as CxvVariableTypeCode.Error. Keep the two paths identical, or the
                    // error shown no longer belongs to the usage value next to it.
                    return this.GetValue(MMTextBox6_var1_Property);
                }
            }
            
            /// <summary>
            ///Provides styled value for MMTextBox7_var1.
            ///</summary>
            /// <remarks>
            ///The property is backed by cost data path: '@main.Output.UTL_DECDUTY.@dc_utl_id.@x'
            ///</remarks>
            public object MMTextBox7_var1
            {
                get
                {
                    // This is the decanter duty of this row for the utility held in dc_utl_id.
                    return this.GetValue(MMTextBox7_var1_Property);
                }
            }
            
            /// <summary>
            ///Provides styled value for MMTextBox8_var1.
            ///</summary>
            /// <remarks>
            ///The property is backed by cost data path: '@main.Output.UTL_DECUSG.@dc_utl_id.@x'
            ///</remarks>
            public object MMTextBox8_var1
            {
                get
                {
                    // This is the usage value of this row. MMTextBox6_var1 reads the same path
                    // exposed as Error.
                    return this.GetValue(MMTextBox8_var1_Property);
                }
            }
            
            /// <summary>
            ///Provides styled value for MMTextBox9_var1.
            ///</summary>
            /// <remarks>
            ///The property is backed by cost data path: '@main.Output.UTL_DECCOST.@dc_utl_id.@x'
            ///</remarks>
            public object MMTextBox9_var1
            {
                get
                {
                    // This is the decanter cost of this row for the selected decanter utility.
                    return this.GetValue(MMTextBox9_var1_Property);
                }
            }
            
            /// <summary>
            ///Provides styled value for MMTextBox10_var1.
            ///</summary>
            /// <remarks>
            ///The property is backed by cost data path: '@main.Output.UTL_DECCO2RA.@dc_utl_id.@x'
            ///</remarks>
            public object MMTextBox10_var1
            {
                get
                {
                    // This is the decanter CO2 rate of this row for the selected decanter utility.
                    return this.GetValue(MMTextBox10_var1_Property);
                }
            }
        }
    }
}

#pragma warning restore 1591
