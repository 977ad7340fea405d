/*
 * Builds the view model behind a kinetic reaction input tab. Each static declaration binds one
 * screen control to a data path under @main, and most paths end in @reactnok. Most controls are
 * shown or enabled by a flag under CC Nodes for the current reaction. Choosing a reaction in the
 * list stores that reaction's position in COEF as the reactnok parameter, and every @reactnok path
 * then points at the new reaction. OnUpdateData and the Forward/Reverse selector both set the
 * exponent, exponent1 and df1 to df4 parameters, so the exponent grids and DF fields read either
 * the first or the second data set. Two commands open related forms and pass the current reactnok
 * along.
 */
using System;
using System.ComponentModel;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.WpfControls.Engineering;


namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.General
{
    /// <summary>
    /// Every property is registered once per type through CxvPropertyDeclaration.Register, and each
    /// instance accessor reads its value back through GetValue. The declaration holds the data
    /// path, options and conditions, while the view binds to the accessor name. Changing behaviour
    /// therefore usually means editing a declaration object, not an accessor.
    /// </summary>
    public class MMGENERAL_Input_Kineti_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration strKinet_var1_Property = CxvPropertyDeclaration.Register("strKinet_var1", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvReactionListProperty{DataPath = "@main.Input.COEF", SelectedItemBinding = "strKinet_var3.Value",FilterDataPath = "@main.CC Nodes.ACCKIN", ReactionType = CxvReactionListProperty.eReactionType.Kinetic});
        public object strKinet_var1{ get { return this.GetValue(strKinet_var1_Property); } }
        /// <summary>
        /// Holds the raw selected reaction id under parameter reactnok3. Data paths never use this
        /// value directly; they use reactnok, which is derived from it as a "#n" position.
        /// </summary>
        public static readonly CxvPropertyDeclaration strKinet_var3_Property = CxvPropertyDeclaration.Register("strKinet_var3", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvParameterProperty{Parameter = "reactnok3"});
        public object strKinet_var3{ get { return this.GetValue(strKinet_var3_Property); } }
        public static readonly CxvPropertyDeclaration reactnok_Property = CxvPropertyDeclaration.Register("reactnok", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvParameterProperty{Parameter = "reactnok"});
        public object reactnok{ get { return this.GetValue(reactnok_Property); } }
        /// <summary>
        /// Maps the REVERSIBLE text of the current reaction to a boolean. "YES" reads as true and
        /// "NO" as false, and false is assumed when nothing is stored. The box shows only while the
        /// KIN node of that reaction is set, the same node that shows DFExpression_state.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvBooleanProperty{DataPath = "@main.Input.REVERSIBLE.@reactnok",TrueValue = "YES",FalseValue = "NO",DefaultValue = false,
            IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.KIN.@reactnok"}});
        public object MMCheckBox1_var1{ get { return this.GetValue(MMCheckBox1_var1_Property); } }
        /// <summary>
        /// Starts from true and is gated by a test that parameter SpeVisible equals "1".
        /// OnUpdateData sets that parameter to "1" on the first update, so the frame is shown once
        /// the tab has loaded.
        /// </summary>
        public static readonly CxvPropertyDeclaration FraSpec_Visible_Property = CxvPropertyDeclaration.Register("FraSpec_Visible", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvLogicalProperty{Value = true, Tests = {new CxvLogicalTest{Parameter = "SpeVisible",Value = "1"}}});
        public object FraSpec_Visible{ get { return this.GetValue(FraSpec_Visible_Property); } }
        /// <summary>
        /// Offers four reaction classes and writes the chosen class text to REAC_CLASS of the
        /// current reaction; for example, picking LHHW stores "LHHW". The combo is enabled only
        /// while parameter RXNNO is null. The class frames below are gated by their own CC Nodes
        /// flags, not by this combo's value directly.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboReactype_MultiMap_Property = CxvPropertyDeclaration.Register("cboReactype_MultiMap", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvMultiMapProperty{Variables = {new CxvMultiMapVariable{Name = "cboReactype_var1", DataPath = "@main.Input.REAC_CLASS.@reactnok"}},
            Options = {new CxvMultiMapOption{Display = "GLHHW",Value = "cboReactype_MultiMapOption_1",Values = {new CxvMultiMapValue{Variable = "cboReactype_var1", Value = "GLHHW"}}},new CxvMultiMapOption{Display = "LHHW",Value = "cboReactype_MultiMapOption_2",Values = {new CxvMultiMapValue{Variable = "cboReactype_var1", Value = "LHHW"}}},new CxvMultiMapOption{Display = "POWERLAW",Value = "cboReactype_MultiMapOption_3",Values = {new CxvMultiMapValue{Variable = "cboReactype_var1", Value = "POWERLAW"}}},new CxvMultiMapOption{Display = "CUSTOM",Value = "cboReactype_MultiMapOption_4",Values = {new CxvMultiMapValue{Variable = "cboReactype_var1", Value = "CUSTOM"}}}},
            IsEnabledCondition = new CxvLogicalTest{Parameter = "RXNNO", Operator = CxvLogicalOperator.Null}});
        public object cboReactype_MultiMap{ get { return this.GetValue(cboReactype_MultiMap_Property); } }
        /// <summary>
        /// Shows the custom frame while ISCUSTOM is set for the current reaction. custom_state and
        /// customTerm_MultiMap test the same node, so these controls appear or become enabled
        /// together.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraCUSTOM_state_Property = CxvPropertyDeclaration.Register("fraCUSTOM_state", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvGroupBoxProperty{IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.ISCUSTOM.@reactnok"}});
        public object fraCUSTOM_state{ get { return this.GetValue(fraCUSTOM_state_Property); } }
        /// <summary>
        /// Each of these three frames shows only while its own flag is set for the current
        /// reaction: GKELK here, then ADSLK and PKELK. ADSLK also enables the adsorption button, so
        /// the LHHW frame and that button follow one flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraGLHHW_state_Property = CxvPropertyDeclaration.Register("fraGLHHW_state", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvGroupBoxProperty{IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.GKELK.@reactnok"}});
        public object fraGLHHW_state{ get { return this.GetValue(fraGLHHW_state_Property); } }
        public static readonly CxvPropertyDeclaration fraLHHW_state_Property = CxvPropertyDeclaration.Register("fraLHHW_state", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvGroupBoxProperty{IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.ADSLK.@reactnok"}});
        public object fraLHHW_state{ get { return this.GetValue(fraLHHW_state_Property); } }
        public static readonly CxvPropertyDeclaration fraPowerlaw_state_Property = CxvPropertyDeclaration.Register("fraPowerlaw_state", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvGroupBoxProperty{IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.PKELK.@reactnok"}});
        public object fraPowerlaw_state{ get { return this.GetValue(fraPowerlaw_state_Property); } }
        public static readonly CxvPropertyDeclaration _lbtuK_pre_exp_Property = CxvPropertyDeclaration.Register("_lbtuK_pre_exp", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.PRE_EXP.@reactnok"});
        public object _lbtuK_pre_exp{ get { return this.GetValue(_lbtuK_pre_exp_Property); } }
        public static readonly CxvPropertyDeclaration _lbtuN_t_exp_Property = CxvPropertyDeclaration.Register("_lbtuN_t_exp", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.T_EXP.@reactnok"});
        public object _lbtuN_t_exp{ get { return this.GetValue(_lbtuN_t_exp_Property); } }
        public static readonly CxvPropertyDeclaration _lbtuE_act_energy_Property = CxvPropertyDeclaration.Register("_lbtuE_act_energy", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.ACT_ENERGY.@reactnok"});
        public object _lbtuE_act_energy{ get { return this.GetValue(_lbtuE_act_energy_Property); } }
        public static readonly CxvPropertyDeclaration _MMLBUText1_t_ref_Property = CxvPropertyDeclaration.Register("_MMLBUText1_t_ref", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.T_REF.@reactnok"});
        public object _MMLBUText1_t_ref{ get { return this.GetValue(_MMLBUText1_t_ref_Property); } }
        /// <summary>
        /// Edits the CUSTOM entry of the current reaction. It is enabled, rather than shown, by the
        /// ISCUSTOM node that also shows the custom frames.
        /// </summary>
        public static readonly CxvPropertyDeclaration customTerm_MultiMap_Property = CxvPropertyDeclaration.Register("customTerm_MultiMap", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.CUSTOM.@reactnok",
            IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.ISCUSTOM.@reactnok"}});
        public object customTerm_MultiMap{ get { return this.GetValue(customTerm_MultiMap_Property); } }
        /// <summary>
        /// Each option shows a unit in mixed case but stores it in upper case in RATE_UNITC of the
        /// current reaction; for example, the "kmol/kg-hr" choice writes "KMOL/KG-HR". The combo
        /// shows only while the UNITC flag is set.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboRateUnitc_MultiMap_Property = CxvPropertyDeclaration.Register("cboRateUnitc_MultiMap", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvMultiMapProperty{Variables = {new CxvMultiMapVariable{Name = "cboRateUnitc_var1", DataPath = "@main.Input.RATE_UNITC.@reactnok"}},
            Options = {new CxvMultiMapOption{Display = "kmol/kg-s",Value = "cboRateUnitc_MultiMapOption_1",Values = {new CxvMultiMapValue{Variable = "cboRateUnitc_var1", Value = "KMOL/KG-S"}}},new CxvMultiMapOption{Display = "lbmol/lb-hr",Value = "cboRateUnitc_MultiMapOption_2",Values = {new CxvMultiMapValue{Variable = "cboRateUnitc_var1", Value = "LBMOL/LB-HR"}}},new CxvMultiMapOption{Display = "kmol/kg-hr",Value = "cboRateUnitc_MultiMapOption_3",Values = {new CxvMultiMapValue{Variable = "cboRateUnitc_var1", Value = "KMOL/KG-HR"}}},new CxvMultiMapOption{Display = "mol/gm-s",Value = "cboRateUnitc_MultiMapOption_4",Values = {new CxvMultiMapValue{Variable = "cboRateUnitc_var1", Value = "MOL/GM-S"}}}},
            IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.UNITC.@reactnok"}});
        public object cboRateUnitc_MultiMap{ get { return this.GetValue(cboRateUnitc_MultiMap_Property); } }
        /// <summary>
        /// Follows the same pattern as the RATE_UNITC combo but writes to RATE_UNITV and shows
        /// under the UNITV flag; for example, "lbmol/cuft-hr" stores "LBMOL/CUFT-HR".
        /// </summary>
        public static readonly CxvPropertyDeclaration cboRateUnitv_MultiMap_Property = CxvPropertyDeclaration.Register("cboRateUnitv_MultiMap", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvMultiMapProperty{Variables = {new CxvMultiMapVariable{Name = "cboRateUnitv_var1", DataPath = "@main.Input.RATE_UNITV.@reactnok"}},
            Options = {new CxvMultiMapOption{Display = "kmol/cum-s",Value = "cboRateUnitv_MultiMapOption_1",Values = {new CxvMultiMapValue{Variable = "cboRateUnitv_var1", Value = "KMOL/CUM-S"}}},new CxvMultiMapOption{Display = "lbmol/cuft-hr",Value = "cboRateUnitv_MultiMapOption_2",Values = {new CxvMultiMapValue{Variable = "cboRateUnitv_var1", Value = "LBMOL/CUFT-HR"}}},new CxvMultiMapOption{Display = "kmol/cum-hr",Value = "cboRateUnitv_MultiMapOption_3",Values = {new CxvMultiMapValue{Variable = "cboRateUnitv_var1", Value = "KMOL/CUM-HR"}}},new CxvMultiMapOption{Display = "mol/cc-s",Value = "cboRateUnitv_MultiMapOption_4",Values = {new CxvMultiMapValue{Variable = "cboRateUnitv_var1", Value = "MOL/CC-S"}}}},
            IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.UNITV.@reactnok"}});
        public object cboRateUnitv_MultiMap{ get { return this.GetValue(cboRateUnitv_MultiMap_Property); } }
        /// <summary>
        /// Uses a NotEqual test against 1, so this group shows whenever ISCUSTOM for the current
        /// reaction holds any value other than 1. That is the opposite side of the node that the
        /// custom groups test.
        /// </summary>
        public static readonly CxvPropertyDeclaration noncustom_state_Property = CxvPropertyDeclaration.Register("noncustom_state", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvGroupBoxProperty{IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.NotEqual,DataPath = "@main.CC Nodes.ISCUSTOM.@reactnok", Value=1}});
        public object noncustom_state{ get { return this.GetValue(noncustom_state_Property); } }
        /// <summary>
        /// Both phase combos write the same PHASE entry of the current reaction. This one offers
        /// four phases that store L, L1, L2 and V. Each option has a resource key, so its display
        /// text can be localized.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPhase_1_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhase_1_MultiMap", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvMultiMapProperty{Variables = {new CxvMultiMapVariable{Name = "cboPhase_1_phase", DataPath = "@main.Input.PHASE.@reactnok"}},
            Options = {new CxvMultiMapOption{Display = "Liquid",DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid",Value = "cboPhase_1_MultiMapOption_1",Values = {new CxvMultiMapValue{Variable = "cboPhase_1_phase", Value = "L"}}},new CxvMultiMapOption{Display = "Liquid 1",DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_1",Value = "cboPhase_1_MultiMapOption_2",Values = {new CxvMultiMapValue{Variable = "cboPhase_1_phase", Value = "L1"}}},new CxvMultiMapOption{Display = "Liquid 2",DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_2",Value = "cboPhase_1_MultiMapOption_3",Values = {new CxvMultiMapValue{Variable = "cboPhase_1_phase", Value = "L2"}}},new CxvMultiMapOption{Display = "Vapor",DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Vapor",Value = "cboPhase_1_MultiMapOption_4",Values = {new CxvMultiMapValue{Variable = "cboPhase_1_phase", Value = "V"}}}}
        });
        public object cboPhase_1_MultiMap{ get { return this.GetValue(cboPhase_1_MultiMap_Property); } }
        /// <summary>
        /// Five-option version of the phase combo above, bound to the same PHASE entry. The extra
        /// "Liquid &amp; solid" option stores "LS", and its resource keys carry a _1 suffix that
        /// keeps them apart from the other combo's keys.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPhase_0_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhase_0_MultiMap", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvMultiMapProperty{Variables = {new CxvMultiMapVariable{Name = "cboPhase_0_phase", DataPath = "@main.Input.PHASE.@reactnok"}},
            Options = {new CxvMultiMapOption{Display = "Liquid",DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_1",Value = "cboPhase_0_MultiMapOption_1",Values = {new CxvMultiMapValue{Variable = "cboPhase_0_phase", Value = "L"}}},new CxvMultiMapOption{Display = "Liquid 1",DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_1_1",Value = "cboPhase_0_MultiMapOption_2",Values = {new CxvMultiMapValue{Variable = "cboPhase_0_phase", Value = "L1"}}},new CxvMultiMapOption{Display = "Liquid 2",DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_2_1",Value = "cboPhase_0_MultiMapOption_3",Values = {new CxvMultiMapValue{Variable = "cboPhase_0_phase", Value = "L2"}}},new CxvMultiMapOption{Display = "Vapor",DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Vapor_1",Value = "cboPhase_0_MultiMapOption_4",Values = {new CxvMultiMapValue{Variable = "cboPhase_0_phase", Value = "V"}}},new CxvMultiMapOption{Display = "Liquid & solid",DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid___solid",Value = "cboPhase_0_MultiMapOption_5",Values = {new CxvMultiMapValue{Variable = "cboPhase_0_phase", Value = "LS"}}}}});
        public object cboPhase_0_MultiMap{ get { return this.GetValue(cboPhase_0_MultiMap_Property); } }
        /// <summary>
        /// Writes one of eight concentration bases to R_D_CBASIS of the current reaction. Unlike
        /// the other combos, each option's Value equals the text it stores, for example "MOLALITY".
        /// txtCiUnit_CiUnits depends on this, because it compares cboCibasis_MultiMap.Value
        /// directly with those same strings.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboCibasis_MultiMap_Property = CxvPropertyDeclaration.Register("cboCibasis_MultiMap", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvMultiMapProperty{Variables = {new CxvMultiMapVariable{Name = "cboCibasis_var1", DataPath = "@main.Input.R_D_CBASIS.@reactnok"}},
            Options = {new CxvMultiMapOption{Display = "Molarity",DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molarity",Value = "MOLARITY",Values = {new CxvMultiMapValue{Variable = "cboCibasis_var1", Value = "MOLARITY"}}},new CxvMultiMapOption{Display = "Molality",DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molality",Value = "MOLALITY", Values = {new CxvMultiMapValue{Variable = "cboCibasis_var1", Value = "MOLALITY"}}},new CxvMultiMapOption{Display = "Mole fraction",DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mole_fraction",Value = "MOLEFRAC", Values = {new CxvMultiMapValue{Variable = "cboCibasis_var1", Value = "MOLEFRAC"}}},new CxvMultiMapOption{Display = "Mass fraction",DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mass_fraction",Value = "MASSFRAC", Values = {new CxvMultiMapValue{Variable = "cboCibasis_var1", Value = "MASSFRAC"}}},new CxvMultiMapOption{Display = "Partial pressure",DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Partial_pressure",Value = "PARTIALPRES",Values = {new CxvMultiMapValue{Variable = "cboCibasis_var1", Value = "PARTIALPRES"}}},new CxvMultiMapOption{Display = "Mass concentration",DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mass_concentration",Value = "MASSCONC", Values = {new CxvMultiMapValue{Variable = "cboCibasis_var1", Value = "MASSCONC"}}},new CxvMultiMapOption{Display = "Mole gamma",DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mole_gamma",Value = "MOLE-GAMMA",Values = {new CxvMultiMapValue{Variable = "cboCibasis_var1", Value = "MOLE-GAMMA"}}},new CxvMultiMapOption{Display = "Fugacity",DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Fugacity", Value = "FUGACITY", Values = {new CxvMultiMapValue{Variable = "cboCibasis_var1", Value = "FUGACITY"}}}}
        });
        public object cboCibasis_MultiMap{ get { return this.GetValue(cboCibasis_MultiMap_Property); } }
        /// <summary>
        /// Picks a unit label from the chosen concentration basis. Each choice tests
        /// cboCibasis_MultiMap.Value and yields a parameter with fixed text, so Molality gives
        /// "mol/kg", Mass fraction gives "kg/kg" and Fugacity gives "Pa". Six of the eight bases
        /// have a choice here; PARTIALPRES and MOLE-GAMMA are not listed among the choices.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtCiUnit_CiUnits_Property = CxvPropertyDeclaration.Register("txtCiUnit_CiUnits", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvPropertySelector{Choices = {new CxvPropertyChoice{Conditions = {new CxvLogicalTest{PropertyPath="cboCibasis_MultiMap.Value",Operator=CxvLogicalOperator.Equal,Value="MOLARITY"}},Property=new CxvParameterProperty{Parameter="CiUnit_MOLARITY",Value="kmol/cum"}},new CxvPropertyChoice{Conditions = {new CxvLogicalTest{PropertyPath="cboCibasis_MultiMap.Value",Operator=CxvLogicalOperator.Equal,Value="MOLALITY"}},Property=new CxvParameterProperty{Parameter="CiUnit_MOLALITY",Value="mol/kg"}},new CxvPropertyChoice{Conditions = {new CxvLogicalTest{PropertyPath="cboCibasis_MultiMap.Value",Operator=CxvLogicalOperator.Equal,Value="MOLEFRAC"}},Property=new CxvParameterProperty{Parameter="CiUnit_MOLEFRAC",Value="kmol/kmol"}},new CxvPropertyChoice{Conditions = {new CxvLogicalTest{PropertyPath="cboCibasis_MultiMap.Value",Operator=CxvLogicalOperator.Equal,Value="MASSFRAC"}},Property=new CxvParameterProperty{Parameter="CiUnit_MASSFRAC",Value="kg/kg"}},new CxvPropertyChoice{Conditions = {new CxvLogicalTest{PropertyPath="cboCibasis_MultiMap.Value",Operator=CxvLogicalOperator.Equal,Value="MASSCONC"}},Property=new CxvParameterProperty{Parameter="CiUnit_MASSCONC",Value="kg/cum"}},new CxvPropertyChoice{Conditions = {new CxvLogicalTest{PropertyPath="cboCibasis_MultiMap.Value",Operator=CxvLogicalOperator.Equal,Value="FUGACITY"}},Property=new CxvParameterProperty{Parameter="CiUnit_FUGACITY",Value="Pa"}}}});
        public object txtCiUnit_CiUnits{ get { return this.GetValue(txtCiUnit_CiUnits_Property); } }
        /// <summary>
        /// Offers eighteen pressure units and writes each in upper case to PRES_UNIT of the current
        /// reaction; for example, "mmHg" stores "MMHG" and "KPa" stores "KPA". The combo shows only
        /// while the UNITP flag is set.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboCiUnitp_MultiMap_Property = CxvPropertyDeclaration.Register("cboCiUnitp_MultiMap", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvMultiMapProperty{Variables = {new CxvMultiMapVariable{Name = "cboCiUnitp_var1", DataPath = "@main.Input.PRES_UNIT.@reactnok"}},
            Options = {new CxvMultiMapOption{Display = "N/sqm",Value = "cboCiUnitp_MultiMapOption_1",Values = {new CxvMultiMapValue{Variable = "cboCiUnitp_var1", Value = "N/SQM"}}},new CxvMultiMapOption{Display = "psia",Value = "cboCiUnitp_MultiMapOption_2",Values = {new CxvMultiMapValue{Variable = "cboCiUnitp_var1", Value = "PSIA"}}},new CxvMultiMapOption{Display = "atm",Value = "cboCiUnitp_MultiMapOption_3",Values = {new CxvMultiMapValue{Variable = "cboCiUnitp_var1", Value = "ATM"}}},new CxvMultiMapOption{Display = "lbf/sqft",Value = "cboCiUnitp_MultiMapOption_4",Values = {new CxvMultiMapValue{Variable = "cboCiUnitp_var1", Value = "LBF/SQFT"}}},new CxvMultiMapOption{Display = "bar",Value = "cboCiUnitp_MultiMapOption_5",Values = {new CxvMultiMapValue{Variable = "cboCiUnitp_var1", Value = "BAR"}}},new CxvMultiMapOption{Display = "torr",Value = "cboCiUnitp_MultiMapOption_6",Values = {new CxvMultiMapValue{Variable = "cboCiUnitp_var1", Value = "TORR"}}},new CxvMultiMapOption{Display = "in-water",Value = "cboCiUnitp_MultiMapOption_7",Values = {new CxvMultiMapValue{Variable = "cboCiUnitp_var1", Value = "IN-WATER"}}},new CxvMultiMapOption{Display = "kg/sqcm",Value = "cboCiUnitp_MultiMapOption_8",Values = {new CxvMultiMapValue{Variable = "cboCiUnitp_var1", Value = "KG/SQCM"}}},new CxvMultiMapOption{Display = "mmHg",Value = "cboCiUnitp_MultiMapOption_9",Values = {new CxvMultiMapValue{Variable = "cboCiUnitp_var1", Value = "MMHG"}}},new CxvMultiMapOption{Display = "KPa",Value = "cboCiUnitp_MultiMapOption_10",Values = {new CxvMultiMapValue{Variable = "cboCiUnitp_var1", Value = "KPA"}}},new CxvMultiMapOption{Display = "mm-water",Value = "cboCiUnitp_MultiMapOption_11",Values = {new CxvMultiMapValue{Variable = "cboCiUnitp_var1", Value = "MM-WATER"}}},new CxvMultiMapOption{Display = "mbar",Value = "cboCiUnitp_MultiMapOption_12",Values = {new CxvMultiMapValue{Variable = "cboCiUnitp_var1", Value = "MBAR"}}},new CxvMultiMapOption{Display = "psig",Value = "cboCiUnitp_MultiMapOption_13",Values = {new CxvMultiMapValue{Variable = "cboCiUnitp_var1", Value = "PSIG"}}},new CxvMultiMapOption{Display = "atmg",Value = "cboCiUnitp_MultiMapOption_14",Values = {new CxvMultiMapValue{Variable = "cboCiUnitp_var1", Value = "ATMG"}}},new CxvMultiMapOption{Display = "barg",Value = "cboCiUnitp_MultiMapOption_15",Values = {new CxvMultiMapValue{Variable = "cboCiUnitp_var1", Value = "BARG"}}},new CxvMultiMapOption{Display = "kg/sqcmg",Value = "cboCiUnitp_MultiMapOption_16",Values = {new CxvMultiMapValue{Variable = "cboCiUnitp_var1", Value = "KG/SQCMG"}}},new CxvMultiMapOption{Display = "psi",Value = "cboCiUnitp_MultiMapOption_17",Values = {new CxvMultiMapValue{Variable = "cboCiUnitp_var1", Value = "PSI"}}},new CxvMultiMapOption{Display = "mm-water-60F",Value = "cboCiUnitp_MultiMapOption_18",Values = {new CxvMultiMapValue{Variable = "cboCiUnitp_var1", Value = "MM-WATER-60F"}}}},
            IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.UNITP.@reactnok"}});
        public object cboCiUnitp_MultiMap{ get { return this.GetValue(cboCiUnitp_MultiMap_Property); } }
        /// <summary>
        /// Writes the rate basis of the current reaction to R_D_RBASIS, either "REAC-VOL" or
        /// "CAT-WT". It has no visibility or enable condition of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboRate_MultiMap_Property = CxvPropertyDeclaration.Register("cboRate_MultiMap", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvMultiMapProperty{Variables = {new CxvMultiMapVariable{Name = "cboRate_var1", DataPath = "@main.Input.R_D_RBASIS.@reactnok"}},
            Options = {new CxvMultiMapOption{Display = "Reac (vol)",DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Reac__vol_",Value = "cboRate_MultiMapOption_1",Values = {new CxvMultiMapValue{Variable = "cboRate_var1", Value = "REAC-VOL"}}},new CxvMultiMapOption{Display = "Cat (wt)",DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Cat__wt_",Value = "cboRate_MultiMapOption_2",Values = {new CxvMultiMapValue{Variable = "cboRate_var1", Value = "CAT-WT"}}}}});
        public object cboRate_MultiMap{ get { return this.GetValue(cboRate_MultiMap_Property); } }
        public static readonly CxvPropertyDeclaration ReactingPhase0_Visible_Property = CxvPropertyDeclaration.Register("ReactingPhase0_Visible", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvParameterProperty{Parameter="ReactingPhase0_Visible"});
        public object ReactingPhase0_Visible{ get { return this.GetValue(ReactingPhase0_Visible_Property); } }
        public static readonly CxvPropertyDeclaration ReactingPhase1_Visible_Property = CxvPropertyDeclaration.Register("ReactingPhase1_Visible", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvParameterProperty{Parameter="ReactingPhase1_Visible"});
        public object ReactingPhase1_Visible{ get { return this.GetValue(ReactingPhase1_Visible_Property); } }
        /// <summary>
        /// Reads the UNITN node of the current reaction as a logical value. It is kept apart from
        /// txtCiUnit_CiUnits, which supplies the unit text itself.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtCiUnit_CiUnits_Visible_Property = CxvPropertyDeclaration.Register("txtCiUnit_CiUnits_Visible", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvLogicalProperty{DataPath = "@main.CC Nodes.UNITN.@reactnok"});
        public object txtCiUnit_CiUnits_Visible{ get { return this.GetValue(txtCiUnit_CiUnits_Visible_Property); } }
        public static readonly CxvPropertyDeclaration custom_state_Property = CxvPropertyDeclaration.Register("custom_state", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvGroupBoxProperty{IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.ISCUSTOM.@reactnok"}});
        public object custom_state{ get { return this.GetValue(custom_state_Property); } }
        /// <summary>
        /// Builds one grid row for each child of EXPONENT for the current reaction. Each child's id
        /// becomes _x_comp, which the row template puts into its own paths. AllowCollectionChange
        /// is false, so the rows follow the children found in the data.
        /// </summary>
        public static readonly CxvPropertyDeclaration plReactant_GridData_Property = CxvPropertyDeclaration.Register("plEx_GridData", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvVectorProperty{ItemType=typeof(plReactant_GridData_ItemTemplate),IndexBasis=new CxvChildCountIndexBasis{DataPath="@main.Input.EXPONENT.@reactnok", UseChildId=true,Name="_x_comp", ProxyRow=false}, AllowCollectionChange=false});
        public object plReactant_GridData{ get { return this.GetValue(plReactant_GridData_Property); } }
        /// <summary>
        /// Product counterpart of the reactant grid: rows come from the children of EXPONENT1, and
        /// each row's id is named _x_prod.
        /// </summary>
        public static readonly CxvPropertyDeclaration plProduct_GridData_Property = CxvPropertyDeclaration.Register("plProduct_GridData", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvVectorProperty{ItemType=typeof(plProduct_GridData_ItemTemplate),IndexBasis=new CxvChildCountIndexBasis{DataPath="@main.Input.EXPONENT1.@reactnok", UseChildId=true,Name="_x_prod", ProxyRow=false}, AllowCollectionChange=false});
        public object plProduct_GridData{ get { return this.GetValue(plProduct_GridData_Property); } }
        /// <summary>
        /// Shows this group under the same KIN flag that shows the REVERSIBLE checkbox, so the two
        /// appear together.
        /// </summary>
        public static readonly CxvPropertyDeclaration DFExpression_state_Property = CxvPropertyDeclaration.Register("DFExpression_state", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvGroupBoxProperty{IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.KIN.@reactnok"}});
        public object DFExpression_state{ get { return this.GetValue(DFExpression_state_Property); } }
        /// <summary>
        /// Writes "AUTOMATIC" or "USER-SPEC" to REV_METH of the current reaction. The option group
        /// is enabled only while REVRXN is set.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvMultiMapProperty{Variables = {new CxvMultiMapVariable{Name = "MMOptionGroup1_var1", DataPath = "@main.Input.REV_METH.@reactnok"}},
            Options = {new CxvMultiMapOption{Display = "Compute reverse rate using microscopic  reversibility",DisplayResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Compute_reverse_rate_using_microscopic__",Value = "MMOptionGroup1_MultiMapOption_1",Values = {new CxvMultiMapValue{Variable = "MMOptionGroup1_var1", Value = "AUTOMATIC"}}},new CxvMultiMapOption{Display = "Specify rate const. and conc. exponents for forward and reverse reactions",DisplayResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Specify_rate_const__and_conc__exponents_",Value = "MMOptionGroup1_MultiMapOption_2",Values = {new CxvMultiMapValue{Variable = "MMOptionGroup1_var1", Value = "USER-SPEC"}}}},
            IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.REVRXN.@reactnok"}});
        public object MMOptionGroup1_MultiMap{ get { return this.GetValue(MMOptionGroup1_MultiMap_Property); } }
        /// <summary>
        /// The Forward and Reverse labels are gated by different nodes: REVSPC1 for Forward and
        /// REVSPC for Reverse. OnUpdateData also reads REVSPC1 and forces the forward data set when
        /// it equals 1.
        /// </summary>
        public static readonly CxvPropertyDeclaration Forward_state_Property = CxvPropertyDeclaration.Register("Forward_state", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvLabelProperty{IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.REVSPC1.@reactnok"}});
        public object Forward_state{ get { return this.GetValue(Forward_state_Property); } }
        public static readonly CxvPropertyDeclaration Reverse_state_Property = CxvPropertyDeclaration.Register("Reverse_state", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvLabelProperty{IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.REVSPC.@reactnok"}});
        public object Reverse_state{ get { return this.GetValue(Reverse_state_Property); } }
        /// <summary>
        /// Holds the Forward/Reverse choice under parameter select. The collection below binds its
        /// selected item to this value.
        /// </summary>
        public static readonly CxvPropertyDeclaration Advcbo_view_Property = CxvPropertyDeclaration.Register("Advcbo_view", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvParameterProperty{Parameter = "select"});
        public object Advcbo_view{ get { return this.GetValue(Advcbo_view_Property); } }
        /// <summary>
        /// Has two fixed items, Forward and Reverse, and shows while REVSPC is set. OnUpdateData
        /// and OnSubPropertyDataChanged compare its SelectedItem with the localized display
        /// resources, so the item resource keys here must keep matching the keys those methods use.
        /// </summary>
        public static readonly CxvPropertyDeclaration Advcbo_AdvCollection_Property = CxvPropertyDeclaration.Register("Advcbo_AdvCollection", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvAdvCollectionProperty{UseItemsCollection=true,Items={new CxvAdvCollectionItem{Display = "Forward",DisplayResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Forward"},new CxvAdvCollectionItem{Display = "Reverse",DisplayResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Reverse"}},
            SelectedItemBinding = "Advcbo_view.Value",CreateNewPrompt = "Specify parameters for ",CreateNewPromptResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Specify_parameters_for",
            IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.REVSPC.@reactnok"}});
        public object Advcbo_AdvCollection{ get { return this.GetValue(Advcbo_AdvCollection_Property); } }
        /// <summary>
        /// Rows follow the children of the node named by the exponent parameter: EXPONENT for
        /// Forward and EXPON for Reverse. Changing the selector therefore moves the whole grid to
        /// the other data set, and the row count may change with it.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdExpReact1_GridData_Property = CxvPropertyDeclaration.Register("grdExpReact1_GridData", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvVectorProperty{ItemType=typeof(grdExpReact1_GridData_ItemTemplate),IndexBasis=new CxvChildCountIndexBasis{DataPath="@main.Input.@exponent.@reactnok", UseChildId=true,Name="_x_comp", ProxyRow=false}, AllowCollectionChange=false});
        public object grdExpReact1_GridData{ get { return this.GetValue(grdExpReact1_GridData_Property); } }
        /// <summary>
        /// Product counterpart: exponent1 resolves to EXPONENT1 or EXPON1, and each row's id is
        /// named _x_prod.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdExpProd1_GridData_Property = CxvPropertyDeclaration.Register("grdExpProd1_GridData", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvVectorProperty{ItemType=typeof(grdExpProd1_GridData_ItemTemplate),IndexBasis=new CxvChildCountIndexBasis{DataPath="@main.Input.@exponent1.@reactnok", UseChildId=true,Name="_x_prod", ProxyRow=false}, AllowCollectionChange=false});
        public object grdExpProd1_GridData{ get { return this.GetValue(grdExpProd1_GridData_Property); } }
        /// <summary>
        /// REVSPC enables this group instead of hiding it, so its fields stay visible but cannot be
        /// edited when the flag is clear.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraDf_state_Property = CxvPropertyDeclaration.Register("fraDf_state", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvGroupBoxProperty{IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.REVSPC.@reactnok"}});
        public object fraDf_state{ get { return this.GetValue(fraDf_state_Property); } }
        public static readonly CxvPropertyDeclaration _lbtuA1_df1_a_Property = CxvPropertyDeclaration.Register("_lbtuA1_df1_a", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.@df1.@reactnok"});
        public object _lbtuA1_df1_a{ get { return this.GetValue(_lbtuA1_df1_a_Property); } }
        public static readonly CxvPropertyDeclaration _lbtuB1_df2_b_Property = CxvPropertyDeclaration.Register("_lbtuB1_df2_b", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.@df2.@reactnok"});
        public object _lbtuB1_df2_b{ get { return this.GetValue(_lbtuB1_df2_b_Property); } }
        public static readonly CxvPropertyDeclaration _lbtuC1_df2_c_Property = CxvPropertyDeclaration.Register("_lbtuC1_df2_c", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.@df3.@reactnok"});
        public object _lbtuC1_df2_c{ get { return this.GetValue(_lbtuC1_df2_c_Property); } }
        public static readonly CxvPropertyDeclaration _lbtuD1_df2_d_Property = CxvPropertyDeclaration.Register("_lbtuD1_df2_d", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.@df4.@reactnok"});
        public object _lbtuD1_df2_d{ get { return this.GetValue(_lbtuD1_df2_d_Property); } }

/// <summary>
/// The command is created on first read and cached, so every binding gets the same instance.
/// </summary>
private System.Windows.Input.ICommand _cmdSolids_Command;
public System.Windows.Input.ICommand cmdSolids_Command
{
    get
    {
        if (_cmdSolids_Command == null)
        {
            _cmdSolids_Command = new CxvDelegateCommand<object>(this.cmdSolids_CommandExecute);
        }
        return _cmdSolids_Command;
    }
}

/// <summary>
/// Created lazily and cached in the same way as the solids command.
/// </summary>
private System.Windows.Input.ICommand _cmdAdsorp_Command;
public System.Windows.Input.ICommand cmdAdsorp_Command
{
    get
    {
        if (_cmdAdsorp_Command == null)
        {
            _cmdAdsorp_Command = new CxvDelegateCommand<object>(this.cmdAdsorp_CommandExecute);
        }
        return _cmdAdsorp_Command;
    }
}
/// <summary>
/// The button is enabled only while DISSOLK is set for the current reaction. The execute method
/// itself does not test this flag.
/// </summary>
public static readonly CxvPropertyDeclaration cmdSolids_var1_Property = CxvPropertyDeclaration.Register("cmdSolids_var1", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvCmdButtonProperty{IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.DISSOLK.@reactnok"}});
        public object cmdSolids_var1{ get { return this.GetValue(cmdSolids_var1_Property); } }
/// <summary>
/// Enabled under ADSLK, the same node that shows the LHHW frame.
/// </summary>
public static readonly CxvPropertyDeclaration cmdAdsorp_var1_Property = CxvPropertyDeclaration.Register("cmdAdsorp_var1", typeof(MMGENERAL_Input_Kineti_ViewModel), new CxvCmdButtonProperty{IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.ADSLK.@reactnok"}});
        public object cmdAdsorp_var1{ get { return this.GetValue(cmdAdsorp_var1_Property); } }
/// <summary>
/// Opens the solids form for the current reaction. The reactnok parameter is converted to text and
/// passed as reactno; for example, "#2" is passed for the third reaction in COEF.
/// </summary>
private void cmdSolids_CommandExecute(object parameter)
{
     string reactnoValue = CxsConverter.ValueToString(base.ResolveParameter("reactnok"));
// The request carries the form id, legacy flags, help id and help file, and a short name taken
// from the localized resources.
DisplayFormEventArgs args = new DisplayFormEventArgs{FormProgId="MMLHHW.MMLHHW_Input_Solids",LegacyFlags=0,HelpId=148,HelpFile="Reaction.hlp",ShowPrompts=true,ShortName=BelneLia.LanroVex.Localization.Properties.Resources.ShortName_Solids};
            args.Parameters.Add("reactno", reactnoValue);
            base.DisplayForm(args);
}
private void cmdAdsorp_CommandExecute(object parameter)
{
     string reactnoValue = CxsConverter.ValueToString(base.ResolveParameter("reactnok"));
// CompleteDataPaths append the reaction index to ADS1 through ADS6, so with reactnok "#1" the form
// receives "ADS1.#1" up to "ADS6.#1". Unlike the solids form, this one is opened as resizable.
DisplayFormEventArgs args = new DisplayFormEventArgs{FormProgId="MMGENERAL.MMGENERAL_Input_Adsorp",LegacyFlags=0,HelpId=133,HelpFile="Reaction.hlp",ShowPrompts=true,ShortName=BelneLia.LanroVex.Localization.Properties.Resources.ShortName_Adsorption_Expression,CompleteDataPaths=new string[]{"ADS1." + reactnoValue, "ADS2." + reactnoValue, "ADS3." + reactnoValue, "ADS4." + reactnoValue, "ADS5." + reactnoValue, "ADS6." + reactnoValue},ResizeMode = ResizeMode.CanResize};
            args.Parameters.Add("reactno", reactnoValue);
            base.DisplayForm(args);
}


/// <summary>
/// Allows update parameters to be set at initial load
/// </summary>
protected override void OnUpdateData()
{
    // This block runs on the first update only. SpeVisible "1" satisfies the FraSpec_Visible test,
    // SumVisible is set to "0", and then the reacting-phase pair is chosen.
    if (this.IsInitialUpdate)
    {
        ResolveUpdateParameter("SpeVisible", "1");
        ResolveUpdateParameter("SumVisible", "0");
        // The defaults, used for any @main type other than USERACM, show phase 0 and hide phase 1.
        var isActivitySelection = true;
        var isActSelForProducts = false;
        // The type is upper-cased before the comparison, so "useracm" or "UserACM" also match and
        // swap the pair: phase 0 hidden, phase 1 shown.
        if (CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "type")).ToUpper() == "USERACM")
        {
            isActivitySelection = false;
            isActSelForProducts = true;
        }
        ResolveUpdateParameter("ReactingPhase0_Visible", isActivitySelection);
        ResolveUpdateParameter("ReactingPhase1_Visible", isActSelForProducts);
    }
    // Reads REVSPC1 of the current reaction as an integer. A value of 1 forces the forward data
    // set below, while the reverse set needs both the Reverse item and a value of 0.
    var exponentFlagNo = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.CC Nodes.REVSPC1.@reactnok", "value"));  //auxiliary variables to assign DF expressions based on exponent state
    
    var advCbo = Advcbo_AdvCollection as CxvAdvCollectionPropertyData;
    
    // The selection cannot be read without the selector data, so the method returns here; on this
    // path base.OnUpdateData does not run.
    if (advCbo == null)
    {
        return;
    }
     
    // The forward set applies if either the selector shows Forward or REVSPC1 is 1. Example:
    // selector on Reverse with the flag at 1 still gives EXPONENT, EXPONENT1 and DF1_A to DF1_D.
    if (advCbo.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMGENERAL_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Forward || exponentFlagNo == 1) //Forward
    {
        //Auxillary variables to label the Grid columns expon and expon1
        ResolveUpdateParameter("exponent", "EXPONENT");
        ResolveUpdateParameter("exponent1", "EXPONENT1");

        //Auxiliary variables to assign DF expressions in the Grid columns expon and expon1
        ResolveUpdateParameter("df1", "DF1_A");
        ResolveUpdateParameter("df2", "DF1_B");
        ResolveUpdateParameter("df3", "DF1_C");
        ResolveUpdateParameter("df4", "DF1_D");
    }
    // The reverse set needs Reverse and a flag of exactly 0. If neither block matches, for example
    // Reverse with a flag of 2, the parameters keep whatever values they held before.
    if (advCbo.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMGENERAL_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Reverse && exponentFlagNo == 0)
    {
        //Auxillary variables to label the Grid columns expon and expon1
        ResolveUpdateParameter("exponent", "EXPON");
        ResolveUpdateParameter("exponent1", "EXPON1");

        //Auxiliary variables to assign DF expressions in the Grid columns expon and expon1
        ResolveUpdateParameter("df1", "DF2_A");
        ResolveUpdateParameter("df2", "DF2_B");
        ResolveUpdateParameter("df3", "DF2_C");
        ResolveUpdateParameter("df4", "DF2_D");
    }
    // Runs after the parameters are set, so the base update runs with the new values already in
    // place.
    base.OnUpdateData();
}

/// <summary>
/// Handles special processing for data changed
/// </summary>
protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
{
    // Base handling runs first; the two property-specific cases follow.
    base.OnSubPropertyDataChanged(pd, subPropertyName);
    // A new reaction selection arrives here, and its id is turned into a position within COEF.
    if (pd.Name == "strKinet_var3" && subPropertyName == "Value")
    {
        var data = this.strKinet_var3 as CxvParameterPropertyData;
        if (data != null)
        {
            // The child_ids of COEF give the reaction ids in order, and their positions are what
            // reactnok stores.
            var arr1 = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.COEF", "child_ids"));
            // With no selection, or no children in COEF, reactnok is cleared and the @reactnok
            // paths point at no reaction.
            if (data.Value == null || arr1 == null)
            {
                // Special case because nothing is selected - set to null
                ResolveUpdateParameter("reactnok", null);
                return;
            }
            var count1 = 0;
            // Linear search by string match. Example: ids R1, R2 and R3 with R3 selected give
            // count1 2, so reactnok becomes "#2". An id not found in the list leaves reactnok
            // unchanged.
            foreach (var child in arr1)
            {
                if (child == data.Value.ToString())
                {
                    ResolveUpdateParameter("reactnok", "#" + count1);
                    // Only the first match is used; a repeated id would resolve to its earliest
                    // position.
                    break;
                }
                count1++;
            }
        }
    }
    // A change of selector item. This case sets the same forward and reverse parameter sets as
    // OnUpdateData, but it does not consult REVSPC1; only OnUpdateData applies that flag.
    if(pd.Name == "Advcbo_AdvCollection" && subPropertyName == "SelectedItem")
    {
        var cbo = Advcbo_AdvCollection as CxvAdvCollectionPropertyData;
        if (cbo != null)
        {
            // Selecting Forward points the grids at EXPONENT and EXPONENT1 and the DF fields at
            // DF1_A to DF1_D.
            if (cbo.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMGENERAL_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Forward)
            {
                //Auxillary variables to label the Grid columns expon and expon1
                ResolveUpdateParameter("exponent", "EXPONENT");
                ResolveUpdateParameter("exponent1", "EXPONENT1");

                //Auxiliary variables to assign DF expressions in the Grid columns expon and expon1
                ResolveUpdateParameter("df1", "DF1_A");
                ResolveUpdateParameter("df2", "DF1_B");
                ResolveUpdateParameter("df3", "DF1_C");
                ResolveUpdateParameter("df4", "DF1_D");
            }
            // Selecting Reverse points the grids at EXPON and EXPON1 and the DF fields at DF2_A to
            // DF2_D. Any other item changes nothing.
            if(cbo.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMGENERAL_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Reverse)
            {
                //Auxillary variables to label the Grid columns expon and expon1
                ResolveUpdateParameter("exponent", "EXPON");
                ResolveUpdateParameter("exponent1", "EXPON1");

                //Auxiliary variables to assign DF expressions in the Grid columns expon and expon1
                ResolveUpdateParameter("df1", "DF2_A");
                ResolveUpdateParameter("df2", "DF2_B");
                ResolveUpdateParameter("df3", "DF2_C");
                ResolveUpdateParameter("df4", "DF2_D");
            }
        }
    }
}
/// <summary>
/// Row model for the reactant grid. The component shows the row's child id as read-only text, and
/// the exponent edits the first child, #0, under that id.
/// </summary>
internal class plReactant_GridData_ItemTemplate : MMViewModel
{
    /// <summary>
    /// Reads the node named by the row's _x_comp id and exposes it as a read-only string, so the
    /// component column can only be viewed, not edited.
    /// </summary>
    public static readonly CxvPropertyDeclaration plExComponent_Property = CxvPropertyDeclaration.Register("plExComponent", typeof(plReactant_GridData_ItemTemplate), new CxvVariableProperty(){DataPath="@main.Input.EXPONENT.@reactnok.@_x_comp", ExposeAs = CxvVariableTypeCode.String, IsReadOnly = true, IsCalculated = false});
    public object plExComponent{get{return this.GetValue(plExComponent_Property);}}
    public static readonly CxvPropertyDeclaration plExExponent_Property = CxvPropertyDeclaration.Register("plExExponent", typeof(plReactant_GridData_ItemTemplate), new CxvVariableProperty(){DataPath="@main.Input.EXPONENT.@reactnok.@_x_comp.#0"});
    public object plExExponent{get{return this.GetValue(plExExponent_Property);}}
}

/// <summary>
/// Row model for the product grid. It has the same shape as the reactant row but uses EXPONENT1 and
/// the _x_prod id.
/// </summary>
internal class plProduct_GridData_ItemTemplate : MMViewModel
{
    public static readonly CxvPropertyDeclaration plPrComponent_Property = CxvPropertyDeclaration.Register("plPrComponent", typeof(plProduct_GridData_ItemTemplate), new CxvVariableProperty(){DataPath="@main.Input.EXPONENT1.@reactnok.@_x_prod", ExposeAs = CxvVariableTypeCode.String, IsReadOnly = true, IsCalculated = false});
    public object plPrComponent{get{return this.GetValue(plPrComponent_Property);}}
    public static readonly CxvPropertyDeclaration plPrExponent_Property = CxvPropertyDeclaration.Register("plPrExponent", typeof(plProduct_GridData_ItemTemplate), new CxvVariableProperty(){DataPath="@main.Input.EXPONENT1.@reactnok.@_x_prod.#0"});
    public object plPrExponent{get{return this.GetValue(plPrExponent_Property);}}
}
public class grdExpReact1_GridData_ItemTemplate : MMViewModel
{
    public static readonly CxvPropertyDeclaration cmpCompReact1_Component_Property = CxvPropertyDeclaration.Register("cmpCompReact1_Component", typeof(grdExpReact1_GridData_ItemTemplate), new CxvVariableProperty(){DataPath="@main.Input.@exponent.@reactnok.@_x_comp", ExposeAs = CxvVariableTypeCode.String, IsReadOnly = true, IsCalculated = false});
    public object cmpCompReact1_Component{get{return this.GetValue(cmpCompReact1_Component_Property);}}
    public static readonly CxvPropertyDeclaration txtExponReact1_0_expon_Property = CxvPropertyDeclaration.Register("txtExponReact1_0_expon", typeof(grdExpReact1_GridData_ItemTemplate), new CxvVariableProperty(){DataPath="@main.Input.@exponent.@reactnok.@_x_comp.#0"});
    public object txtExponReact1_0_expon{get{return this.GetValue(txtExponReact1_0_expon_Property);}}
}
public class grdExpProd1_GridData_ItemTemplate : MMViewModel
{
    public static readonly CxvPropertyDeclaration txtExponProd1_expon1_Property = CxvPropertyDeclaration.Register("txtExponProd1_expon1", typeof(grdExpProd1_GridData_ItemTemplate), new CxvVariableProperty(){DataPath="@main.Input.@exponent1.@reactnok.@_x_prod.#0"});
    public object txtExponProd1_expon1{get{return this.GetValue(txtExponProd1_expon1_Property);}}
    public static readonly CxvPropertyDeclaration cmpCompProd1_Component_Property = CxvPropertyDeclaration.Register("cmpCompProd1_Component", typeof(grdExpProd1_GridData_ItemTemplate), new CxvVariableProperty(){DataPath="@main.Input.@exponent1.@reactnok.@_x_prod", ExposeAs = CxvVariableTypeCode.String, IsReadOnly = true, IsCalculated = false});
    public object cmpCompProd1_Component{get{return this.GetValue(cmpCompProd1_Component_Property);}}
}


    }
}
