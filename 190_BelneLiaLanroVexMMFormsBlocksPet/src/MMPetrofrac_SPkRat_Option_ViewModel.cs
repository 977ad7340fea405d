/*
 * Declares the option page view model. Each static declaration maps one control's value to an
 * Input or CC Nodes path, and the static constructor registers them once for the type. The
 * properties are get-only and forward to GetValue. Most paths carry the @id.@id2 suffix; unlike
 * the page view model in the other file, this class does not rewrite those parameters itself. Two
 * declarations share an enable condition tied to the VFLDLIM node, so the hydraulic group box and
 * the MMLBUText2 value are enabled together.
 */
using System.ComponentModel;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public class MMPetrofrac_SPkRat_Option_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Holds one declaration per bound control, shared across instances and set once in the
        /// static constructor.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPR_Over_Desi_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuPR_Sysfac_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuPR_CS_Flood_var1_Property;
        public static readonly CxvPropertyDeclaration chkP_FIX_var1_Property;
        public static readonly CxvPropertyDeclaration cboPR_Dpmeth_display_Property;
        public static readonly CxvPropertyDeclaration cboPR_P_Update_MultiMap_Property;
        public static readonly CxvPropertyDeclaration fraHydraulic_state_Property;
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;

        /// <summary>
        /// Each getter returns the value held for its declaration; none has a setter.
        /// </summary>
        public object lbtuPR_Over_Desi_var1
        {
            get { return GetValue(lbtuPR_Over_Desi_var1_Property); }
        }

        public object lbtuPR_Sysfac_var1
        {
            get { return GetValue(lbtuPR_Sysfac_var1_Property); }
        }

        public object lbtuPR_CS_Flood_var1
        {
            get { return GetValue(lbtuPR_CS_Flood_var1_Property); }
        }

        public object chkP_FIX_var1
        {
            get { return GetValue(chkP_FIX_var1_Property); }
        }

        public object cboPR_Dpmeth_display
        {
            get { return GetValue(cboPR_Dpmeth_display_Property); }
        }

        public object cboPR_P_Update_MultiMap
        {
            get { return GetValue(cboPR_P_Update_MultiMap_Property); }
        }

        public object fraHydraulic_state
        {
            get { return GetValue(fraHydraulic_state_Property); }
        }

        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }

        static MMPetrofrac_SPkRat_Option_ViewModel()
        {
            lbtuPR_Over_Desi_var1_Property = CxvPropertyDeclaration.Register("lbtuPR_Over_Desi_var1", typeof(MMPetrofrac_SPkRat_Option_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.SPROVER_DSGN.@id.@id2"
            });

            lbtuPR_Sysfac_var1_Property = CxvPropertyDeclaration.Register("lbtuPR_Sysfac_var1", typeof(MMPetrofrac_SPkRat_Option_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.SPRSYSFAC.@id.@id2"
            });

            lbtuPR_CS_Flood_var1_Property = CxvPropertyDeclaration.Register("lbtuPR_CS_Flood_var1", typeof(MMPetrofrac_SPkRat_Option_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.SPRCS_FLOOD.@id.@id2"
            });

            // Maps the check box to the strings YES and NO at SPRP_UPDATE, with false as the
            // default value. It binds a different input than the multi-map below, which writes
            // P_FIX.
            chkP_FIX_var1_Property = CxvPropertyDeclaration.Register("chkP_FIX_var1", typeof(MMPetrofrac_SPkRat_Option_ViewModel), new CxvBooleanProperty()
            {
                DataPath = "@main.Input.SPRP_UPDATE.@id.@id2",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false
            });

            // Exposed as a OneOf choice, with the displayed text set to sentence case.
            cboPR_Dpmeth_display_Property = CxvPropertyDeclaration.Register("cboPR_Dpmeth_display", typeof(MMPetrofrac_SPkRat_Option_ViewModel), new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.OneOf,
                DataPath = "@main.Input.SPRDPMETH.@id.@id2",
                DisplayedCase = CxsDisplayedCase.SentenceCase
            });

            // Pairs each option with a value for the single variable. For example, choosing Top
            // maps P_FIX to TOP, and choosing Bottom maps it to BOTTOM.
            cboPR_P_Update_MultiMap_Property = CxvPropertyDeclaration.Register("cboPR_P_Update_MultiMap", typeof(MMPetrofrac_SPkRat_Option_ViewModel), new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // This path has no @id.@id2 suffix, so it is not scoped by those
                        // parameters.
                        Name = "cboPR_P_Update_display",
                        DataPath = "@main.Input.P_FIX"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // Display gives the text and DisplayResourceKey gives the localization key
                        // for it. Value is the option's own identifier, which is distinct from the
                        // TOP value written to the data.
                        Display = "Top",
                        DisplayResourceKey = "MMPetrofrac_SPkRat_Option_ViewModel__CxvMultiMapOption_Display_Top",
                        Value = "cboPR_P_Update_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "cboPR_P_Update_display",
                                Value = "TOP"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Bottom",
                        DisplayResourceKey = "MMPetrofrac_SPkRat_Option_ViewModel__CxvMultiMapOption_Display_Bottom",
                        Value = "cboPR_P_Update_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "cboPR_P_Update_display",
                                Value = "BOTTOM"
                            }
                        }
                    }
                }
            });

            // The group box is enabled by a logical test on the VFLDLIM node, which is read
            // without the @id.@id2 suffix.
            fraHydraulic_state_Property = CxvPropertyDeclaration.Register("fraHydraulic_state", typeof(MMPetrofrac_SPkRat_Option_ViewModel), new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.VFLDLIM"
                }
            });
            // Uses the same VFLDLIM test as the group box, so the two are enabled and disabled
            // together.
            MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMPetrofrac_SPkRat_Option_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.STR_MAX_FPR.@id.@id2",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.VFLDLIM"
                }
            });
        }
    }
}
