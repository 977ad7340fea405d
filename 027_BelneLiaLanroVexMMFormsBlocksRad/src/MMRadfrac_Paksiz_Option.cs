/*
 * Declares the view model and page for an option tab. Each static field registers one property
 * description that ties a named view-model property to an input path under @main. Each matching
 * get-only wrapper returns its value by passing that declaration to GetValue. The class holds two
 * plain variables, one two-option multi-map, and two variables whose enabled state depends on a
 * logical test. The MMRadfrac_Paksiz_Option page only sets this view-model type before building
 * its XAML content.
 */
#pragma warning disable CS1591

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_Paksiz_Option_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration lbtuPS_OVER_DSGN_var1_Property =
            CxvPropertyDeclaration.Register("lbtuPS_OVER_DSGN_var1", typeof (MMRadfrac_Paksiz_Option_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.PS_OVER_DSGN.@id",
            });

        public object lbtuPS_OVER_DSGN_var1
        {
            get { return GetValue(lbtuPS_OVER_DSGN_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuPS_SYSFAC_var1_Property =
            CxvPropertyDeclaration.Register("lbtuPS_SYSFAC_var1", typeof (MMRadfrac_Paksiz_Option_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.PS_SYSFAC.@id",
            });

        public object lbtuPS_SYSFAC_var1
        {
            get { return GetValue(lbtuPS_SYSFAC_var1_Property); }
        }

        /// <summary>
        /// A multi-map with a single variable, ogrOPT_PS_FLOOD_display, bound to the OPT_FLD input,
        /// and two options. Each option pairs that variable with one stored value.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrOPT_PS_FLOOD_MultiMap_Property =
            CxvPropertyDeclaration.Register("ogrOPT_PS_FLOOD_MultiMap", typeof (MMRadfrac_Paksiz_Option_ViewModel), new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        Name = "ogrOPT_PS_FLOOD_display",
                        DataPath = "@main.Input.OPT_FLD.@id",
                    },
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // Display is the literal label and DisplayResourceKey names a resource
                        // entry for it. Value is the option's own identifier, which is separate
                        // from the value stored in the variable.
                        Display = "Fractional approach to maximum capacity:",
                        DisplayResourceKey =
                                      "MMRadfrac_Paksiz_Option_ViewModel__CxvMultiMapOption_Display_Fractional_approach_to_maximum_capacity",
                        Value = "ogrOPT_PS_FLOOD_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Example: picking option 1 pairs ogrOPT_PS_FLOOD_display with
                                // "FLOOD", and picking option 2 pairs it with "CAPFAC".
                                Variable = "ogrOPT_PS_FLOOD_display",
                                Value = "FLOOD",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Design capacity factor:",
                        DisplayResourceKey =
                                      "MMRadfrac_Paksiz_Option_ViewModel__CxvMultiMapOption_Display_Design_capacity_factor_",
                        Value = "ogrOPT_PS_FLOOD_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "ogrOPT_PS_FLOOD_display",
                                Value = "CAPFAC",
                            },
                        },
                    },
                },
            });

        public object ogrOPT_PS_FLOOD_MultiMap
        {
            get { return GetValue(ogrOPT_PS_FLOOD_MultiMap_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuCS_DESIGN_var1_Property =
            CxvPropertyDeclaration.Register("lbtuCS_DESIGN_var1", typeof (MMRadfrac_Paksiz_Option_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.PS_CS_DESIGN.@id",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.PSFB.@id",
                },
            });

        public object lbtuCS_DESIGN_var1
        {
            get { return GetValue(lbtuCS_DESIGN_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuCS_FLOOD_var1_Property =
            CxvPropertyDeclaration.Register("lbtuCS_FLOOD_var1", typeof (MMRadfrac_Paksiz_Option_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.PS_CS_FLOOD.@id",
            });

        public object lbtuCS_FLOOD_var1
        {
            get { return GetValue(lbtuCS_FLOOD_var1_Property); }
        }

        /// <summary>
        /// Bound to the PS_FLOOD_FAC input. It is enabled by a test on the PSFA node, which is a
        /// different node from the one governing lbtuCS_DESIGN_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtPS_Cs_App_display_Property =
            CxvPropertyDeclaration.Register("txtPS_Cs_App_display", typeof (MMRadfrac_Paksiz_Option_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.PS_FLOOD_FAC.@id",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.PSFA.@id",
                },
            });

        public object txtPS_Cs_App_display
        {
            get { return GetValue(txtPS_Cs_App_display_Property); }
        }
    }
    /// <summary>
    /// Interaction logic for MMRadfrac_Paksiz_Option.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Paksiz_Option")]
    public partial class MMRadfrac_Paksiz_Option : MMTabPage
    {
        public MMRadfrac_Paksiz_Option()
        {
            // The view-model type is assigned before InitializeComponent runs, so it is already
            // set while the page's XAML content is constructed.
            this.ViewModelType = typeof(MMRadfrac_Paksiz_Option_ViewModel);
            InitializeComponent();
        }
    }
}
