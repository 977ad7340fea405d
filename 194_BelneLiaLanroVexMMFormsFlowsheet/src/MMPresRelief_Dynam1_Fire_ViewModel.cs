/*
 * Declares the view model for a fire-case tab, exposing one registered property per control on
 * MMPresRelief_Dynam1_Fire. Each static CxvPropertyDeclaration names a property, a data path under
 * @main.Input and, for some controls, an enabling test on a path under @main.CC Nodes; the
 * read-only getters just look the value up with GetValue. Two group-box states share the same CC
 * Nodes.FRFIRE test, so both frames are enabled and disabled together.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions
{
    namespace Pres_Relief
    {
        

        public class MMPresRelief_Dynam1_Fire_ViewModel : MMTabPageViewModel
        {
            /// <summary>
            /// Frame state with no data path, enabled by CC Nodes.FRFIRE.
            /// </summary>
            public static readonly CxvPropertyDeclaration fraFireParams_state_Property = CxvPropertyDeclaration.Register("fraFireParams_state", typeof (MMPresRelief_Dynam1_Fire_ViewModel), new CxvGroupBoxProperty {IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.FRFIRE"}});
            public object fraFireParams_state
            {
                get { return GetValue(fraFireParams_state_Property); }
            }

            /// <summary>
            /// Choice among three standards stored in Input.STANDARD through the variable
            /// cboFireStd_STANDARD. For example, selecting cboFireStd_MultiMapOption_2 stores
            /// "API-520", and a stored "API-2000" maps back to option 3. It carries no enabling
            /// test, so no CC node gates this choice.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboFireStd_MultiMap_Property = CxvPropertyDeclaration.Register("cboFireStd_MultiMap", typeof (MMPresRelief_Dynam1_Fire_ViewModel), new CxvMultiMapProperty      { Variables = { new CxvMultiMapVariable { Name = "cboFireStd_STANDARD", DataPath = @"@main.Input.STANDARD"} }, Options = { new CxvMultiMapOption {Display = @"NFPA-30", DisplayResourceKey = "MMPresRelief_Dynam1_Fire_ViewModel__CxvMultiMapOption_Display_NFPA_30", Value = "cboFireStd_MultiMapOption_1", Values = { new CxvMultiMapValue {Variable = "cboFireStd_STANDARD", Value="NFPA-30" } }}, new CxvMultiMapOption {Display = @"API-520", DisplayResourceKey = "MMPresRelief_Dynam1_Fire_ViewModel__CxvMultiMapOption_Display_API_520", Value = "cboFireStd_MultiMapOption_2", Values = { new CxvMultiMapValue {Variable = "cboFireStd_STANDARD", Value="API-520" } }}, new CxvMultiMapOption {Display = @"API-2000", DisplayResourceKey = "MMPresRelief_Dynam1_Fire_ViewModel__CxvMultiMapOption_Display_API_2000", Value = "cboFireStd_MultiMapOption_3", Values = { new CxvMultiMapValue {Variable = "cboFireStd_STANDARD", Value="API-2000" } }} }});
            public object cboFireStd_MultiMap
            {
                get { return GetValue(cboFireStd_MultiMap_Property); }
            }

            /// <summary>
            /// Input.LIQ_LEVEL entry, enabled by CC Nodes.LIQLEV.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuLiqLevel_LIQ_LEVEL_Property = CxvPropertyDeclaration.Register("lbtuLiqLevel_LIQ_LEVEL", typeof (MMPresRelief_Dynam1_Fire_ViewModel), new CxvVariableProperty{DataPath = @"@main.Input.LIQ_LEVEL", IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.LIQLEV"}});
            public object lbtuLiqLevel_LIQ_LEVEL
            {
                get { return GetValue(lbtuLiqLevel_LIQ_LEVEL_Property); }
            }

            /// <summary>
            /// Input.FIRE_TIME has no enabling test, unlike the liquid-level and vessel-area fields
            /// around it.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuFireTime_FIRE_TIME_Property = CxvPropertyDeclaration.Register("lbtuFireTime_FIRE_TIME", typeof (MMPresRelief_Dynam1_Fire_ViewModel), new CxvVariableProperty       {DataPath = @"@main.Input.FIRE_TIME"});
            public object lbtuFireTime_FIRE_TIME
            {
                get { return GetValue(lbtuFireTime_FIRE_TIME_Property); }
            }

            /// <summary>
            /// Input.VES_AREA entry, gated by CC Nodes.VESAREA.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuVesArea_VES_AREA_Property = CxvPropertyDeclaration.Register("lbtuVesArea_VES_AREA", typeof (MMPresRelief_Dynam1_Fire_ViewModel), new CxvVariableProperty{DataPath = @"@main.Input.VES_AREA", IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.VESAREA"}});
            public object lbtuVesArea_VES_AREA
            {
                get { return GetValue(lbtuVesArea_VES_AREA_Property); }
            }

            /// <summary>
            /// Second frame gated by the same CC Nodes.FRFIRE test as fraFireParams_state.
            /// </summary>
            public static readonly CxvPropertyDeclaration fraFireOpt_state_Property = CxvPropertyDeclaration.Register("fraFireOpt_state", typeof (MMPresRelief_Dynam1_Fire_ViewModel), new CxvGroupBoxProperty {IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.FRFIRE"}});
            public object fraFireOpt_state
            {
                get { return GetValue(fraFireOpt_state_Property); }
            }

            /// <summary>
            /// Shares its name with a property in MMPresRelief_Dynam1_FireCr_ViewModel, but this
            /// one is registered on this class and bound to Input.PORTABLE; checked stores "YES",
            /// unchecked "NO", and CC Nodes.PORT enables it.
            /// </summary>
            public static readonly CxvPropertyDeclaration chkPortable_var1_Property = CxvPropertyDeclaration.Register("chkPortable_var1", typeof (MMPresRelief_Dynam1_Fire_ViewModel), new CxvBooleanProperty{DataPath = @"@main.Input.PORTABLE", IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.PORT"}, TrueValue = "YES", FalseValue = "NO"});
            public object chkPortable_var1
            {
                get { return GetValue(chkPortable_var1_Property); }
            }

            /// <summary>
            /// Input.EXTRA_AREA entry with no enabling test.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMLBUText3_EXTRA_AREA_Property = CxvPropertyDeclaration.Register("MMLBUText3_EXTRA_AREA", typeof (MMPresRelief_Dynam1_Fire_ViewModel), new CxvVariableProperty{DataPath = @"@main.Input.EXTRA_AREA"});
            public object MMLBUText3_EXTRA_AREA
            {
                get { return GetValue(MMLBUText3_EXTRA_AREA_Property); }
            }

            /// <summary>
            /// Input.ELEVATION entry, also without an enabling test; like every getter here, it
            /// only returns GetValue for its declaration.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuElevation_ELEVATION_Property = CxvPropertyDeclaration.Register("lbtuElevation_ELEVATION", typeof (MMPresRelief_Dynam1_Fire_ViewModel), new CxvVariableProperty{DataPath = @"@main.Input.ELEVATION"});
            public object lbtuElevation_ELEVATION
            {
                get { return GetValue(lbtuElevation_ELEVATION_Property); }
            }
        }
    }
}
