/*
 * Declares the data bindings for a dryer input page covering mass transfer, heat transfer, heat
 * loss, the jet zone and indirect or contact heating, with no methods of its own. Each public
 * getter returns GetValue of a static CxvPropertyDeclaration registered on this class. That
 * declaration binds the value to a path under @main.Input and, optionally, an enable or visibility
 * test on a path, mostly under @main.CC Nodes. Multi-map groups turn a chosen option into a
 * keyword stored in one input variable. Two nested item templates describe the rows of two grids
 * sized from input vectors. Several input paths are bound by more than one declaration, so those
 * edits share a single stored value.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Dryer
{
    /// <summary>
    /// Holds no instance state beyond what GetValue resolves. Behaviour lives entirely in the
    /// static declarations, so adding a field means adding a getter and a matching Register call
    /// with the same name string and this class as owner.
    /// </summary>
    public class MMDryer_Input_Transfer_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Every getter follows this shape: the string passed to Register repeats the property
        /// name, and the getter only reads, so writes go through the bound data path rather than a
        /// setter here.
        /// </summary>
        public object ogrMassOption_MultiMap { get { return (object)(GetValue(ogrMassOption_MultiMap_Property)); } }
        /// <summary>
        /// Maps one input variable, MASS_OPTION, to four mutually labelled options. Picking an
        /// option writes that option's keyword to the variable, for example the second option
        /// stores SPBETAG.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrMassOption_MultiMap_Property = CxvPropertyDeclaration.Register("ogrMassOption_MultiMap", typeof(MMDryer_Input_Transfer_ViewModel), new CxvMultiMapProperty
        {
            Variables = { new CxvMultiMapVariable {Name = "ogrMassOption_var1", DataPath = "@main.Input.MASS_OPTION"}},
            Options =
            {
                new CxvMultiMapOption {
                    // Display is the fallback text and DisplayResourceKey looks up localized text.
                    // Value is the option's own identifier, which differs from the keyword written
                    // to MASS_OPTION.
                    Display = "Calculate mass transfer coefficient from Sherwood number:", DisplayResourceKey = "MMDryer_Input_Transfer_ViewModel_ogrMassOption_MultiMapOption_1", Value = "ogrMassOption_MultiMapOption_1",
                    Values = {
                        new CxvMultiMapValue {Variable = "ogrMassOption_var1", Value = "SHNUMBER"}
                    }
                },
                new CxvMultiMapOption {
                    Display = "Specify mass transfer coefficient:", DisplayResourceKey = "MMDryer_Input_Transfer_ViewModel_ogrMassOption_MultiMapOption_2", Value = "ogrMassOption_MultiMapOption_2",
                    Values = {
                        new CxvMultiMapValue {Variable = "ogrMassOption_var1", Value = "SPBETAG"}
                    }
                },
                new CxvMultiMapOption {
                    Display = "Specify (mass transfer coefficient)*(surface area):", DisplayResourceKey = "MMDryer_Input_Transfer_ViewModel_ogrMassOption_MultiMapOption_3", Value = "ogrMassOption_MultiMapOption_3",
                    Values = {
                        new CxvMultiMapValue {Variable = "ogrMassOption_var1", Value = "SPBETAGA"}
                    }
                },
                new CxvMultiMapOption {
                    Display = "Specify NTU:", DisplayResourceKey = "MMDryer_Input_Transfer_ViewModel_ogrMassOption_MultiMapOption_4", Value = "ogrMassOption_MultiMapOption_4",
                    Values = {
                        new CxvMultiMapValue {Variable = "ogrMassOption_var1", Value = "SPNTU"}
                    }
                }
            }
        });
        public object MMTextBox1_var1 { get { return (object)(GetValue(MMTextBox1_var1_Property)); } }
        /// <summary>
        /// Enabling is driven by the flag SHNUSEL rather than by reading MASS_OPTION here. The next
        /// three edits likewise each have their own flag: BETAGSEL, BTAGASEL and NTUSEL.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.SH_NUMBER", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.SHNUSEL"}});
        public object lbtuBetag_var1 { get { return (object)(GetValue(lbtuBetag_var1_Property)); } }
        public static readonly CxvPropertyDeclaration lbtuBetag_var1_Property = CxvPropertyDeclaration.Register("lbtuBetag_var1", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.BETAG", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.BETAGSEL"}});
        public object lbtuBetaga_var1 { get { return (object)(GetValue(lbtuBetaga_var1_Property)); } }
        public static readonly CxvPropertyDeclaration lbtuBetaga_var1_Property = CxvPropertyDeclaration.Register("lbtuBetaga_var1", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.BETAGA", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.BTAGASEL"}});
        public object MMTextBox2_var1 { get { return (object)(GetValue(MMTextBox2_var1_Property)); } }
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.NTU", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.NTUSEL"}});
        public object lbtuRefGasVel_var1 { get { return (object)(GetValue(lbtuRefGasVel_var1_Property)); } }
        /// <summary>
        /// Shown for any BATCH_OP value other than exactly "NO", because the test uses NotEquals
        /// against "NO".
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuRefGasVel_var1_Property = CxvPropertyDeclaration.Register("lbtuRefGasVel_var1", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.REF_GAS_VEL", IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.Input.BATCH_OP", Value = "NO", Operator = CxvLogicalOperator.NotEquals}});
        public object chkShrinkage_var1 { get { return (object)(GetValue(chkShrinkage_var1_Property)); } }
        /// <summary>
        /// Stores the text YES or NO in SHRINKAGE and reads false when nothing better is available,
        /// per DefaultValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkShrinkage_var1_Property = CxvPropertyDeclaration.Register("chkShrinkage_var1", typeof(MMDryer_Input_Transfer_ViewModel), new CxvBooleanProperty {DataPath = "@main.Input.SHRINKAGE", TrueValue="YES", FalseValue="NO", DefaultValue=false});
        public object MMTextBox4_var1 { get { return (object)(GetValue(MMTextBox4_var1_Property)); } }
        /// <summary>
        /// MTC_FACTOR is also bound by MMLBTUText_MTC_display further down, so both show the same
        /// stored value. This binding carries no enable or visibility test of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.MTC_FACTOR"});
        public object ogrHeatOption_MultiMap { get { return (object)(GetValue(ogrHeatOption_MultiMap_Property)); } }
        /// <summary>
        /// Same multi-map pattern as the mass option, with two keywords, LEWIS and ALPHAG, written
        /// to HEAT_OPTION.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrHeatOption_MultiMap_Property = CxvPropertyDeclaration.Register("ogrHeatOption_MultiMap", typeof(MMDryer_Input_Transfer_ViewModel), new CxvMultiMapProperty
        {
            Variables = { new CxvMultiMapVariable {Name = "ogrHeatOption_var1", DataPath = "@main.Input.HEAT_OPTION"}},
            Options =
            {
                new CxvMultiMapOption {
                    Display = "Calculate heat transfer coefficient from Lewis number", DisplayResourceKey = "MMDryer_Input_Transfer_ViewModel_ogrHeatOption_MultiMapOption_1", Value = "ogrHeatOption_MultiMapOption_1",
                    Values = {
                        new CxvMultiMapValue {Variable = "ogrHeatOption_var1", Value = "LEWIS"}
                    }
                },
                new CxvMultiMapOption {
                    Display = "Specify heat transfer coefficient:", DisplayResourceKey = "MMDryer_Input_Transfer_ViewModel_ogrHeatOption_MultiMapOption_2", Value = "ogrHeatOption_MultiMapOption_2",
                    Values = {
                        new CxvMultiMapValue {Variable = "ogrHeatOption_var1", Value = "ALPHAG"}
                    }
                }
            }
        });
        public object MMTextBox5_var1 { get { return (object)(GetValue(MMTextBox5_var1_Property)); } }
        /// <summary>
        /// LEWIS has no condition, while the neighbouring LEWIS_N edit is gated, so this one stays
        /// editable whichever heat option is chosen.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.LEWIS"});
        public object MMTextBox6_var1 { get { return (object)(GetValue(MMTextBox6_var1_Property)); } }
        public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.LEWIS_N", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.LEWISSEL"}});
        public object MMTextBox7_var1 { get { return (object)(GetValue(MMTextBox7_var1_Property)); } }
        /// <summary>
        /// HTC_FACTOR is also bound by MMLBTUText22_display, which uses a visibility test on
        /// SPRAYSHO instead of this enable test on LEWISSEL.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.HTC_FACTOR", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.LEWISSEL"}});
        public object lbtuAlphag_var1 { get { return (object)(GetValue(lbtuAlphag_var1_Property)); } }
        /// <summary>
        /// ALPHAG is shared with MMVariableEdit_ContHeatTrans1, which is enabled on OPTCOEFF
        /// instead of HETRCOSEL. An entry in either place changes the same input.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuAlphag_var1_Property = CxvPropertyDeclaration.Register("lbtuAlphag_var1", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.ALPHAG", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.HETRCOSEL"}});
        public object grdMois_GridData { get { return (object)(GetValue(grdMois_GridData_Property)); } }
        /// <summary>
        /// Rows come from the children of the FACTOR vector, with the index basis named Col. The
        /// item template's paths end in .@Col to address the row's child. UseChildId and ProxyRow
        /// are set only on this grid, not on the zone grid.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdMois_GridData_Property = CxvPropertyDeclaration.Register("grdMois_GridData", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVectorProperty{IndexBasis=new CxvChildCountIndexBasis{Name="Col", DataPath="@main.Input.FACTOR", UseChildId = true, ProxyRow = true}, ItemType=typeof(grdMois_GridData_ItemTemplate)});
        public object MMFrMassTrans_state { get { return (object)(GetValue(MMFrMassTrans_state_Property)); } }
        /// <summary>
        /// These group boxes only toggle visibility. The mass and heat frames share CONVECSHO2, and
        /// the spray and jet-zone frames that follow share SPRAYSHO.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrMassTrans_state_Property = CxvPropertyDeclaration.Register("MMFrMassTrans_state", typeof(MMDryer_Input_Transfer_ViewModel), new CxvGroupBoxProperty{IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.CONVECSHO2"}});
        public object MMFrHeatTrans_state { get { return (object)(GetValue(MMFrHeatTrans_state_Property)); } }
        public static readonly CxvPropertyDeclaration MMFrHeatTrans_state_Property = CxvPropertyDeclaration.Register("MMFrHeatTrans_state", typeof(MMDryer_Input_Transfer_ViewModel), new CxvGroupBoxProperty{IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.CONVECSHO2"}});
        public object MMFrHeatTransSpray_state { get { return (object)(GetValue(MMFrHeatTransSpray_state_Property)); } }
        public static readonly CxvPropertyDeclaration MMFrHeatTransSpray_state_Property = CxvPropertyDeclaration.Register("MMFrHeatTransSpray_state", typeof(MMDryer_Input_Transfer_ViewModel), new CxvGroupBoxProperty{IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.SPRAYSHO"}});
        public object MMFrJetzone_state { get { return (object)(GetValue(MMFrJetzone_state_Property)); } }
        public static readonly CxvPropertyDeclaration MMFrJetzone_state_Property = CxvPropertyDeclaration.Register("MMFrJetzone_state", typeof(MMDryer_Input_Transfer_ViewModel), new CxvGroupBoxProperty{IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.SPRAYSHO"}});
        public object MMGroupBox_HeatTransSpray { get { return (object)(GetValue(MMGroupBox_HeatTransSpray_Property)); } }
        public static readonly CxvPropertyDeclaration MMGroupBox_HeatTransSpray_Property = CxvPropertyDeclaration.Register("MMGroupBox_HeatTransSpray", typeof(MMDryer_Input_Transfer_ViewModel), new CxvGroupBoxProperty{IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.SPRAYSHO"}});
        public object MMFrHeat_state { get { return (object)(GetValue(MMFrHeat_state_Property)); } }
        /// <summary>
        /// Visible only when both sub-tests pass under And: CONVECSHO2 holds and BATCH_OP is
        /// anything but "NO". A non-batch setting hides the frame even in the convective case.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrHeat_state_Property = CxvPropertyDeclaration.Register("MMFrHeat_state", typeof(MMDryer_Input_Transfer_ViewModel), new CxvGroupBoxProperty{IsVisibleCondition = new CxvLogicalTest{SubConditions = {new CxvLogicalTest{DataPath = "@main.CC Nodes.CONVECSHO2"}, new CxvLogicalTest{DataPath = "@main.Input.BATCH_OP", Value = "NO", Operator = CxvLogicalOperator.NotEquals}}, Operator=CxvLogicalOperator.And}});
        public object MMFrHeat1_state { get { return (object)(GetValue(MMFrHeat1_state_Property)); } }
        public static readonly CxvPropertyDeclaration MMFrHeat1_state_Property = CxvPropertyDeclaration.Register("MMFrHeat1_state", typeof(MMDryer_Input_Transfer_ViewModel), new CxvGroupBoxProperty{IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.SPRAYSHO"}});
        public object MMLBUText7_var1 { get { return (object)(GetValue(MMLBUText7_var1_Property)); } }
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.QLOSS_IN"});
        public object MMLBUText8_var1 { get { return (object)(GetValue(MMLBUText8_var1_Property)); } }
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.QLOSS_OUT"});
        public object chkHeatLoss_var1 { get { return (object)(GetValue(chkHeatLoss_var1_Property)); } }
        /// <summary>
        /// HEAT_LOSS stores YES or NO, but the ambient fields below are enabled by CONHLENVCH
        /// rather than by this checkbox's value directly.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkHeatLoss_var1_Property = CxvPropertyDeclaration.Register("chkHeatLoss_var1", typeof(MMDryer_Input_Transfer_ViewModel), new CxvBooleanProperty {DataPath = "@main.Input.HEAT_LOSS", TrueValue="YES", FalseValue="NO", DefaultValue=false});
        public object MMLBUText9_var1 { get { return (object)(GetValue(MMLBUText9_var1_Property)); } }
        /// <summary>
        /// TAMB and UAMB share the same enable flag, so they switch on and off together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.TAMB", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.CONHLENVCH"}});
        public object MMLBUText10_var1 { get { return (object)(GetValue(MMLBUText10_var1_Property)); } }
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.UAMB", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.CONHLENVCH"}});
        public object MMLBTUText22_display { get { return (object)(GetValue(MMLBTUText22_display_Property)); } }
        /// <summary>
        /// A read-only style view of HTC_FACTOR, shown only when SPRAYSHO holds. Its value is
        /// whatever the LEWISSEL-gated edit above stored.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBTUText22_display_Property = CxvPropertyDeclaration.Register("MMLBTUText22_display", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.HTC_FACTOR", IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.SPRAYSHO"}});
        public object MMLBTUText_MTC_display { get { return (object)(GetValue(MMLBTUText_MTC_display_Property)); } }
        /// <summary>
        /// Mirrors MTC_FACTOR under the same SPRAYSHO visibility as the HTC_FACTOR display.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBTUText_MTC_display_Property = CxvPropertyDeclaration.Register("MMLBTUText_MTC_display", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.MTC_FACTOR", IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.SPRAYSHO"}});
        public object MMLBTUText20_display { get { return (object)(GetValue(MMLBTUText20_display_Property)); } }
        public static readonly CxvPropertyDeclaration MMLBTUText20_display_Property = CxvPropertyDeclaration.Register("MMLBTUText20_display", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.JET_LENGTH"});
        public object ogrCormodel_MultiMap { get { return (object)(GetValue(ogrCormodel_MultiMap_Property)); } }
        /// <summary>
        /// The jet-zone model choice writes DEADTIME or TDATA to JETZO_MODEL. The whole group is
        /// enabled by JETZOENT.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrCormodel_MultiMap_Property = CxvPropertyDeclaration.Register("ogrCormodel_MultiMap", typeof(MMDryer_Input_Transfer_ViewModel), new CxvMultiMapProperty
        {
            Variables = { new CxvMultiMapVariable {Name = "ogrCormodel_var1", DataPath = "@main.Input.JETZO_MODEL"}},
            Options =
            {
                new CxvMultiMapOption {
                    Display = "Dead time", DisplayResourceKey = "MMDryer_Input_Transfer_ViewModel_ogrCormodel_MultiMap_1", Value = "ogrCormodel_MultiMapOption_1",
                    Values = {
                        new CxvMultiMapValue {Variable = "ogrCormodel_var1", Value = "DEADTIME"}
                    }
                },
                new CxvMultiMapOption {
                    Display = "Tabular data", DisplayResourceKey = "MMDryer_Input_Transfer_ViewModel_ogrCormodel_MultiMap_2", Value = "ogrCormodel_MultiMapOption_2",
                    Values = {
                        new CxvMultiMapValue {Variable = "ogrCormodel_var1", Value = "TDATA"}
                    }
                }
            },
            IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.JETZOENT"}
        });
        public object grdZoneData_GridData { get { return (object)(GetValue(grdZoneData_GridData_Property)); } }
        /// <summary>
        /// Rows come from the children of LEN_FRAC under the basis POINT1, and the whole grid is
        /// enabled on JETTAENT. MASS_FACT and HEAT_FACT are read at the same POINT1 index, so their
        /// row count follows LEN_FRAC, not their own lengths.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdZoneData_GridData_Property = CxvPropertyDeclaration.Register("grdZoneData_GridData", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVectorProperty{IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.JETTAENT"}, IndexBasis=new CxvChildCountIndexBasis{Name="POINT1", DataPath="@main.Input.LEN_FRAC", UseChildId = true}, ItemType=typeof(grdZoneData_GridData_ItemTemplate)});
        public object MMFrIndHeat_state { get { return (object)(GetValue(MMFrIndHeat_state_Property)); } }
        /// <summary>
        /// The indirect-heat frame is gated on ISCONTACT2, while several fields inside it use
        /// CONVECSHO2 for their own visibility.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrIndHeat_state_Property = CxvPropertyDeclaration.Register("MMFrIndHeat_state", typeof(MMDryer_Input_Transfer_ViewModel), new CxvGroupBoxProperty{IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.ISCONTACT2"}});
        public object chkIndHeat_var1 { get { return (object)(GetValue(chkIndHeat_var1_Property)); } }
        /// <summary>
        /// Visible only when CONVECSHO2 holds, and stores YES or NO in USEINDHEAT.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkIndHeat_var1_Property = CxvPropertyDeclaration.Register("chkIndHeat_var1", typeof(MMDryer_Input_Transfer_ViewModel), new CxvBooleanProperty {DataPath = "@main.Input.USEINDHEAT", IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.CONVECSHO2"}, TrueValue="YES", FalseValue="NO", DefaultValue=false});
        public object IndHeatOption_MultiMap { get { return (object)(GetValue(IndHeatOption_MultiMap_Property)); } }
        /// <summary>
        /// These options carry no Display text, only identifiers and the keywords INDHEAT1 and
        /// INDHEAT2 for OPT_INDHEAT. When CHKINDHEAT fails, the group is disabled and shows the
        /// resource prompt.
        /// </summary>
        public static readonly CxvPropertyDeclaration IndHeatOption_MultiMap_Property = CxvPropertyDeclaration.Register("IndHeatOption_MultiMap", typeof(MMDryer_Input_Transfer_ViewModel), new CxvMultiMapProperty
        {
            Variables = { new CxvMultiMapVariable {Name = "IndHeatOption_var1", DataPath = "@main.Input.OPT_INDHEAT"}},
            Options =
            {
                new CxvMultiMapOption {
                    Value = "IndHeatOption_MultiMap_1",
                    Values = {
                        new CxvMultiMapValue {Variable = "IndHeatOption_var1", Value = "INDHEAT1"}
                    }
                },
                new CxvMultiMapOption {
                    Value = "IndHeatOption_MultiMap_2",
                    Values = {
                        new CxvMultiMapValue {Variable = "IndHeatOption_var1", Value = "INDHEAT2"}
                    }
                }
            },
            IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.CHKINDHEAT"}, DisabledPrompt = WpfFormsResources.MMDryer_Transfer_CheckIndHeat
        });
        public object MMVariableEdit_IndHeat1 { get { return (object)(GetValue(MMVariableEdit_IndHeat1_Property)); } }
        /// <summary>
        /// Edits gated on INDHEAT1 are this one and the next. Edits gated on INDHEAT2 are the four
        /// after them, and all six use the same disabled prompt.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_IndHeat1_Property = CxvPropertyDeclaration.Register("MMVariableEdit_IndHeat1", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.INDIRECTHEAT", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.INDHEAT1"}, DisabledPrompt = WpfFormsResources.MMDryer_Transfer_DisableIndHeat});
        public object MMVariableEdit_IndHeat2 { get { return (object)(GetValue(MMVariableEdit_IndHeat2_Property)); } }
        public static readonly CxvPropertyDeclaration MMVariableEdit_IndHeat2_Property = CxvPropertyDeclaration.Register("MMVariableEdit_IndHeat2", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.INDHEATSFRAC", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.INDHEAT1"}, IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.CONVECSHO2"}, DisabledPrompt = WpfFormsResources.MMDryer_Transfer_DisableIndHeat});
        public object MMVariableEdit_IndHeat3 { get { return (object)(GetValue(MMVariableEdit_IndHeat3_Property)); } }
        /// <summary>
        /// INDHEATAREA is bound twice. This copy is visible under ISCONTACT2 and the Dup copy under
        /// CONVECSHO2, with identical enable tests, so either one edits the same value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_IndHeat3_Property = CxvPropertyDeclaration.Register("MMVariableEdit_IndHeat3", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.INDHEATAREA", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.INDHEAT2"}, IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.ISCONTACT2"}, DisabledPrompt = WpfFormsResources.MMDryer_Transfer_DisableIndHeat});
        public object MMVariableEdit_IndHeat3Dup { get { return (object)(GetValue(MMVariableEdit_IndHeat3Dup_Property)); } }
        public static readonly CxvPropertyDeclaration MMVariableEdit_IndHeat3Dup_Property = CxvPropertyDeclaration.Register("MMVariableEdit_IndHeat3Dup", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.INDHEATAREA", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.INDHEAT2"}, IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.CONVECSHO2"}, DisabledPrompt = WpfFormsResources.MMDryer_Transfer_DisableIndHeat});
        public object MMVariableEdit_IndHeat4 { get { return (object)(GetValue(MMVariableEdit_IndHeat4_Property)); } }
        /// <summary>
        /// Has no visibility test, unlike its INDHEAT2 neighbours, so it remains shown in both
        /// contact and convective cases.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_IndHeat4_Property = CxvPropertyDeclaration.Register("MMVariableEdit_IndHeat4", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.INDHEATTEMP", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.INDHEAT2"}, DisabledPrompt = WpfFormsResources.MMDryer_Transfer_DisableIndHeat});
        public object MMVariableEdit_IndHeat5 { get { return (object)(GetValue(MMVariableEdit_IndHeat5_Property)); } }
        public static readonly CxvPropertyDeclaration MMVariableEdit_IndHeat5_Property = CxvPropertyDeclaration.Register("MMVariableEdit_IndHeat5", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.INDHTRANSWG", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.INDHEAT2"}, IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.CONVECSHO2"}, DisabledPrompt = WpfFormsResources.MMDryer_Transfer_DisableIndHeat});
        public object MMVariableEdit_IndHeat6 { get { return (object)(GetValue(MMVariableEdit_IndHeat6_Property)); } }
        public static readonly CxvPropertyDeclaration MMVariableEdit_IndHeat6_Property = CxvPropertyDeclaration.Register("MMVariableEdit_IndHeat6", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.INDHTRANSWS", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.INDHEAT2"}, DisabledPrompt = WpfFormsResources.MMDryer_Transfer_DisableIndHeat});
        public object MMFrContIndHeat_state { get { return (object)(GetValue(MMFrContIndHeat_state_Property)); } }
        /// <summary>
        /// Visible when CONVORCON holds. The option group below has no enable test, so it can be
        /// changed whenever the frame shows.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrContIndHeat_state_Property = CxvPropertyDeclaration.Register("MMFrContIndHeat_state", typeof(MMDryer_Input_Transfer_ViewModel), new CxvGroupBoxProperty{IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.CONVORCON"}});
        public object ContHeatTransOption_MultiMap { get { return (object)(GetValue(ContHeatTransOption_MultiMap_Property)); } }
        /// <summary>
        /// Writes COEFF or EQUIL to OPT_HEATTRAN, and the two coefficient edits that follow are
        /// enabled on OPTCOEFF.
        /// </summary>
        public static readonly CxvPropertyDeclaration ContHeatTransOption_MultiMap_Property = CxvPropertyDeclaration.Register("ContHeatTransOption_MultiMap", typeof(MMDryer_Input_Transfer_ViewModel), new CxvMultiMapProperty
        {
            Variables = { new CxvMultiMapVariable {Name = "ContHeatTransOption_var1", DataPath = "@main.Input.OPT_HEATTRAN"}},
            Options =
            {
                new CxvMultiMapOption {
                    Value = "ContHeatTransOption_MultiMap_1",
                    Values = {
                        new CxvMultiMapValue {Variable = "ContHeatTransOption_var1", Value = "COEFF"}
                    }
                },
                new CxvMultiMapOption {
                    Value = "ContHeatTransOption_MultiMap_2",
                    Values = {
                        new CxvMultiMapValue {Variable = "ContHeatTransOption_var1", Value = "EQUIL"}
                    }
                }
            }
        });
        public object MMVariableEdit_ContHeatTrans1 { get { return (object)(GetValue(MMVariableEdit_ContHeatTrans1_Property)); } }
        public static readonly CxvPropertyDeclaration MMVariableEdit_ContHeatTrans1_Property = CxvPropertyDeclaration.Register("MMVariableEdit_ContHeatTrans1", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.ALPHAG", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.OPTCOEFF"}, DisabledPrompt = WpfFormsResources.MMDryer_Transfer_DisableIndHeatCoeff});
        public object MMVariableEdit_ContHeatTrans2 { get { return (object)(GetValue(MMVariableEdit_ContHeatTrans2_Property)); } }
        public static readonly CxvPropertyDeclaration MMVariableEdit_ContHeatTrans2_Property = CxvPropertyDeclaration.Register("MMVariableEdit_ContHeatTrans2", typeof(MMDryer_Input_Transfer_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.SURFACE_AREA", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.OPTCOEFF"}, DisabledPrompt = WpfFormsResources.MMDryer_Transfer_DisableIndHeatCoeff});
        public object MMFrameDisable_state { get { return (object)(GetValue(MMFrameDisable_state_Property)); } }
        /// <summary>
        /// Unlike the other group boxes, this one is gated on enabled state through EQUILGAS rather
        /// than on visibility.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrameDisable_state_Property = CxvPropertyDeclaration.Register("MMFrameDisable_state", typeof(MMDryer_Input_Transfer_ViewModel), new CxvGroupBoxProperty{IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.EQUILGAS"}});
        /// <summary>
        /// Each row instance resolves its paths against the Col index of the grdMois grid.
        /// </summary>
        public class grdMois_GridData_ItemTemplate : MMViewModel
        {
            public object txtCompId_var1 { get { return (object)(GetValue(txtCompId_var1_Property)); } }
            /// <summary>
            /// Binds the same path as txtFactor_var1 but exposes it as a LocalId, so one column
            /// shows the row's identifier and the other its value.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCompId_var1_Property = CxvPropertyDeclaration.Register("txtCompId_var1", typeof(grdMois_GridData_ItemTemplate), new CxvVariableProperty(){DataPath = "@main.Input.FACTOR.@Col", ExposeAs = CxvVariableTypeCode.LocalId});
            public object txtFactor_var1 { get { return (object)(GetValue(txtFactor_var1_Property)); } }
            public static readonly CxvPropertyDeclaration txtFactor_var1_Property = CxvPropertyDeclaration.Register("txtFactor_var1", typeof(grdMois_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Input.FACTOR.@Col"});

        }

        /// <summary>
        /// Each row reads three parallel vectors at the same POINT1 index, so a row lines up
        /// entries of LEN_FRAC, MASS_FACT and HEAT_FACT.
        /// </summary>
        public class grdZoneData_GridData_ItemTemplate : MMViewModel
        {
            public object txtDisatom_var1 { get { return (object)(GetValue(txtDisatom_var1_Property)); } }
            public static readonly CxvPropertyDeclaration txtDisatom_var1_Property = CxvPropertyDeclaration.Register("txtDisatom_var1", typeof(grdZoneData_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Input.LEN_FRAC.@POINT1"});
            public object txtzonefac_var1 { get { return (object)(GetValue(txtzonefac_var1_Property)); } }
            /// <summary>
            /// MASS_FACT and HEAT_FACT do not define the row count. A vector with fewer children
            /// than LEN_FRAC is still addressed at every LEN_FRAC index.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtzonefac_var1_Property = CxvPropertyDeclaration.Register("txtzonefac_var1", typeof(grdZoneData_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Input.MASS_FACT.@POINT1"});
            public object txtzonefacH_var1 { get { return (object)(GetValue(txtzonefacH_var1_Property)); } }
            public static readonly CxvPropertyDeclaration txtzonefacH_var1_Property = CxvPropertyDeclaration.Register("txtzonefacH_var1", typeof(grdZoneData_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Input.HEAT_FACT.@POINT1"});

        }
    }
}
