/*
 * A vessel tab page in the pressure-relief flowsheeting forms that declares fourteen bindable
 * items and gives each one a data path and, for most of them, an enable condition. The static
 * constructor registers every declaration once per type. The matching instance getters read their
 * values back through GetValue. Inputs are written under "@main.Input". Enable tests read from
 * "@main.CC Nodes". Items that share a test path are enabled or disabled together, so one node can
 * switch a whole group of controls on or off.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    /// <summary>
    /// Holds no instance state of its own. Every value comes from GetValue on the
    /// MMTabPageViewModel base, keyed by one of the static declarations below.
    /// </summary>
    public class MMPresRelief_Dynam1_Vessel_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// Each declaration is a static readonly key assigned exactly once in the static
        /// constructor. The runtime runs that constructor before the first instance is created or a
        /// static field is read, so a getter never sees an unassigned key.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraVesDescr_state_Property;
        /// <summary>
        /// Three combo boxes use MultiMap declarations, where each option carries a set of
        /// variable/value pairs instead of a single bound value.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboVesOrient_MultiMap_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboVesType_MultiMap_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboVesHeadType_MultiMap_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lblVesHeadType_state_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lblVesOrient_state_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraVesDimensions_state_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuVesLen_LENGTH_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuVesDiam_DIAMETER_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuVesJacketVol_JACKET_VOL_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraUserSpecs_state_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuHeadArea_HEAD_AREA_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuHeadVol_HEAD_VOL_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuVesVol_VES_VOLUME_Property;
        /// <summary>
        /// Every getter has the same shape: it returns object and has no setter. This one passes
        /// its own declaration to GetValue, so it returns whatever the base stores under
        /// fraVesDescr_state_Property.
        /// </summary>
        public object fraVesDescr_state
        {
            get
            {
                return this.GetValue(fraVesDescr_state_Property);
            }
        }
        public object cboVesOrient_MultiMap
        {
            get
            {
                return this.GetValue(cboVesOrient_MultiMap_Property);
            }
        }
        public object cboVesType_MultiMap
        {
            get
            {
                return this.GetValue(cboVesType_MultiMap_Property);
            }
        }
        public object cboVesHeadType_MultiMap
        {
            get
            {
                return this.GetValue(cboVesHeadType_MultiMap_Property);
            }
        }
        public object lblVesHeadType_state
        {
            get
            {
                return this.GetValue(lblVesHeadType_state_Property);
            }
        }
        public object lblVesOrient_state
        {
            get
            {
                return this.GetValue(lblVesOrient_state_Property);
            }
        }
        public object fraVesDimensions_state
        {
            get
            {
                return this.GetValue(fraVesDimensions_state_Property);
            }
        }
        public object lbtuVesLen_LENGTH
        {
            get
            {
                return this.GetValue(lbtuVesLen_LENGTH_Property);
            }
        }
        public object lbtuVesDiam_DIAMETER
        {
            get
            {
                return this.GetValue(lbtuVesDiam_DIAMETER_Property);
            }
        }
        public object lbtuVesJacketVol_JACKET_VOL
        {
            get
            {
                return this.GetValue(lbtuVesJacketVol_JACKET_VOL_Property);
            }
        }
        public object fraUserSpecs_state
        {
            get
            {
                return this.GetValue(fraUserSpecs_state_Property);
            }
        }
        public object lbtuHeadArea_HEAD_AREA
        {
            get
            {
                return this.GetValue(lbtuHeadArea_HEAD_AREA_Property);
            }
        }
        public object lbtuHeadVol_HEAD_VOL
        {
            get
            {
                return this.GetValue(lbtuHeadVol_HEAD_VOL_Property);
            }
        }
        public object lbtuVesVol_VES_VOLUME
        {
            get
            {
                return this.GetValue(lbtuVesVol_VES_VOLUME_Property);
            }
        }
        /// <summary>
        /// Empty, because all configuration is type-level and lives in the static declarations. A
        /// new instance needs nothing set before its getters are used.
        /// </summary>
        public MMPresRelief_Dynam1_Vessel_ViewModel()
        {
        }
        /// <summary>
        /// Each Register call passes the property's name as text, the owning type, and a descriptor
        /// object built with an initializer. The name string is the same text as the getter that
        /// reads it, so a renamed getter needs its string changed to keep the two matching.
        /// </summary>
        static MMPresRelief_Dynam1_Vessel_ViewModel()
        {
            // This group box is enabled by the logical test on "@main.CC Nodes.FRDYNVES".
            // fraVesDimensions and fraUserSpecs use the same path, so all three frames switch
            // together.
            fraVesDescr_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("fraVesDescr_state", typeof(MMPresRelief_Dynam1_Vessel_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty{IsEnabledCondition=new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest{DataPath="@main.CC Nodes.FRDYNVES"}});
            // One variable, cboVesOrient_var1, is bound to "@main.Input.MOUNT", and each option
            // names the value it assigns to that variable. For example, picking the option with
            // Value "cboVesOrient_MultiMapOption_2" (shown as "Vertical") pairs cboVesOrient_var1
            // with "VERTICAL". The combo box is enabled by the test on "@main.CC Nodes.SHELLOR",
            // which it shares with lblVesOrient.
            cboVesOrient_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboVesOrient_MultiMap", typeof(MMPresRelief_Dynam1_Vessel_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty{Variables={new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable{Name="cboVesOrient_var1", DataPath="@main.Input.MOUNT"}}, Options={new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption{Display="Horizontal", DisplayResourceKey="MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal", Value="cboVesOrient_MultiMapOption_1", Values={new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue{Variable="cboVesOrient_var1", Value="HORIZONTAL"}}}, new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption{Display="Vertical", DisplayResourceKey="MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical", Value="cboVesOrient_MultiMapOption_2", Values={new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue{Variable="cboVesOrient_var1", Value="VERTICAL"}}}
            }, IsEnabledCondition=new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest{DataPath="@main.CC Nodes.SHELLOR"}});
            // There are seven options, numbered 1 to 7 in their Value strings, each mapping
            // cboVesType_var1 to one "@main.Input.VES_TYPE" value. For example, option 5 ("Heat
            // Exchanger Shell") gives "HX-SHELL". "Horizontal" and "Vertical" reuse the
            // orientation display text but write to VES_TYPE, not MOUNT, and carry their own
            // resource keys ending in "_1". This is the only combo box declared without an
            // IsEnabledCondition.
            cboVesType_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboVesType_MultiMap", typeof(MMPresRelief_Dynam1_Vessel_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty{Variables={new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable{Name="cboVesType_var1", DataPath="@main.Input.VES_TYPE"}}, Options={new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption{Display="Horizontal", DisplayResourceKey="MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal_1", Value="cboVesType_MultiMapOption_1", Values={new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue{Variable="cboVesType_var1", Value="HORIZONTAL"}}}, new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption{Display="Vertical", DisplayResourceKey="MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical_1", Value="cboVesType_MultiMapOption_2", Values={new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue{Variable="cboVesType_var1", Value="VERTICAL"}}}, new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption{Display="API Tank", DisplayResourceKey="MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_API_Tank", Value="cboVesType_MultiMapOption_3", Values={new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue{Variable="cboVesType_var1", Value="API-TANK"}}}, new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption{Display="Sphere", DisplayResourceKey="MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Sphere", Value="cboVesType_MultiMapOption_4", Values={new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue{Variable="cboVesType_var1", Value="SPHERE"}}}, new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption{Display="Heat Exchanger Shell", DisplayResourceKey="MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Heat_Exchanger_Shell", Value="cboVesType_MultiMapOption_5", Values={new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue{Variable="cboVesType_var1", Value="HX-SHELL"}}}, new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption{Display="Vessel Jacket", DisplayResourceKey="MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Vessel_Jacket", Value="cboVesType_MultiMapOption_6", Values={new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue{Variable="cboVesType_var1", Value="VESSEL-JACKET"}}}, new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption{Display="User Specified", DisplayResourceKey="MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_User_Specified", Value="cboVesType_MultiMapOption_7", Values={new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue{Variable="cboVesType_var1", Value="USER-SPEC"}}}
            }});
            // There are three options for "@main.Input.HEADS": FLANGED, ELLIPSOIDAL and USER-SPEC.
            // The enable test reads "@main.CC Nodes.HEADTYPE". The resource key for "User
            // Specified" ends in "_1", which keeps it distinct from the key used by the
            // vessel-type combo.
            cboVesHeadType_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboVesHeadType_MultiMap", typeof(MMPresRelief_Dynam1_Vessel_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty{Variables={new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable{Name="cboVesHeadType_var1", DataPath="@main.Input.HEADS"}}, Options={new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption{Display="Flanged", DisplayResourceKey="MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Flanged", Value="cboVesHeadType_MultiMapOption_1", Values={new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue{Variable="cboVesHeadType_var1", Value="FLANGED"}}}, new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption{Display="Ellipsoidal", DisplayResourceKey="MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Ellipsoidal", Value="cboVesHeadType_MultiMapOption_2", Values={new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue{Variable="cboVesHeadType_var1", Value="ELLIPSOIDAL"}}}, new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption{Display="User Specified", DisplayResourceKey="MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_User_Specified_1", Value="cboVesHeadType_MultiMapOption_3", Values={new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue{Variable="cboVesHeadType_var1", Value="USER-SPEC"}}}
            }, IsEnabledCondition=new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest{DataPath="@main.CC Nodes.HEADTYPE"}});
            // A label declaration carries only an enable condition. It uses the same HEADTYPE path
            // as the head-type combo box, so the label and the combo it sits beside are enabled
            // together.
            lblVesHeadType_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lblVesHeadType_state", typeof(MMPresRelief_Dynam1_Vessel_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvLabelProperty{IsEnabledCondition=new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest{DataPath="@main.CC Nodes.HEADTYPE"}});
            // This label is paired with the orientation combo box through the shared SHELLOR test
            // path.
            lblVesOrient_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lblVesOrient_state", typeof(MMPresRelief_Dynam1_Vessel_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvLabelProperty{IsEnabledCondition=new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest{DataPath="@main.CC Nodes.SHELLOR"}});
            // This is the dimensions frame, gated by the same FRDYNVES test as the description
            // frame.
            fraVesDimensions_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("fraVesDimensions_state", typeof(MMPresRelief_Dynam1_Vessel_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty{IsEnabledCondition=new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest{DataPath="@main.CC Nodes.FRDYNVES"}});
            // A variable declaration sets two paths. DataPath names the input the control edits.
            // The IsEnabledCondition path names a separate node, here "@main.CC Nodes.VESLEN",
            // whose test decides whether that input is enabled.
            lbtuVesLen_LENGTH_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuVesLen_LENGTH", typeof(MMPresRelief_Dynam1_Vessel_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath="@main.Input.LENGTH", IsEnabledCondition=new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest{DataPath="@main.CC Nodes.VESLEN"}});
            lbtuVesDiam_DIAMETER_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuVesDiam_DIAMETER", typeof(MMPresRelief_Dynam1_Vessel_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath="@main.Input.DIAMETER", IsEnabledCondition=new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest{DataPath="@main.CC Nodes.VESDIA"}});
            // The jacket volume is bound to "@main.Input.JACKET_VOL". Its own enable node, VESJAC,
            // is independent of the vessel-type combo declaration.
            lbtuVesJacketVol_JACKET_VOL_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuVesJacketVol_JACKET_VOL", typeof(MMPresRelief_Dynam1_Vessel_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath="@main.Input.JACKET_VOL", IsEnabledCondition=new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest{DataPath="@main.CC Nodes.VESJAC"}});
            // This is the third frame gated by FRDYNVES. The head area and head volume inputs
            // registered after it each carry their own, separate test paths.
            fraUserSpecs_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("fraUserSpecs_state", typeof(MMPresRelief_Dynam1_Vessel_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty{IsEnabledCondition=new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest{DataPath="@main.CC Nodes.FRDYNVES"}});
            // The head area input is enabled by "@main.CC Nodes.HEADAREA", not by the HEADTYPE
            // node used for the head-type combo box.
            lbtuHeadArea_HEAD_AREA_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuHeadArea_HEAD_AREA", typeof(MMPresRelief_Dynam1_Vessel_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath="@main.Input.HEAD_AREA", IsEnabledCondition=new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest{DataPath="@main.CC Nodes.HEADAREA"}});
            lbtuHeadVol_HEAD_VOL_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuHeadVol_HEAD_VOL", typeof(MMPresRelief_Dynam1_Vessel_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath="@main.Input.HEAD_VOL", IsEnabledCondition=new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest{DataPath="@main.CC Nodes.HEADVOL"}});
            // The vessel volume uses the same pattern, with input "@main.Input.VES_VOLUME" enabled
            // by "@main.CC Nodes.VESVOL". None of the registrations reads another declaration, so
            // their order here does not affect the result.
            lbtuVesVol_VES_VOLUME_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuVesVol_VES_VOLUME", typeof(MMPresRelief_Dynam1_Vessel_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath="@main.Input.VES_VOLUME", IsEnabledCondition=new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest{DataPath="@main.CC Nodes.VESVOL"}});
        }
    }
}
