/*
 * Declares the view model behind a dialog that edits pipeline segment and node data. Static
 * `CxvPropertyDeclaration` fields register each bound item with a descriptor. Most descriptors are
 * variable properties whose data paths under `@main.Input` end in the `@SEGN` token. The others
 * are group boxes and labels whose visibility or enablement comes from flags under `@main.CC
 * Nodes`, two parameter properties, and one collection property for choosing the segment. Each
 * public getter simply returns `GetValue` for its declaration. The one command, built lazily, only
 * calls `CloseForm`.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    /// <summary>
    /// Derives from `MMTabPageViewModel` and supplies `GetValue`, `CloseForm` and whatever resolves
    /// the descriptors. Apart from the cached command, the class keeps no instance fields of its
    /// own. Every bound value is reached through a static declaration and its getter.
    /// </summary>
    public class MMPipeline_Dialog_Edit_ViewModel : MMTabPageViewModel
    {
        #region Private Members

        /// <summary>
        /// Holds the OK command once it has been built. It stays null until `cmdOK_Command` is
        /// first read, and the getter assigns it at that point.
        /// </summary>
        private ICommand _cmdOK_Command;
        public static readonly CxvPropertyDeclaration fraSeg_Param2_state_Property = CxvPropertyDeclaration.Register("fraSeg_Param2_state", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.NTHERMXYZ" } });
        /// <summary>
        /// The `EFFICIENCY.@SEGN` path is declared four times, by `MMLBUText16`, `MMLBUText12`,
        /// `MMLBUText6` and `lbtuEfficiency`. Each control gets its own declaration, yet all four
        /// read the same data item.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText16_EFFICIENCY_Property = CxvPropertyDeclaration.Register("MMLBUText16_EFFICIENCY", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.EFFICIENCY.@SEGN" });
        /// <summary>
        /// `OUTERD.@SEGN` is likewise shared by four declarations: `MMLBUText15`, `MMLBUText10`,
        /// `MMLBUText5` and `lbtuOD`.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText15_OUTERD_Property = CxvPropertyDeclaration.Register("MMLBUText15_OUTERD", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUTERD.@SEGN" });
        /// <summary>
        /// `ROUGH.@SEGN` is shared by `MMLBUText14`, `MMLBUText9`, `MMLBUText4` and `lbtuRough`. A
        /// change to the path must be repeated in each of them.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText14_ROUGH_Property = CxvPropertyDeclaration.Register("MMLBUText14_ROUGH", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ROUGH.@SEGN" });
        /// <summary>
        /// `INNERD.@SEGN` is shared by `MMLBUText13`, `MMLBUText7`, `MMLBUText3` and `lbtuID`.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText13_INNERD_Property = CxvPropertyDeclaration.Register("MMLBUText13_INNERD", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.INNERD.@SEGN" });
        /// <summary>
        /// The only extra setting beyond the data path is `DisplayedCase = Upper`. The declaration
        /// itself says nothing about the case of the stored text, only how it is displayed.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox2_OUTNODE_Property = CxvPropertyDeclaration.Register("MMTextBox2_OUTNODE", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUTNODE.@SEGN", DisplayedCase = CxsDisplayedCase.Upper });
        public static readonly CxvPropertyDeclaration MMTextBox1_INNODE_Property = CxvPropertyDeclaration.Register("MMTextBox1_INNODE", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.INNODE.@SEGN", DisplayedCase = CxsDisplayedCase.Upper });
        public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property = CxvPropertyDeclaration.Register("MMMenuButton1_var2", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvParameterProperty() { Parameter = "SEGN" });
        /// <summary>
        /// Parameter property named `YYY`. No other declaration in this class refers to it by name.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton1_var3_Property = CxvPropertyDeclaration.Register("MMMenuButton1_var3", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvParameterProperty() { Parameter = "YYY" });
        public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property = CxvPropertyDeclaration.Register("MMMenuButton1_var1", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvAdvCollectionProperty() { DataPath = "@main.Input.INNODE", SelectedItemBinding = "MMMenuButton1_var2.Value", CreateNewPrompt = "Segment No.", CreateNewPromptResourceKey = "MMPipeline_Dialog_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Segment_No_", CompletePaths = { "EXEFF", "EXLTHETA", "EXSEGNODE", "EXTAMB", "EXUVAL", "EXXYZ", "CONINOUT", "EXINDIA" } });
        /// <summary>
        /// `fraNode_Param3` tests `NTHERMLTH`, while `fraSeg_Param3` (declared further down) tests
        /// `THERMLTH`. The node frame therefore shares its condition with `fraSeg_Param4`, not with
        /// the segment frame of the same number.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraNode_Param3_state_Property = CxvPropertyDeclaration.Register("fraNode_Param3_state", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.NTHERMLTH" } });
        public static readonly CxvPropertyDeclaration lbtuIn_Temp2_IN_TEMPS_Property = CxvPropertyDeclaration.Register("lbtuIn_Temp2_IN_TEMPS", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.IN_TEMPS.@SEGN", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.OPTIONTLIN" } });
        /// <summary>
        /// Outlet temperature, gated by the same `OPTIONTLIN` test as the inlet fields.
        /// `lbtuOut_Temp1` is its twin.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuOut_Temp2_OUT_TEMPS_Property = CxvPropertyDeclaration.Register("lbtuOut_Temp2_OUT_TEMPS", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUT_TEMPS.@SEGN", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.OPTIONTLIN" } });
        /// <summary>
        /// `IN_CERO.@SEGN` is read by four declarations (`Cero1` to `Cero4`), one per parameter
        /// frame variant. None of them carries an enable or visibility condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuIn_Cero3_IN_CERO_Property = CxvPropertyDeclaration.Register("lbtuIn_Cero3_IN_CERO", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.IN_CERO.@SEGN" });
        /// <summary>
        /// `OUT_CERO.@SEGN`, likewise declared four times with no condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuOut_Cero3_OUT_CERO_Property = CxvPropertyDeclaration.Register("lbtuOut_Cero3_OUT_CERO", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUT_CERO.@SEGN" });
        /// <summary>
        /// Node frame for the `NTHERMXYZ` case, paired with `fraSeg_Param2`.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraNode_Param2_state_Property = CxvPropertyDeclaration.Register("fraNode_Param2_state", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.NTHERMXYZ" } });
        /// <summary>
        /// Both `IsEnabledCondition` and `IsVisibleCondition` test `OPTIONXYZ`. When that flag is
        /// false the label is hidden as well as disabled. When it is true the label is both shown
        /// and enabled.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblX2_state_Property = CxvPropertyDeclaration.Register("lblX2_state", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvLabelProperty { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.OPTIONXYZ" }, IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.OPTIONXYZ" } });
        /// <summary>
        /// Same pair of `OPTIONXYZ` tests as `lblX2`, so all three labels switch as one group.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblY2_state_Property = CxvPropertyDeclaration.Register("lblY2_state", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvLabelProperty { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.OPTIONXYZ" }, IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.OPTIONXYZ" } });
        public static readonly CxvPropertyDeclaration lblElev2_state_Property = CxvPropertyDeclaration.Register("lblElev2_state", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvLabelProperty { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.OPTIONXYZ" }, IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.OPTIONXYZ" } });
        /// <summary>
        /// The name says `INX`, but the path is `IN_XLEN`. This path is also used by
        /// `lbtuInX1_INX`. Unlike the labels above, these coordinate fields carry no `OPTIONXYZ`
        /// condition of their own.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuInX2_INX_Property = CxvPropertyDeclaration.Register("lbtuInX2_INX", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.IN_XLEN.@SEGN" });
        /// <summary>
        /// Outlet X value at `OUT_XLEN`, shared with `lbtuOutX1_OUTX`.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuOutX2_OUTX_Property = CxvPropertyDeclaration.Register("lbtuOutX2_OUTX", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUT_XLEN.@SEGN" });
        /// <summary>
        /// Inlet Y value at `IN_YLEN`, shared with `lbtuInY1_INY`.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuInY2_INY_Property = CxvPropertyDeclaration.Register("lbtuInY2_INY", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.IN_YLEN.@SEGN" });
        public static readonly CxvPropertyDeclaration lbtuOutY2_OUTY_Property = CxvPropertyDeclaration.Register("lbtuOutY2_OUTY", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUT_YLEN.@SEGN" });
        /// <summary>
        /// Inlet elevation at `IN_ELEV`, also bound by `lbtuIn_Elev1_INELEV`.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuIn_Elev2_INELEV_Property = CxvPropertyDeclaration.Register("lbtuIn_Elev2_INELEV", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.IN_ELEV.@SEGN" });
        /// <summary>
        /// Outlet elevation at `OUT_ELEV`, also bound by `lbtuOut_Elev_OUTELEV` (that name has no
        /// index).
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuOut_Elev2_OUTELEV_Property = CxvPropertyDeclaration.Register("lbtuOut_Elev2_OUTELEV", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUT_ELEV.@SEGN" });
        /// <summary>
        /// Second declaration of the `OUTTEMP` path, with the same `OPTIONTLIN` enable test as
        /// `lbtuOut_Temp2`.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuOut_Temp1_OUT_TEMPS_Property = CxvPropertyDeclaration.Register("lbtuOut_Temp1_OUT_TEMPS", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUT_TEMPS.@SEGN", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.OPTIONTLIN" } });
        public static readonly CxvPropertyDeclaration lbtuIn_Cero2_IN_CERO_Property = CxvPropertyDeclaration.Register("lbtuIn_Cero2_IN_CERO", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.IN_CERO.@SEGN" });
        public static readonly CxvPropertyDeclaration lbtuOut_Cero2_OUT_CERO_Property = CxvPropertyDeclaration.Register("lbtuOut_Cero2_OUT_CERO", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUT_CERO.@SEGN" });
        /// <summary>
        /// Second inlet temperature declaration. It keeps the same `OPTIONTLIN` test, so both
        /// copies enable together.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuIn_Temp1_IN_TEMPS_Property = CxvPropertyDeclaration.Register("lbtuIn_Temp1_IN_TEMPS", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.IN_TEMPS.@SEGN", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.OPTIONTLIN" } });
        /// <summary>
        /// Node frame for `THERMXYZ`. `fraSeg_Param1` tests the same path.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraNode_Param1_state_Property = CxvPropertyDeclaration.Register("fraNode_Param1_state", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.THERMXYZ" } });
        public static readonly CxvPropertyDeclaration lbtuInX1_INX_Property = CxvPropertyDeclaration.Register("lbtuInX1_INX", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.IN_XLEN.@SEGN" });
        public static readonly CxvPropertyDeclaration lbtuOutX1_OUTX_Property = CxvPropertyDeclaration.Register("lbtuOutX1_OUTX", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUT_XLEN.@SEGN" });
        public static readonly CxvPropertyDeclaration lbtuInY1_INY_Property = CxvPropertyDeclaration.Register("lbtuInY1_INY", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.IN_YLEN.@SEGN" });
        public static readonly CxvPropertyDeclaration lbtuOutY1_OUTY_Property = CxvPropertyDeclaration.Register("lbtuOutY1_OUTY", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUT_YLEN.@SEGN" });
        public static readonly CxvPropertyDeclaration lbtuIn_Elev1_INELEV_Property = CxvPropertyDeclaration.Register("lbtuIn_Elev1_INELEV", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.IN_ELEV.@SEGN" });
        /// <summary>
        /// Its path matches `lbtuOut_Elev2_OUTELEV` exactly. Only the registered name differs in
        /// pattern.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuOut_Elev_OUTELEV_Property = CxvPropertyDeclaration.Register("lbtuOut_Elev_OUTELEV", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUT_ELEV.@SEGN" });
        /// <summary>
        /// Ambient inlet value at `IN_TAMB.@SEGN`, declared here and again as
        /// `lbtuIn_Tamb2_IN_TAMB`.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuIn_Tamb1_IN_TAMB_Property = CxvPropertyDeclaration.Register("lbtuIn_Tamb1_IN_TAMB", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.IN_TAMB.@SEGN" });
        /// <summary>
        /// Ambient outlet value at `OUT_TAMB.@SEGN`, declared here and again as
        /// `lbtuOut_Tamb2_OUT_TAMB`.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuOut_Tamb_OUT_TAMB_Property = CxvPropertyDeclaration.Register("lbtuOut_Tamb_OUT_TAMB", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUT_TAMB.@SEGN" });
        public static readonly CxvPropertyDeclaration lbtuIn_Cero1_IN_CERO_Property = CxvPropertyDeclaration.Register("lbtuIn_Cero1_IN_CERO", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.IN_CERO.@SEGN" });
        public static readonly CxvPropertyDeclaration lbtuOut_Cero_OUT_CERO_Property = CxvPropertyDeclaration.Register("lbtuOut_Cero_OUT_CERO", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUT_CERO.@SEGN" });
        /// <summary>
        /// Node frame for `THERMLTH`. It shares that path with `fraSeg_Param3`, not with
        /// `fraSeg_Param4`.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraNode_Param4_state_Property = CxvPropertyDeclaration.Register("fraNode_Param4_state", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.THERMLTH" } });
        public static readonly CxvPropertyDeclaration lbtuIn_Tamb2_IN_TAMB_Property = CxvPropertyDeclaration.Register("lbtuIn_Tamb2_IN_TAMB", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.IN_TAMB.@SEGN" });
        public static readonly CxvPropertyDeclaration lbtuOut_Tamb2_OUT_TAMB_Property = CxvPropertyDeclaration.Register("lbtuOut_Tamb2_OUT_TAMB", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUT_TAMB.@SEGN" });
        public static readonly CxvPropertyDeclaration lbtuIn_Cero4_IN_CERO_Property = CxvPropertyDeclaration.Register("lbtuIn_Cero4_IN_CERO", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.IN_CERO.@SEGN" });
        public static readonly CxvPropertyDeclaration lbtuOut_Cero4_OUT_CERO_Property = CxvPropertyDeclaration.Register("lbtuOut_Cero4_OUT_CERO", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUT_CERO.@SEGN" });
        /// <summary>
        /// Segment frame for `NTHERMLTH`, sharing its condition with `fraNode_Param3`.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraSeg_Param4_state_Property = CxvPropertyDeclaration.Register("fraSeg_Param4_state", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.NTHERMLTH" } });
        public static readonly CxvPropertyDeclaration MMLBUText6_EFFICIENCY_Property = CxvPropertyDeclaration.Register("MMLBUText6_EFFICIENCY", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.EFFICIENCY.@SEGN" });
        public static readonly CxvPropertyDeclaration MMLBUText5_OUTERD_Property = CxvPropertyDeclaration.Register("MMLBUText5_OUTERD", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUTERD.@SEGN" });
        public static readonly CxvPropertyDeclaration MMLBUText4_ROUGH_Property = CxvPropertyDeclaration.Register("MMLBUText4_ROUGH", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ROUGH.@SEGN" });
        public static readonly CxvPropertyDeclaration MMLBUText3_INNERD_Property = CxvPropertyDeclaration.Register("MMLBUText3_INNERD", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.INNERD.@SEGN" });
        /// <summary>
        /// `ANGLE.@SEGN` is declared twice, here and as `lbtuAngle_ANGLE`.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_ANGLE_Property = CxvPropertyDeclaration.Register("MMLBUText2_ANGLE", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ANGLE.@SEGN" });
        /// <summary>
        /// `LENGTH.@SEGN` is declared twice, here and as `lbtuLength_LENGTH`.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_LENGTH_Property = CxvPropertyDeclaration.Register("MMLBUText1_LENGTH", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.LENGTH.@SEGN" });
        /// <summary>
        /// Segment frame for `THERMLTH`. The four flags tested by frames here are `THERMXYZ`,
        /// `NTHERMXYZ`, `THERMLTH` and `NTHERMLTH`, and each is used by exactly two frames.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraSeg_Param3_state_Property = CxvPropertyDeclaration.Register("fraSeg_Param3_state", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.THERMLTH" } });
        public static readonly CxvPropertyDeclaration lbtuID_INNERD_Property = CxvPropertyDeclaration.Register("lbtuID_INNERD", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.INNERD.@SEGN" });
        public static readonly CxvPropertyDeclaration lbtuRough_ROUGH_Property = CxvPropertyDeclaration.Register("lbtuRough_ROUGH", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ROUGH.@SEGN" });
        public static readonly CxvPropertyDeclaration lbtuOD_OUTERD_Property = CxvPropertyDeclaration.Register("lbtuOD_OUTERD", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUTERD.@SEGN" });
        /// <summary>
        /// `HEATFLUX.@SEGN` is read here and by `MMLBUText11_HEATFLUX`. Among the `MMLBUText`
        /// declarations, only `MMLBUText11` uses this path.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHeatflux_HEATFLUX_Property = CxvPropertyDeclaration.Register("lbtuHeatflux_HEATFLUX", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.HEATFLUX.@SEGN" });
        public static readonly CxvPropertyDeclaration lbtuEfficiency_EFFICIENCY_Property = CxvPropertyDeclaration.Register("lbtuEfficiency_EFFICIENCY", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.EFFICIENCY.@SEGN" });
        /// <summary>
        /// `UVAL.@SEGN` is read here and by `MMLBUText8_UVAL`.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuUval_UVAL_Property = CxvPropertyDeclaration.Register("lbtuUval_UVAL", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.UVAL.@SEGN" });
        public static readonly CxvPropertyDeclaration lbtuLength_LENGTH_Property = CxvPropertyDeclaration.Register("lbtuLength_LENGTH", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.LENGTH.@SEGN" });
        public static readonly CxvPropertyDeclaration lbtuAngle_ANGLE_Property = CxvPropertyDeclaration.Register("lbtuAngle_ANGLE", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ANGLE.@SEGN" });
        /// <summary>
        /// Segment frame for `THERMXYZ`, paired with `fraNode_Param1`.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraSeg_Param1_state_Property = CxvPropertyDeclaration.Register("fraSeg_Param1_state", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.THERMXYZ" } });
        public static readonly CxvPropertyDeclaration MMLBUText12_EFFICIENCY_Property = CxvPropertyDeclaration.Register("MMLBUText12_EFFICIENCY", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.EFFICIENCY.@SEGN" });
        public static readonly CxvPropertyDeclaration MMLBUText11_HEATFLUX_Property = CxvPropertyDeclaration.Register("MMLBUText11_HEATFLUX", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.HEATFLUX.@SEGN" });
        public static readonly CxvPropertyDeclaration MMLBUText10_OUTERD_Property = CxvPropertyDeclaration.Register("MMLBUText10_OUTERD", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUTERD.@SEGN" });
        public static readonly CxvPropertyDeclaration MMLBUText9_ROUGH_Property = CxvPropertyDeclaration.Register("MMLBUText9_ROUGH", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ROUGH.@SEGN" });
        public static readonly CxvPropertyDeclaration MMLBUText8_UVAL_Property = CxvPropertyDeclaration.Register("MMLBUText8_UVAL", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.UVAL.@SEGN" });
        /// <summary>
        /// Last declaration, and the fourth one on `INNERD.@SEGN`. Every declaration string passed
        /// to `Register` repeats the name of the getter that reads it.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_INNERD_Property = CxvPropertyDeclaration.Register("MMLBUText7_INNERD", typeof(MMPipeline_Dialog_Edit_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.INNERD.@SEGN" });

        #endregion // Private Members

        #region Command Handlers

        /// <summary>
        /// Implements cmdOK_Command
        /// </summary>
        public ICommand cmdOK_Command
        {
            // Builds the command on first read and caches it in `_cmdOK_Command`. Every later read
            // returns that same instance, which keeps bindings that re-read the property attached
            // to one object.
            get
            {
                // Null marks "not built yet". There is no lock, so the first read decides which
                // instance is kept.
                if (_cmdOK_Command == null)
                {
                    // Only an execute delegate is passed, with no can-execute delegate, so nothing
                    // in this class turns the command off.
                    _cmdOK_Command = new CxvDelegateCommand<object>(this.cmdOK_CommandExecute);
                }
                // Returns the cached instance, whether it was just created or built earlier.
                return _cmdOK_Command;
            }
        }
        /// <summary>
        /// Event Handler for cmdOK_CommandExecuted
        ///</summary>
        private void cmdOK_CommandExecute(object parameter)
        {
            // The parameter is ignored. This handler writes and checks no values itself before
            // calling the inherited `CloseForm`.
            this.CloseForm();
        }

        #endregion // Command Handlers

        #region Public Properties

        /// <summary>
        /// Read-only wrapper. It returns whatever `GetValue` yields for the declaration, typed as
        /// `object`. There is no setter here, so any change to the value must go through the base
        /// class machinery.
        /// </summary>
        public object fraSeg_Param2_state
        {
            get
            {
                return GetValue(fraSeg_Param2_state_Property);
            }
        }
        /// <summary>
        /// Like every getter below, it differs from its siblings only in the declaration passed to
        /// `GetValue`. Four getters expose the `EFFICIENCY` path.
        /// </summary>
        public object MMLBUText16_EFFICIENCY
        {
            get
            {
                return GetValue(MMLBUText16_EFFICIENCY_Property);
            }
        }
        public object MMLBUText15_OUTERD
        {
            get
            {
                return GetValue(MMLBUText15_OUTERD_Property);
            }
        }
        public object MMLBUText14_ROUGH
        {
            get
            {
                return GetValue(MMLBUText14_ROUGH_Property);
            }
        }
        public object MMLBUText13_INNERD
        {
            get
            {
                return GetValue(MMLBUText13_INNERD_Property);
            }
        }
        /// <summary>
        /// Reads the `OUTNODE` declaration that requests upper-case display.
        /// </summary>
        public object MMTextBox2_OUTNODE
        {
            get
            {
                return GetValue(MMTextBox2_OUTNODE_Property);
            }
        }
        public object MMTextBox1_INNODE
        {
            get
            {
                return GetValue(MMTextBox1_INNODE_Property);
            }
        }
        /// <summary>
        /// Exposes the `SEGN` parameter property. The collection's `SelectedItemBinding` string
        /// addresses it as `MMMenuButton1_var2.Value`, so renaming this getter or its registered
        /// name breaks that string link.
        /// </summary>
        public object MMMenuButton1_var2
        {
            get
            {
                return GetValue(MMMenuButton1_var2_Property);
            }
        }
        /// <summary>
        /// Exposes the `YYY` parameter property. Nothing else in this class reads it.
        /// </summary>
        public object MMMenuButton1_var3
        {
            get
            {
                return GetValue(MMMenuButton1_var3_Property);
            }
        }
        /// <summary>
        /// Exposes the collection property over `INNODE`, whose selection feeds
        /// `MMMenuButton1_var2`.
        /// </summary>
        public object MMMenuButton1_var1
        {
            get
            {
                return GetValue(MMMenuButton1_var1_Property);
            }
        }
        /// <summary>
        /// Returns the frame state tied to `NTHERMLTH`.
        /// </summary>
        public object fraNode_Param3_state
        {
            get
            {
                return GetValue(fraNode_Param3_state_Property);
            }
        }
        public object lbtuIn_Temp2_IN_TEMPS
        {
            get
            {
                return GetValue(lbtuIn_Temp2_IN_TEMPS_Property);
            }
        }
        public object lbtuOut_Temp2_OUT_TEMPS
        {
            get
            {
                return GetValue(lbtuOut_Temp2_OUT_TEMPS_Property);
            }
        }
        public object lbtuIn_Cero3_IN_CERO
        {
            get
            {
                return GetValue(lbtuIn_Cero3_IN_CERO_Property);
            }
        }
        public object lbtuOut_Cero3_OUT_CERO
        {
            get
            {
                return GetValue(lbtuOut_Cero3_OUT_CERO_Property);
            }
        }
        public object fraNode_Param2_state
        {
            get
            {
                return GetValue(fraNode_Param2_state_Property);
            }
        }
        /// <summary>
        /// Returns the label state. Its enablement and visibility are both driven by `OPTIONXYZ`.
        /// </summary>
        public object lblX2_state
        {
            get
            {
                return GetValue(lblX2_state_Property);
            }
        }
        public object lblY2_state
        {
            get
            {
                return GetValue(lblY2_state_Property);
            }
        }
        public object lblElev2_state
        {
            get
            {
                return GetValue(lblElev2_state_Property);
            }
        }
        public object lbtuInX2_INX
        {
            get
            {
                return GetValue(lbtuInX2_INX_Property);
            }
        }
        public object lbtuOutX2_OUTX
        {
            get
            {
                return GetValue(lbtuOutX2_OUTX_Property);
            }
        }
        public object lbtuInY2_INY
        {
            get
            {
                return GetValue(lbtuInY2_INY_Property);
            }
        }
        public object lbtuOutY2_OUTY
        {
            get
            {
                return GetValue(lbtuOutY2_OUTY_Property);
            }
        }
        public object lbtuIn_Elev2_INELEV
        {
            get
            {
                return GetValue(lbtuIn_Elev2_INELEV_Property);
            }
        }
        public object lbtuOut_Elev2_OUTELEV
        {
            get
            {
                return GetValue(lbtuOut_Elev2_OUTELEV_Property);
            }
        }
        /// <summary>
        /// The `Temp1` getters return declarations that carry the `OPTIONTLIN` enable test, the
        /// same as `Temp2`.
        /// </summary>
        public object lbtuOut_Temp1_OUT_TEMPS
        {
            get
            {
                return GetValue(lbtuOut_Temp1_OUT_TEMPS_Property);
            }
        }
        public object lbtuIn_Cero2_IN_CERO
        {
            get
            {
                return GetValue(lbtuIn_Cero2_IN_CERO_Property);
            }
        }
        public object lbtuOut_Cero2_OUT_CERO
        {
            get
            {
                return GetValue(lbtuOut_Cero2_OUT_CERO_Property);
            }
        }
        public object lbtuIn_Temp1_IN_TEMPS
        {
            get
            {
                return GetValue(lbtuIn_Temp1_IN_TEMPS_Property);
            }
        }
        /// <summary>
        /// Returns the frame state tied to `THERMXYZ`.
        /// </summary>
        public object fraNode_Param1_state
        {
            get
            {
                return GetValue(fraNode_Param1_state_Property);
            }
        }
        public object lbtuInX1_INX
        {
            get
            {
                return GetValue(lbtuInX1_INX_Property);
            }
        }
        public object lbtuOutX1_OUTX
        {
            get
            {
                return GetValue(lbtuOutX1_OUTX_Property);
            }
        }
        public object lbtuInY1_INY
        {
            get
            {
                return GetValue(lbtuInY1_INY_Property);
            }
        }
        public object lbtuOutY1_OUTY
        {
            get
            {
                return GetValue(lbtuOutY1_OUTY_Property);
            }
        }
        public object lbtuIn_Elev1_INELEV
        {
            get
            {
                return GetValue(lbtuIn_Elev1_INELEV_Property);
            }
        }
        public object lbtuOut_Elev_OUTELEV
        {
            get
            {
                return GetValue(lbtuOut_Elev_OUTELEV_Property);
            }
        }
        public object lbtuIn_Tamb1_IN_TAMB
        {
            get
            {
                return GetValue(lbtuIn_Tamb1_IN_TAMB_Property);
            }
        }
        public object lbtuOut_Tamb_OUT_TAMB
        {
            get
            {
                return GetValue(lbtuOut_Tamb_OUT_TAMB_Property);
            }
        }
        public object lbtuIn_Cero1_IN_CERO
        {
            get
            {
                return GetValue(lbtuIn_Cero1_IN_CERO_Property);
            }
        }
        public object lbtuOut_Cero_OUT_CERO
        {
            get
            {
                return GetValue(lbtuOut_Cero_OUT_CERO_Property);
            }
        }
        /// <summary>
        /// Returns the frame state tied to `THERMLTH`.
        /// </summary>
        public object fraNode_Param4_state
        {
            get
            {
                return GetValue(fraNode_Param4_state_Property);
            }
        }
        public object lbtuIn_Tamb2_IN_TAMB
        {
            get
            {
                return GetValue(lbtuIn_Tamb2_IN_TAMB_Property);
            }
        }
        public object lbtuOut_Tamb2_OUT_TAMB
        {
            get
            {
                return GetValue(lbtuOut_Tamb2_OUT_TAMB_Property);
            }
        }
        public object lbtuIn_Cero4_IN_CERO
        {
            get
            {
                return GetValue(lbtuIn_Cero4_IN_CERO_Property);
            }
        }
        public object lbtuOut_Cero4_OUT_CERO
        {
            get
            {
                return GetValue(lbtuOut_Cero4_OUT_CERO_Property);
            }
        }
        /// <summary>
        /// Returns the frame state tied to `NTHERMLTH`, the same flag as `fraNode_Param3_state`.
        /// </summary>
        public object fraSeg_Param4_state
        {
            get
            {
                return GetValue(fraSeg_Param4_state_Property);
            }
        }
        public object MMLBUText6_EFFICIENCY
        {
            get
            {
                return GetValue(MMLBUText6_EFFICIENCY_Property);
            }
        }
        public object MMLBUText5_OUTERD
        {
            get
            {
                return GetValue(MMLBUText5_OUTERD_Property);
            }
        }
        public object MMLBUText4_ROUGH
        {
            get
            {
                return GetValue(MMLBUText4_ROUGH_Property);
            }
        }
        public object MMLBUText3_INNERD
        {
            get
            {
                return GetValue(MMLBUText3_INNERD_Property);
            }
        }
        public object MMLBUText2_ANGLE
        {
            get
            {
                return GetValue(MMLBUText2_ANGLE_Property);
            }
        }
        public object MMLBUText1_LENGTH
        {
            get
            {
                return GetValue(MMLBUText1_LENGTH_Property);
            }
        }
        /// <summary>
        /// Returns the frame state tied to `THERMLTH`, the same flag as `fraNode_Param4_state`.
        /// </summary>
        public object fraSeg_Param3_state
        {
            get
            {
                return GetValue(fraSeg_Param3_state_Property);
            }
        }
        public object lbtuID_INNERD
        {
            get
            {
                return GetValue(lbtuID_INNERD_Property);
            }
        }
        public object lbtuRough_ROUGH
        {
            get
            {
                return GetValue(lbtuRough_ROUGH_Property);
            }
        }
        public object lbtuOD_OUTERD
        {
            get
            {
                return GetValue(lbtuOD_OUTERD_Property);
            }
        }
        /// <summary>
        /// One of two getters over `HEATFLUX.@SEGN`.
        /// </summary>
        public object lbtuHeatflux_HEATFLUX
        {
            get
            {
                return GetValue(lbtuHeatflux_HEATFLUX_Property);
            }
        }
        public object lbtuEfficiency_EFFICIENCY
        {
            get
            {
                return GetValue(lbtuEfficiency_EFFICIENCY_Property);
            }
        }
        public object lbtuUval_UVAL
        {
            get
            {
                return GetValue(lbtuUval_UVAL_Property);
            }
        }
        public object lbtuLength_LENGTH
        {
            get
            {
                return GetValue(lbtuLength_LENGTH_Property);
            }
        }
        public object lbtuAngle_ANGLE
        {
            get
            {
                return GetValue(lbtuAngle_ANGLE_Property);
            }
        }
        /// <summary>
        /// Returns the frame state tied to `THERMXYZ`, the same as `fraNode_Param1_state`.
        /// </summary>
        public object fraSeg_Param1_state
        {
            get
            {
                return GetValue(fraSeg_Param1_state_Property);
            }
        }
        public object MMLBUText12_EFFICIENCY
        {
            get
            {
                return GetValue(MMLBUText12_EFFICIENCY_Property);
            }
        }
        public object MMLBUText11_HEATFLUX
        {
            get
            {
                return GetValue(MMLBUText11_HEATFLUX_Property);
            }
        }
        public object MMLBUText10_OUTERD
        {
            get
            {
                return GetValue(MMLBUText10_OUTERD_Property);
            }
        }
        public object MMLBUText9_ROUGH
        {
            get
            {
                return GetValue(MMLBUText9_ROUGH_Property);
            }
        }
        public object MMLBUText8_UVAL
        {
            get
            {
                return GetValue(MMLBUText8_UVAL_Property);
            }
        }
        /// <summary>
        /// Last getter. Adding a new bound item means adding both a static declaration and a getter
        /// like this one, using the same name string.
        /// </summary>
        public object MMLBUText7_INNERD
        {
            get
            {
                return GetValue(MMLBUText7_INNERD_Property);
            }
        }
        #endregion // Public Properties
    }
}
