/*
 * Declares the bindable properties for one tab page. Each ties an on-screen field to an input
 * under "@main.Input" and, for most of them, ties its visibility or enabled state to a flag under
 * "@main.CC Nodes". Every field is a static CxvPropertyDeclaration registered once against this
 * class and paired with a read-only instance property whose getter hands that declaration to the
 * inherited GetValue, so the class keeps no per-instance state of its own. Plain variable
 * declarations map one input each. Multi-map declarations list named variables plus options, each
 * pairing a display string with a value for a variable. Group box, label and parameter
 * declarations carry only a condition or a constant.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Derives from MMTabPageViewModel, which supplies GetValue; the class itself defines no
    /// constructor, setters or methods, so every value is read through that inherited call keyed on
    /// the static declarations below.
    /// </summary>
    public class MMRadfrac_TraRat_Trayla_ViewModel : MMTabPageViewModel
    {
        
        /// <summary>
        /// This group box declaration binds no input value and carries only a visibility test read
        /// from the GETRSIEVE node; ogrBubble_state further down follows the same pattern with
        /// GETRCAPS.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraSieve_state_Property =        CxvPropertyDeclaration.Register("fraSieve_state",typeof(MMRadfrac_TraRat_Trayla_ViewModel),   new CxvGroupBoxProperty() {IsVisibleCondition =  new CxvLogicalTest() { DataPath = "@main.CC Nodes.GETRSIEVE.@id" }   });

        /// <summary>
        /// The registered name string "fraSieve_state" matches this property's name, as in every
        /// declaration-and-getter pair in this class, so keep the two in step when renaming.
        /// </summary>
        public object fraSieve_state
        {
            // GetValue takes the static declaration as its key and returns object for every kind
            // of declaration here, so the static type says nothing about the declaration kind;
            // check the matching Register call to see what it holds.
            get { return GetValue(fraSieve_state_Property); }
        }
        /// <summary>
        /// The CC Nodes test is attached as IsEnabledCondition, not IsVisibleCondition, so it is
        /// this field's enabled state that follows the TRAYRATE flag; hole area and hole diameter
        /// below carry no condition at all.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TR_HOLE_PITC.@id" ,IsEnabledCondition=new CxvLogicalTest() {DataPath="@main.CC Nodes.TRAYRATE.@id" } });

        public object MMLBUText3_var1
        {
            get { return GetValue(MMLBUText3_var1_Property); }
        }
        /// <summary>
        /// No IsEnabledCondition is set, so nothing in this declaration ties the hole area field to
        /// any CC Nodes flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTR_HOLE_AREA_var1_Property = CxvPropertyDeclaration.Register("lbtuTR_HOLE_AREA_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TR_HOLE_AREA.@id" });

        public object lbtuTR_HOLE_AREA_var1
        {
            get { return GetValue(lbtuTR_HOLE_AREA_var1_Property); }
        }
        /// <summary>
        /// Hole diameter, like hole area, binds its input with no enable condition, leaving hole
        /// pitch as the only one of the three hole inputs that depends on TRAYRATE.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHOLE_DIAM_var1_Property = CxvPropertyDeclaration.Register("lbtuHOLE_DIAM_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TR_HOLE_DIAM.@id" });

        public object lbtuHOLE_DIAM_var1
        {
            get { return GetValue(lbtuHOLE_DIAM_var1_Property); }
        }
        /// <summary>
        /// Same group-box pattern as fraSieve_state, keyed on GETRCAPS instead of GETRSIEVE; the
        /// row and cap count fields that follow each have their own enable flag rather than reusing
        /// this one.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrBubble_state_Property =        CxvPropertyDeclaration.Register("ogrBubble_state",typeof(MMRadfrac_TraRat_Trayla_ViewModel),   new CxvGroupBoxProperty() {IsVisibleCondition =  new CxvLogicalTest() { DataPath = "@main.CC Nodes.GETRCAPS.@id" }   });

        public object ogrBubble_state
        {
            get { return GetValue(ogrBubble_state_Property); }
        }
        /// <summary>
        /// First of four row-count inputs, TR_NROWS1 to TR_NROWS4, each enabled by the GETRNROWSn
        /// node of the same index; the others are txtb_5_var1, txtb_3_var1 and txtc_0_var1, whose
        /// names do not follow the index, so match them by DataPath.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TR_NROWS1.@id" ,IsEnabledCondition=new CxvLogicalTest() {DataPath="@main.CC Nodes.GETRNROWS1.@id" } });

        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }
        /// <summary>
        /// First of four cap-count inputs, TR_NCAPS1 to TR_NCAPS4, each enabled by the GETRNCAPSn
        /// node of the same index; the rest are txtb_6_var1, txtc_1_var1 and txtd_2_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTR_NCAPS1_var1_Property = CxvPropertyDeclaration.Register("lbtuTR_NCAPS1_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TR_NCAPS1.@id" ,IsEnabledCondition=new CxvLogicalTest() {DataPath="@main.CC Nodes.GETRNCAPS1.@id" } });

        public object lbtuTR_NCAPS1_var1
        {
            get { return GetValue(lbtuTR_NCAPS1_var1_Property); }
        }
        /// <summary>
        /// Label declarations bind no value; this one carries only an enabled test on SHTRCAPLAY,
        /// while the four lettered labels further down use SHTRCAPLAYA to SHTRCAPLAYD.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblLayout_state_Property = CxvPropertyDeclaration.Register("lblLayout_state",typeof(MMRadfrac_TraRat_Trayla_ViewModel),   new CxvLabelProperty() {IsEnabledCondition =  new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHTRCAPLAY.@id" }   });

        public object lblLayout_state
        {
            get { return GetValue(lblLayout_state_Property); }
        }
        /// <summary>
        /// One variable, MMComboBox2_OPT_TR_CAP, bound to OPT_TR_CAP, and four options. Each
        /// option's Value is an internal key, Display and DisplayResourceKey give the shown text,
        /// and its Values entry names the variable by the same string alongside the input value to
        /// pair. For example key MMComboBox2_MultiMapOption_2, shown as "Number of rows", pairs
        /// with NROWS. Keys and Variable names are plain strings, so a mismatch between the
        /// variable's Name and an option's Variable is not caught at compile time.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable() { Name = "MMComboBox2_OPT_TR_CAP", DataPath = "@main.Input.OPT_TR_CAP.@id" }




            },
            Options =
            {
                new CxvMultiMapOption() { Display = "Number of caps and number of rows", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Number_of_caps_and_number_of_rows", Value = "MMComboBox2_MultiMapOption_1", Values = {
								new CxvMultiMapValue() { Variable = "MMComboBox2_OPT_TR_CAP", Value = "NCAPS/NROWS" }} },
				new CxvMultiMapOption() { Display = "Number of rows ", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Number_of_rows", Value = "MMComboBox2_MultiMapOption_2", Values = {
								new CxvMultiMapValue() { Variable = "MMComboBox2_OPT_TR_CAP", Value = "NROWS" }} },
				new CxvMultiMapOption() { Display = "Number of caps", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Number_of_caps", Value = "MMComboBox2_MultiMapOption_3", Values = {
								new CxvMultiMapValue() { Variable = "MMComboBox2_OPT_TR_CAP", Value = "NCAPS" }} },
				new CxvMultiMapOption() { Display = "None", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_None", Value = "MMComboBox2_MultiMapOption_4", Values = {
								new CxvMultiMapValue() { Variable = "MMComboBox2_OPT_TR_CAP", Value = "NONE" }} }
			
            }




        });

        public object MMComboBox2_MultiMap
        {
            get { return GetValue(MMComboBox2_MultiMap_Property); }
        }
        /// <summary>
        /// ExposeAs is set to CxvVariableTypeCode.Value on this and the cbo-prefixed variable
        /// declarations, while the text-style declarations leave it unset; cap diameter and skirt
        /// height also carry no enable condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Value, DataPath = "@main.Input.TR_CAP_DIAM.@id"});

        public object MMComboBox1_var1
        {
            get { return GetValue(MMComboBox1_var1_Property); }
        }
        /// <summary>
        /// Skirt height binds TR_SKIRT_HT with ExposeAs set and no condition, so it is not tied to
        /// any CC Nodes flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTA_Skirt_Ht_var1_Property = CxvPropertyDeclaration.Register("cboTA_Skirt_Ht_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Value, DataPath = "@main.Input.TR_SKIRT_HT.@id" });

        public object cboTA_Skirt_Ht_var1
        {
            get { return GetValue(cboTA_Skirt_Ht_var1_Property); }
        }
        /// <summary>
        /// Cap spacing is enabled by its own GETRCAPSPAC flag, separate from the GETRCAPS test on
        /// the bubble group box.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTA_Cap_Space_var1_Property = CxvPropertyDeclaration.Register("lbtuTA_Cap_Space_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TR_CAP_SPACE.@id" ,IsEnabledCondition=new CxvLogicalTest() {DataPath="@main.CC Nodes.GETRCAPSPAC.@id" } });

        public object lbtuTA_Cap_Space_var1
        {
            get { return GetValue(lbtuTA_Cap_Space_var1_Property); }
        }
        /// <summary>
        /// lblA_15, lblA_14, lblA_13 and lblA_7 are declared in that order and map to SHTRCAPLAYD,
        /// C, B and A respectively; the letter in the node, not the number in the name, ties each
        /// label to its flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblA_15_state_Property = CxvPropertyDeclaration.Register("lblA_15_state",typeof(MMRadfrac_TraRat_Trayla_ViewModel),   new CxvLabelProperty() {IsEnabledCondition =  new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHTRCAPLAYD.@id" }   });

        public object lblA_15_state
        {
            get { return GetValue(lblA_15_state_Property); }
        }
        public static readonly CxvPropertyDeclaration lblA_14_state_Property = CxvPropertyDeclaration.Register("lblA_14_state",typeof(MMRadfrac_TraRat_Trayla_ViewModel),   new CxvLabelProperty() {IsEnabledCondition =  new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHTRCAPLAYC.@id" }   });

        public object lblA_14_state
        {
            get { return GetValue(lblA_14_state_Property); }
        }
        public static readonly CxvPropertyDeclaration lblA_13_state_Property = CxvPropertyDeclaration.Register("lblA_13_state",typeof(MMRadfrac_TraRat_Trayla_ViewModel),   new CxvLabelProperty() {IsEnabledCondition =  new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHTRCAPLAYB.@id" }   });

        public object lblA_13_state
        {
            get { return GetValue(lblA_13_state_Property); }
        }
        public static readonly CxvPropertyDeclaration lblA_7_state_Property = CxvPropertyDeclaration.Register("lblA_7_state",typeof(MMRadfrac_TraRat_Trayla_ViewModel),   new CxvLabelProperty() {IsEnabledCondition =  new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHTRCAPLAYA.@id" }   });

        public object lblA_7_state
        {
            get { return GetValue(lblA_7_state_Property); }
        }
        /// <summary>
        /// Cap count for index 2, TR_NCAPS2 under GETRNCAPS2; the next two declarations cover
        /// indexes 3 and 4.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtb_6_var1_Property = CxvPropertyDeclaration.Register("txtb_6_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TR_NCAPS2.@id" ,IsEnabledCondition=new CxvLogicalTest() {DataPath="@main.CC Nodes.GETRNCAPS2.@id" } });

        public object txtb_6_var1
        {
            get { return GetValue(txtb_6_var1_Property); }
        }
        /// <summary>
        /// Index 3 of the cap counts, TR_NCAPS3 under GETRNCAPS3.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtc_1_var1_Property = CxvPropertyDeclaration.Register("txtc_1_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TR_NCAPS3.@id" ,IsEnabledCondition=new CxvLogicalTest() {DataPath="@main.CC Nodes.GETRNCAPS3.@id" } });

        public object txtc_1_var1
        {
            get { return GetValue(txtc_1_var1_Property); }
        }
        /// <summary>
        /// Index 4, the last cap count, TR_NCAPS4 under GETRNCAPS4.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtd_2_var1_Property = CxvPropertyDeclaration.Register("txtd_2_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TR_NCAPS4.@id" ,IsEnabledCondition=new CxvLogicalTest() {DataPath="@main.CC Nodes.GETRNCAPS4.@id" } });

        public object txtd_2_var1
        {
            get { return GetValue(txtd_2_var1_Property); }
        }
        /// <summary>
        /// Row count for index 2, TR_NROWS2 under GETRNROWS2; txtb_3_var1 and txtc_0_var1 complete
        /// indexes 3 and 4.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtb_5_var1_Property = CxvPropertyDeclaration.Register("txtb_5_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TR_NROWS2.@id" ,IsEnabledCondition=new CxvLogicalTest() {DataPath="@main.CC Nodes.GETRNROWS2.@id" } });

        public object txtb_5_var1
        {
            get { return GetValue(txtb_5_var1_Property); }
        }
        /// <summary>
        /// Index 3 of the row counts, TR_NROWS3 under GETRNROWS3.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtb_3_var1_Property = CxvPropertyDeclaration.Register("txtb_3_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TR_NROWS3.@id" ,IsEnabledCondition=new CxvLogicalTest() {DataPath="@main.CC Nodes.GETRNROWS3.@id" } });

        public object txtb_3_var1
        {
            get { return GetValue(txtb_3_var1_Property); }
        }
        /// <summary>
        /// Index 4, the last row count, TR_NROWS4 under GETRNROWS4.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtc_0_var1_Property = CxvPropertyDeclaration.Register("txtc_0_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TR_NROWS4.@id" ,IsEnabledCondition=new CxvLogicalTest() {DataPath="@main.CC Nodes.GETRNROWS4.@id" } });

        public object txtc_0_var1
        {
            get { return GetValue(txtc_0_var1_Property); }
        }
        /// <summary>
        /// This is the only multi-map here that also carries an IsVisibleCondition, on GETRVALVE,
        /// so one declaration both binds the OPT_TR_VALVE choice and holds the valve flag. Its two
        /// options pair ogrValve_MultiMapOption_1 with ACAREA, and ogrValve_MultiMapOption_2, shown
        /// as Panel, with NUMBER.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrValve_MultiMap_Property = CxvPropertyDeclaration.Register("ogrValve_MultiMap", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable() { Name = "ogrValve_var1", DataPath = "@main.Input.OPT_TR_VALVE.@id" }




            },
            Options =
            {
                new CxvMultiMapOption() { Display = "Number of valves to active area:", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Number_of_valves_to_active_area_", Value = "ogrValve_MultiMapOption_1", Values = {
								new CxvMultiMapValue() { Variable = "ogrValve_var1", Value = "ACAREA" }} },
				new CxvMultiMapOption() { Display = "Panel", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Panel", Value = "ogrValve_MultiMapOption_2", Values = {
								new CxvMultiMapValue() { Variable = "ogrValve_var1", Value = "NUMBER" }} }
			
            },
            IsVisibleCondition = new CxvLogicalTest () { DataPath = "@main.CC Nodes.GETRVALVE.@id" }
        });

        public object ogrValve_MultiMap
        {
            get { return GetValue(ogrValve_MultiMap_Property); }
        }
        /// <summary>
        /// Valve counts are declared from D down to A: lbtuD, lbtuC, lbtuB and lbtuA map to
        /// TR_NVALVES4, 3, 2 and 1, each enabled by the GETRNVALVn node of the same index.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuD_var1_Property = CxvPropertyDeclaration.Register("lbtuD_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TR_NVALVES4.@id" ,IsEnabledCondition=new CxvLogicalTest() {DataPath="@main.CC Nodes.GETRNVALV4.@id" } });

        public object lbtuD_var1
        {
            get { return GetValue(lbtuD_var1_Property); }
        }
        /// <summary>
        /// Valve count C, TR_NVALVES3 under GETRNVALV3.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuC_var1_Property = CxvPropertyDeclaration.Register("lbtuC_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TR_NVALVES3.@id" ,IsEnabledCondition=new CxvLogicalTest() {DataPath="@main.CC Nodes.GETRNVALV3.@id" } });

        public object lbtuC_var1
        {
            get { return GetValue(lbtuC_var1_Property); }
        }
        /// <summary>
        /// Valve count B, TR_NVALVES2 under GETRNVALV2.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuB_var1_Property = CxvPropertyDeclaration.Register("lbtuB_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TR_NVALVES2.@id" ,IsEnabledCondition=new CxvLogicalTest() {DataPath="@main.CC Nodes.GETRNVALV2.@id" } });

        public object lbtuB_var1
        {
            get { return GetValue(lbtuB_var1_Property); }
        }
        /// <summary>
        /// GETRNVALV1 gates three declarations: this label state, lblTA_NValves1_5_var1 and
        /// lbtuA_var1, so the label's enabled state follows the same flag as the first valve count.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblTA_NValves1_5_state_Property = CxvPropertyDeclaration.Register("lblTA_NValves1_5_state",typeof(MMRadfrac_TraRat_Trayla_ViewModel),   new CxvLabelProperty() {IsEnabledCondition =  new CxvLogicalTest() { DataPath = "@main.CC Nodes.GETRNVALV1.@id" }   });

        public object lblTA_NValves1_5_state
        {
            get { return GetValue(lblTA_NValves1_5_state_Property); }
        }
        /// <summary>
        /// The same label name has both a state declaration above and this variable declaration, so
        /// one label carries a condition and a bound value.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblTA_NValves1_5_var1_Property = CxvPropertyDeclaration.Register("lblTA_NValves1_5_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TA_NVALVES1", IsEnabledCondition=new CxvLogicalTest() {DataPath="@main.CC Nodes.GETRNVALV1.@id" } });

        public object lblTA_NValves1_5_var1
        {
            get { return GetValue(lblTA_NValves1_5_var1_Property); }
        }
        /// <summary>
        /// Valve count A binds TR_NVALVES1 and shares GETRNVALV1 with the two lblTA_NValves1_5
        /// declarations above.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuA_var1_Property = CxvPropertyDeclaration.Register("lbtuA_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TR_NVALVES1.@id" ,IsEnabledCondition=new CxvLogicalTest() {DataPath="@main.CC Nodes.GETRNVALV1.@id" } });

        public object lbtuA_var1
        {
            get { return GetValue(lbtuA_var1_Property); }
        }
        /// <summary>
        /// Valve material and valve thickness share the GETRBALLAST enable flag, so one node
        /// toggles both; lift and density below each have a flag of their own.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboVALVE_MAT_var1_Property = CxvPropertyDeclaration.Register("cboVALVE_MAT_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Value, DataPath = "@main.Input.TA_VALVE_MAT.@id" ,IsEnabledCondition=new CxvLogicalTest() {DataPath="@main.CC Nodes.GETRBALLAST.@id" } });

        public object cboVALVE_MAT_var1
        {
            get { return GetValue(cboVALVE_MAT_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cboVALVE_THICK_var1_Property = CxvPropertyDeclaration.Register("cboVALVE_THICK_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Value, DataPath = "@main.Input.TR_VTHICK.@id" ,IsEnabledCondition=new CxvLogicalTest() {DataPath="@main.CC Nodes.GETRBALLAST.@id" } });

        public object cboVALVE_THICK_var1
        {
            get { return GetValue(cboVALVE_THICK_var1_Property); }
        }
        /// <summary>
        /// One variable, bound to TA_VALVE_TYP, and thirteen options, each pairing a
        /// cboVALVE_TYPE_MultiMapOption key with a valve code, for example the first with V-1 and
        /// the last with BDH. No visibility or enable condition is set on it, unlike the valve
        /// fields around it.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboVALVE_TYPE_MultiMap_Property = CxvPropertyDeclaration.Register("cboVALVE_TYPE_MultiMap", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable() { Name = "cboVALVE_TYPE_var1", DataPath = "@main.Input.TA_VALVE_TYP.@id" }







            },
            Options =
            {
                new CxvMultiMapOption() { Display = "Valve type V-1", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_V_1", Value = "cboVALVE_TYPE_MultiMapOption_1", Values = {
								new CxvMultiMapValue() { Variable = "cboVALVE_TYPE_var1", Value = "V-1" }} },
				new CxvMultiMapOption() { Display = "Valve type V-4", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_V_4", Value = "cboVALVE_TYPE_MultiMapOption_2", Values = {
								new CxvMultiMapValue() { Variable = "cboVALVE_TYPE_var1", Value = "V-4" }} },
				new CxvMultiMapOption() { Display = "Valve type A-14", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_A_14", Value = "cboVALVE_TYPE_MultiMapOption_3", Values = {
								new CxvMultiMapValue() { Variable = "cboVALVE_TYPE_var1", Value = "A-14" }} },
				new CxvMultiMapOption() { Display = "Valve type A-16", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_A_16", Value = "cboVALVE_TYPE_MultiMapOption_4", Values = {
								new CxvMultiMapValue() { Variable = "cboVALVE_TYPE_var1", Value = "A-16" }} },
				new CxvMultiMapOption() { Display = "Valve type A-18", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_A_18", Value = "cboVALVE_TYPE_MultiMapOption_5", Values = {
								new CxvMultiMapValue() { Variable = "cboVALVE_TYPE_var1", Value = "A-18" }} },
				new CxvMultiMapOption() { Display = "Valve type T-14", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_T_14", Value = "cboVALVE_TYPE_MultiMapOption_6", Values = {
								new CxvMultiMapValue() { Variable = "cboVALVE_TYPE_var1", Value = "T-14" }} },
				new CxvMultiMapOption() { Display = "Valve type T-16", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_T_16", Value = "cboVALVE_TYPE_MultiMapOption_7", Values = {
								new CxvMultiMapValue() { Variable = "cboVALVE_TYPE_var1", Value = "T-16" }} },
				new CxvMultiMapOption() { Display = "Valve type T-18", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_T_18", Value = "cboVALVE_TYPE_MultiMapOption_8", Values = {
								new CxvMultiMapValue() { Variable = "cboVALVE_TYPE_var1", Value = "T-18" }} },
				new CxvMultiMapOption() { Display = "Valve type S", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_S", Value = "cboVALVE_TYPE_MultiMapOption_10", Values = {
								new CxvMultiMapValue() { Variable = "cboVALVE_TYPE_var1", Value = "S" }} },
				new CxvMultiMapOption() { Display = "Valve type AO", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_AO", Value = "cboVALVE_TYPE_MultiMapOption_11", Values = {
								new CxvMultiMapValue() { Variable = "cboVALVE_TYPE_var1", Value = "AO" }} },
				new CxvMultiMapOption() { Display = "Valve type TO", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_TO", Value = "cboVALVE_TYPE_MultiMapOption_12", Values = {
								new CxvMultiMapValue() { Variable = "cboVALVE_TYPE_var1", Value = "TO" }} },
				new CxvMultiMapOption() { Display = "Valve type BDP", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_BDP", Value = "cboVALVE_TYPE_MultiMapOption_13", Values = {
								new CxvMultiMapValue() { Variable = "cboVALVE_TYPE_var1", Value = "BDP" }} },
				new CxvMultiMapOption() { Display = "Valve type BDH", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_BDH", Value = "cboVALVE_TYPE_MultiMapOption_14", Values = {
								new CxvMultiMapValue() { Variable = "cboVALVE_TYPE_var1", Value = "BDH" }} }
			
            }




        });

        public object cboVALVE_TYPE_MultiMap
        {
            get { return GetValue(cboVALVE_TYPE_MultiMap_Property); }
        }
        /// <summary>
        /// Lift is enabled by GETRVLIFT and sets ExposeAs to Value; density below uses GETRVDEN and
        /// leaves ExposeAs unset.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboVALVE_LIFT_var1_Property = CxvPropertyDeclaration.Register("cboVALVE_LIFT_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Value, DataPath = "@main.Input.TR_VLIFT.@id" ,IsEnabledCondition=new CxvLogicalTest() {DataPath="@main.CC Nodes.GETRVLIFT.@id" } });

        public object cboVALVE_LIFT_var1
        {
            get { return GetValue(cboVALVE_LIFT_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration lbtuVALVE_DEN_var1_Property = CxvPropertyDeclaration.Register("lbtuVALVE_DEN_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TR_VDEN.@id" ,IsEnabledCondition=new CxvLogicalTest() {DataPath="@main.CC Nodes.GETRVDEN.@id" } });

        public object lbtuVALVE_DEN_var1
        {
            get { return GetValue(lbtuVALVE_DEN_var1_Property); }
        }
        /// <summary>
        /// Parameter declaration holding a constant Value of true and no DataPath;
        /// txtTR_Traytpe_MultiMap refers to it through IsReadOnlyPropertyPath.
        /// </summary>
        public static readonly CxvPropertyDeclaration TrayTpe_ReadOnly_Property = CxvPropertyDeclaration.Register("TrayTpe_ReadOnly", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvParameterProperty() { Value = true });

        public object TrayTpe_ReadOnly
        {
            get { return GetValue(TrayTpe_ReadOnly_Property); }
        }
        /// <summary>
        /// IsReadOnlyPropertyPath "TrayTpe_ReadOnly.Value" names the parameter above by its
        /// registered string plus its Value member, so this map's read-only setting comes from that
        /// constant true, and renaming TrayTpe_ReadOnly means updating this string too. Five
        /// options pair keys with CAPS, SIEVE, BALLAST, FLEXI and FLOAT on TA_TRAYTYPE; for example
        /// txtTR_Traytpe_MultiMapOption_2, shown as Sieve, pairs with SIEVE.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtTR_Traytpe_MultiMap_Property = CxvPropertyDeclaration.Register("txtTR_Traytpe_MultiMap", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable() { Name = "txtTR_Traytpe_display", DataPath = "@main.Input.TA_TRAYTYPE.@id" }





            },
            Options =
            {
                new CxvMultiMapOption() { Display = "Bubble Cap", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Bubble_Cap", Value = "txtTR_Traytpe_MultiMapOption_1", Values = {
								new CxvMultiMapValue() { Variable = "txtTR_Traytpe_display", Value = "CAPS" }} },
				new CxvMultiMapOption() { Display = "Sieve", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Sieve", Value = "txtTR_Traytpe_MultiMapOption_2", Values = {
								new CxvMultiMapValue() { Variable = "txtTR_Traytpe_display", Value = "SIEVE" }} },
				new CxvMultiMapOption() { Display = "Glitsch Ballast", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast", Value = "txtTR_Traytpe_MultiMapOption_3", Values = {
								new CxvMultiMapValue() { Variable = "txtTR_Traytpe_display", Value = "BALLAST" }} },
				new CxvMultiMapOption() { Display = "Koch Flexitray", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray", Value = "txtTR_Traytpe_MultiMapOption_4", Values = {
								new CxvMultiMapValue() { Variable = "txtTR_Traytpe_display", Value = "FLEXI" }} },
				new CxvMultiMapOption() { Display = "Nutter Float Valve", DisplayResourceKey = "MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve", Value = "txtTR_Traytpe_MultiMapOption_5", Values = {
								new CxvMultiMapValue() { Variable = "txtTR_Traytpe_display", Value = "FLOAT" }} }
			
            },
            IsReadOnlyPropertyPath = "TrayTpe_ReadOnly.Value"
        });

        /// <summary>
        /// Returns what GetValue gives for the tray-type map; its read-only setting is declared
        /// through TrayTpe_ReadOnly, not here.
        /// </summary>
        public object txtTR_Traytpe_MultiMap
        {
            get { return GetValue(txtTR_Traytpe_MultiMap_Property); }
        }
        /// <summary>
        /// Pass count from TR_NPASS has IsReadOnly true, IsCalculated false and no condition,
        /// making it the only variable declaration here flagged read-only in its own declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMRadfrac_TraRat_Trayla_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TR_NPASS.@id", IsReadOnly = true, IsCalculated = false });

        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }
    }
}
