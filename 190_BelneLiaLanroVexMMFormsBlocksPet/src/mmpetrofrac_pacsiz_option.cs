/*
 * Backs the packing-sizing options page with five value bindings and one option-group mapping,
 * each registered once in the static constructor and read through a getter that passes its
 * declaration to GetValue. Every value path sits under @main.Input, and two entries are enabled
 * only by tests on nodes under @main.CC Nodes. The option group ties two labelled choices to the
 * codes CSAPP and CSDES, held in one variable. The MMPetrofrac_PacSiz_Option page sets this
 * view-model type before loading its component.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Controls;
using BelneLia.LanroVex.MMForms.Blocks.Petrofrac;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public class MMPetrofrac_PacSiz_Option_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration lbtuPS_Over_Desi_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuPS_Sysfac_var1_Property;
        public static readonly CxvPropertyDeclaration ogrOPT_PS_FLOOD_MultiMap_Property;
        public static readonly CxvPropertyDeclaration lbtuPS_CS_Design_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuPS_CS_Flood_var1_Property;
        public static readonly CxvPropertyDeclaration txtPS_Cs_App_display_Property;

        public object lbtuPS_Over_Desi_var1
        {
            get
            {
                return GetValue(lbtuPS_Over_Desi_var1_Property);
            }
        }

        public object lbtuPS_Sysfac_var1
        {
            get
            {
                return GetValue(lbtuPS_Sysfac_var1_Property);
            }
        }

        /// <summary>
        /// Unlike the other getters, this one reads a CxvMultiMapProperty registration, so the
        /// object it returns comes from the option mapping rather than from a single data path.
        /// </summary>
        public object ogrOPT_PS_FLOOD_MultiMap
        {
            get
            {
                return GetValue(ogrOPT_PS_FLOOD_MultiMap_Property);
            }
        }

        public object lbtuPS_CS_Design_var1
        {
            get
            {
                return GetValue(lbtuPS_CS_Design_var1_Property);
            }
        }

        public object lbtuPS_CS_Flood_var1
        {
            get
            {
                return GetValue(lbtuPS_CS_Flood_var1_Property);
            }
        }

        public object txtPS_Cs_App_display
        {
            get
            {
                return GetValue(txtPS_Cs_App_display_Property);
            }
        }

        static MMPetrofrac_PacSiz_Option_ViewModel()
        {
            lbtuPS_Over_Desi_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_Over_Desi_var1", typeof(MMPetrofrac_PacSiz_Option_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.PS_OVER_DSGN.@id"
            });
            lbtuPS_Sysfac_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_Sysfac_var1", typeof(MMPetrofrac_PacSiz_Option_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.PS_SYSFAC.@id"
            });
            // The multimap declares one variable, ogrOPT_PS_FLOOD_display, bound to
            // @main.Input.OPT_PS_FLD.@id, and two options; each option's Values entry must name
            // that variable with exactly the same text as its Name here.
            ogrOPT_PS_FLOOD_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOPT_PS_FLOOD_MultiMap", typeof(MMPetrofrac_PacSiz_Option_ViewModel), new CxvMultiMapProperty()
            {
                Variables = {
                    new CxvMultiMapVariable()
                    {
                        Name = "ogrOPT_PS_FLOOD_display",
                        DataPath = "@main.Input.OPT_PS_FLD.@id"
                    }
                },
                Options = {
                    new CxvMultiMapOption()
                    {
                        // Display is the shown label, DisplayResourceKey names a resource key for
                        // that label, and Value is the option's own key. For example, the first
                        // option, keyed ogrOPT_PS_FLOOD_MultiMapOption_1, pairs the variable with
                        // CSAPP, and the second, keyed ogrOPT_PS_FLOOD_MultiMapOption_2, pairs it
                        // with CSDES.
                        Display = "Fractional approach to maximum capacity:",
                        DisplayResourceKey = "MMPetrofrac_PacSiz_Option_ViewModel__CxvMultiMapOption_Display_Fractional_approach_to_maximum_capaci",
                        Value = (object)"ogrOPT_PS_FLOOD_MultiMapOption_1",
                        Values = {
                            new CxvMultiMapValue()
                            {
                                Variable = "ogrOPT_PS_FLOOD_display",
                                Value = (object)"CSAPP"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Design capacity factor:",
                        DisplayResourceKey = "MMPetrofrac_PacSiz_Option_ViewModel__CxvMultiMapOption_Display_Design_capacity_factor_",
                        Value = (object)"ogrOPT_PS_FLOOD_MultiMapOption_2",
                        Values = {
                            new CxvMultiMapValue()
                            {
                                Variable = "ogrOPT_PS_FLOOD_display",
                                Value = (object)"CSDES"
                            }
                        }
                    }
                }
            });
            // The design-capacity entry is gated by an IsEnabledCondition on @main.CC
            // Nodes.OPTPSCSDES.@id, and the fraction entry below is gated by OPTPSCSAPP. These
            // node names match the CSDES and CSAPP codes of the option group, while PS_CS_FLOOD
            // has no condition.
            lbtuPS_CS_Design_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_CS_Design_var1", typeof(MMPetrofrac_PacSiz_Option_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.PS_CS_DESIGN.@id",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.OPTPSCSDES.@id"
                }
            });
            lbtuPS_CS_Flood_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_CS_Flood_var1", typeof(MMPetrofrac_PacSiz_Option_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.PS_CS_FLOOD.@id"
            });
            txtPS_Cs_App_display_Property = CxvPropertyDeclaration.Register("txtPS_Cs_App_display", typeof(MMPetrofrac_PacSiz_Option_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.PS_FLOOD_FAC.@id",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.OPTPSCSAPP.@id"
                }
            });
        }
    }
}

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Options page for Packing Sizing.
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_PacSiz_Option")]
    public partial class MMPetrofrac_PacSiz_Option : MMTabPage
    {
        /// <summary>
        /// Setting ViewModelType ahead of InitializeComponent keeps the same order as the tab
        /// template, so the page's view-model type is assigned before its generated markup loads.
        /// </summary>
        public MMPetrofrac_PacSiz_Option()
        {
            ViewModelType = typeof(MMPetrofrac_PacSiz_Option_ViewModel);
            InitializeComponent();
        }
    }
}
