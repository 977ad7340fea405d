/*
 * Declares the bindable properties for a viscosity input page that works in one of two modes,
 * absolute or kinematic. A two-option map writes the chosen mode to Input.OPT_VISC. Each mode has
 * its own group box shown by a condition node, a temperature picker backed by a collection of
 * temperatures, and a grid of values under the chosen temperature. Picking a temperature sets the
 * tempid or ktempid parameter, and every path containing @tempid or @ktempid is keyed by it, so
 * the units box and the grid rows follow the selection. Each property is a static declaration
 * paired with a read-only getter that returns GetValue for it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
    public class MMAssay_Proper_Visc_ViewModel : MMTabPageViewModel
    {


        
        /// <summary>
        /// The first option writes VISC into Input.OPT_VISC through the variable ogrType_opt_visc,
        /// and the second writes KVISC. The Value strings ogrType_MultiMapOption_1 and _2 only
        /// identify the options and are not the stored data.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrType_MultiMap_Property = CxvPropertyDeclaration.Register("ogrType_MultiMap", typeof(MMAssay_Proper_Visc_ViewModel), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "ogrType_opt_visc", DataPath = "@main.Input.OPT_VISC" } }, Options = { new CxvMultiMapOption() {Display="Absolute viscosity", DisplayResourceKey="MMAssay_Proper_Visc_ViewModel__CxvMultiMapOption_Display_Absolute_viscosity", Value="ogrType_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "ogrType_opt_visc", Value = "VISC" } } } , new CxvMultiMapOption() {Display="Kinematic viscosity", DisplayResourceKey="MMAssay_Proper_Visc_ViewModel__CxvMultiMapOption_Display_Kinematic_viscosity", Value="ogrType_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "ogrType_opt_visc", Value = "KVISC" } } } } });
        public object ogrType_MultiMap { get { return GetValue(ogrType_MultiMap_Property); } }
        /// <summary>
        /// The absolute viscosity group box is shown only while the CC Nodes.VEN node tests true.
        /// MMFrame1_state does the same for the kinematic box with KVEN.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraAVisc_state_Property = CxvPropertyDeclaration.Register("fraAVisc_state", typeof(MMAssay_Proper_Visc_ViewModel), new CxvGroupBoxProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.VEN" } });
        public object fraAVisc_state { get { return GetValue(fraAVisc_state_Property); } }
        /// <summary>
        /// This and mnuAVISCtemp_target name the same tempid parameter, so the group box and the
        /// temperature menu share one selected temperature.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraAVisc_tempid_Property = CxvPropertyDeclaration.Register("fraAVisc_tempid", typeof(MMAssay_Proper_Visc_ViewModel), new CxvParameterProperty() { Parameter = "tempid" });
        public object fraAVisc_tempid { get { return GetValue(fraAVisc_tempid_Property); } }
        public static readonly CxvPropertyDeclaration mnuAVISCtemp_target_Property = CxvPropertyDeclaration.Register("mnuAVISCtemp_target", typeof(MMAssay_Proper_Visc_ViewModel), new CxvParameterProperty() { Parameter = "tempid" });
        public object mnuAVISCtemp_target { get { return GetValue(mnuAVISCtemp_target_Property); } }
        /// <summary>
        /// Reads the AVCOMP condition node, which mnuAVISCtemp_viscosity also lists among its
        /// complete paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuAVISCtemp_AVCOMP_Property = CxvPropertyDeclaration.Register("mnuAVISCtemp_AVCOMP", typeof(MMAssay_Proper_Visc_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.AVCOMP" });
        public object mnuAVISCtemp_AVCOMP { get { return GetValue(mnuAVISCtemp_AVCOMP_Property); } }
        public static readonly CxvPropertyDeclaration lbtuViscTemp_ViscUnits_Property = CxvPropertyDeclaration.Register("lbtuViscTemp_ViscUnits", typeof(MMAssay_Proper_Visc_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.VISCOSITY.@tempid" });
        public object lbtuViscTemp_ViscUnits { get { return GetValue(lbtuViscTemp_ViscUnits_Property); } }

        public class grdAVisc_GridData_ItemTemplate : MMViewModel
        {


            
            public static readonly CxvPropertyDeclaration txtAVisc_VISCOSITY_Property = CxvPropertyDeclaration.Register("txtAVisc_VISCOSITY", typeof(grdAVisc_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.VISCOSITY.@tempid.@y" });
            public object txtAVisc_VISCOSITY { get { return GetValue(txtAVisc_VISCOSITY_Property); } }
            /// <summary>
            /// Binds the same node as txtAVisc_VISCOSITY but exposes it as an Integer, so two cells
            /// show one stored value in different types.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtMidPctAvisc_MidPct_Property = CxvPropertyDeclaration.Register("txtMidPctAvisc_MidPct", typeof(grdAVisc_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Integer, DataPath = "@main.Input.VISCOSITY.@tempid.@y" });
            public object txtMidPctAvisc_MidPct { get { return GetValue(txtMidPctAvisc_MidPct_Property); } }
            public grdAVisc_GridData_ItemTemplate()
            {
            }
        }

        
        /// <summary>
        /// Rows are counted from the children of VISCOSITY under the selected temperature. For
        /// example, three children give three rows, and because UseChildId is set, each row's y
        /// comes from its child's id. The grid is enabled only while TEMPEXISTS tests true.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdAVisc_GridData_Property = CxvPropertyDeclaration.Register("grdAVisc_GridData", typeof(MMAssay_Proper_Visc_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdAVisc_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Input.VISCOSITY.@tempid", UseChildId = true }, IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TEMPEXISTS" } });
        public object grdAVisc_GridData { get { return GetValue(grdAVisc_GridData_Property); } }
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMAssay_Proper_Visc_ViewModel), new CxvGroupBoxProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.KVEN" } });
        public object MMFrame1_state { get { return GetValue(MMFrame1_state_Property); } }
        public static readonly CxvPropertyDeclaration MMFrame1_tempid_Property = CxvPropertyDeclaration.Register("MMFrame1_tempid", typeof(MMAssay_Proper_Visc_ViewModel), new CxvParameterProperty() { Parameter = "tempid" });
        public object MMFrame1_tempid { get { return GetValue(MMFrame1_tempid_Property); } }
        /// <summary>
        /// Keyed by ktempid, the kinematic counterpart of tempid, which is set through
        /// MMAdvCombo1_target.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_KViscUnits_Property = CxvPropertyDeclaration.Register("MMLBUText2_KViscUnits", typeof(MMAssay_Proper_Visc_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.KVISCOSITY.@ktempid" });
        public object MMLBUText2_KViscUnits { get { return GetValue(MMLBUText2_KViscUnits_Property); } }
        /// <summary>
        /// Reads the KVCOMP node, the kinematic counterpart of mnuAVISCtemp_AVCOMP.
        /// MMAdvCombo1_viscosity lists KVCOMP among its complete paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_AVCOMP_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_AVCOMP", typeof(MMAssay_Proper_Visc_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.KVCOMP" });
        public object MMAdvCombo1_AVCOMP { get { return GetValue(MMAdvCombo1_AVCOMP_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText1_KVISCTEMP_Property = CxvPropertyDeclaration.Register("MMLBUText1_KVISCTEMP", typeof(MMAssay_Proper_Visc_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.KVISCTEMP" });
        public object MMLBUText1_KVISCTEMP { get { return GetValue(MMLBUText1_KVISCTEMP_Property); } }
        public static readonly CxvPropertyDeclaration lbtuATemp_VISCTEMP_Property = CxvPropertyDeclaration.Register("lbtuATemp_VISCTEMP", typeof(MMAssay_Proper_Visc_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.VISCTEMP" });
        public object lbtuATemp_VISCTEMP { get { return GetValue(lbtuATemp_VISCTEMP_Property); } }
        /// <summary>
        /// Unlike lbtuViscTemp_ViscUnits, this and KViscUnits point at the whole VISCOSITY and
        /// KVISCOSITY nodes rather than at one temperature's child.
        /// </summary>
        public static readonly CxvPropertyDeclaration ViscUnits_Property = CxvPropertyDeclaration.Register("ViscUnits", typeof(MMAssay_Proper_Visc_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.VISCOSITY" });
        public object ViscUnits { get { return GetValue(ViscUnits_Property); } }
        public static readonly CxvPropertyDeclaration KViscUnits_Property = CxvPropertyDeclaration.Register("KViscUnits", typeof(MMAssay_Proper_Visc_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.KVISCOSITY" });
        public object KViscUnits { get { return GetValue(KViscUnits_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo1_target_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_target", typeof(MMAssay_Proper_Visc_ViewModel), new CxvParameterProperty() { Parameter = "ktempid" });
        public object MMAdvCombo1_target { get { return GetValue(MMAdvCombo1_target_Property); } }
        /// <summary>
        /// Lists the temperatures under Input.VISCTEMP and binds the selected one to
        /// mnuAVISCtemp_target.Value, which is the tempid parameter. New entries are typed at a
        /// Temperature: prompt whose input mask accepts real numbers. AVCOMP and NVISC are named as
        /// its complete paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuAVISCtemp_viscosity_Property = CxvPropertyDeclaration.Register("mnuAVISCtemp_viscosity", typeof(MMAssay_Proper_Visc_ViewModel), new CxvAdvCollectionProperty() { DataPath = "@main.Input.VISCTEMP", SelectedItemBinding = "mnuAVISCtemp_target.Value", CreateNewPrompt = "Temperature:", CreateNewPromptResourceKey = "MMAssay_Proper_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature_", CreateNewInputMask = CxvAdvCollectionInputMaskOptions.RealNumber, CompletePaths = { "AVCOMP", "NVISC" }, DisplayValues = true });
        public object mnuAVISCtemp_viscosity { get { return GetValue(mnuAVISCtemp_viscosity_Property); } }
        /// <summary>
        /// Kinematic twin of mnuAVISCtemp_viscosity, with the same real-number prompt. It works
        /// over Input.KVISCTEMP, selects into ktempid through MMAdvCombo1_target.Value, and names
        /// KVCOMP and NKVISC as complete paths. Its prompt text has its own resource key.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_viscosity_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_viscosity", typeof(MMAssay_Proper_Visc_ViewModel), new CxvAdvCollectionProperty() { DataPath = "@main.Input.KVISCTEMP", SelectedItemBinding = "MMAdvCombo1_target.Value", CreateNewInputMask = CxvAdvCollectionInputMaskOptions.RealNumber, CreateNewPrompt = "Temperature:", CreateNewPromptResourceKey = "MMAssay_Proper_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature__1", CompletePaths = { "KVCOMP", "NKVISC" }, DisplayValues = true });
        public object MMAdvCombo1_viscosity { get { return GetValue(MMAdvCombo1_viscosity_Property); } }
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {


            
            /// <summary>
            /// Like txtMidPctAvisc_MidPct, this exposes the same node as MMTextBox1_KVISCOSITY as
            /// an Integer.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_MidPct_Property = CxvPropertyDeclaration.Register("MMTextBox2_MidPct", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Integer, DataPath = "@main.Input.KVISCOSITY.@ktempid.@y" });
            public object MMTextBox2_MidPct { get { return GetValue(MMTextBox2_MidPct_Property); } }
            public static readonly CxvPropertyDeclaration MMTextBox1_KVISCOSITY_Property = CxvPropertyDeclaration.Register("MMTextBox1_KVISCOSITY", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.KVISCOSITY.@ktempid.@y" });
            public object MMTextBox1_KVISCOSITY { get { return GetValue(MMTextBox1_KVISCOSITY_Property); } }
            public MMScrollArea1_GridData_ItemTemplate()
            {
            }
        }

        
        /// <summary>
        /// Same layout as grdAVisc_GridData, with rows counted under KVISCOSITY.@ktempid.
        /// Enablement is tied to KTEMPEXISTS instead of TEMPEXISTS.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMAssay_Proper_Visc_ViewModel), new CxvVectorProperty() { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Input.KVISCOSITY.@ktempid", UseChildId = true }, IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.KTEMPEXISTS" } });
        public object MMScrollArea1_GridData { get { return GetValue(MMScrollArea1_GridData_Property); } }
    }
}
