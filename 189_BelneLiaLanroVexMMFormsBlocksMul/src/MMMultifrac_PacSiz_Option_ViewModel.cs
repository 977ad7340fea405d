/*
 * Backs the option page with static CxvPropertyDeclaration entries, each registered once against
 * this type with a name and a data path, and a getter-only instance property that reads it through
 * GetValue. Five of the six entries bind a single variable under @main.Input. The sixth is a
 * multi-map that pairs each of two displayed options with a code for one input variable. Two of
 * the single-variable entries also carry enable conditions that test separate CC Nodes entries.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    using System.Windows;
    using System.Windows.Controls;




    using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;

    public class MMMultifrac_PacSiz_Option_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The registered name matches the wrapper property below, and the wrapper reaches the
        /// value only through this declaration, so the two names should be changed together.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPS_Over_Desi_var1_Property = CxvPropertyDeclaration.Register(
                "lbtuPS_Over_Desi_var1",
                typeof(MMMultifrac_PacSiz_Option_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.Input.PS_OVER_DESI.@id"
                });

        /// <summary>
        /// No setter is declared, so callers can read the value through this property but cannot
        /// assign it here; the result is typed object and must be converted by the caller.
        /// </summary>
        public object lbtuPS_Over_Desi_var1
        {
            get { return GetValue(lbtuPS_Over_Desi_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuPS_Sysfac_var1_Property = CxvPropertyDeclaration.Register(
                "lbtuPS_Sysfac_var1",
                typeof(MMMultifrac_PacSiz_Option_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.Input.PS_SYSFAC.@id"
                });

        public object lbtuPS_Sysfac_var1
        {
            get { return GetValue(lbtuPS_Sysfac_var1_Property); }
        }

        /// <summary>
        /// Unlike the single-variable entries, this ties a list of variables to a list of options,
        /// and each option's Values give the code one variable holds for that option; for example,
        /// the second option pairs the design-capacity label with CSDES.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrOPT_PS_FLOOD_MultiMap_Property = CxvPropertyDeclaration.Register(
                "ogrOPT_PS_FLOOD_MultiMap",
                typeof(MMMultifrac_PacSiz_Option_ViewModel),
                new CxvMultiMapProperty {
                    Variables =
                    {
                        new CxvMultiMapVariable {
                            // Local name used only inside this multi-map; both options refer to it
                            // by this exact string in their Variable entries, so renaming it means
                            // changing those entries too.
                            Name = "ogrOPT_PS_FLOOD_display",
                            DataPath = "@main.Input.OPT_PS_FLD.@id"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption {
                            // Display holds the literal label text and DisplayResourceKey names a
                            // resource entry for the same label; Value is the option's own
                            // identifier, separate from the code it maps to.
                            Display = "Fractional approach to maximum capacity:",
                            DisplayResourceKey = "MMMultifrac_PacSiz_Option_ViewModel__CxvMultiMapOption_Display_Fractional_approach_to_maximum_capaci",
                            Value = "ogrOPT_PS_FLOOD_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue {
                                    // CSAPP here versus CSDES in the second option is the only
                                    // difference in what the two options map to the shared
                                    // variable.
                                    Variable = "ogrOPT_PS_FLOOD_display",
                                    Value = "CSAPP"
                                }
                            }
                        },
                        new CxvMultiMapOption {
                            Display = "Design capacity factor:",
                            DisplayResourceKey = "MMMultifrac_PacSiz_Option_ViewModel__CxvMultiMapOption_Display_Design_capacity_factor_",
                            Value = "ogrOPT_PS_FLOOD_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue {
                                    Variable = "ogrOPT_PS_FLOOD_display",
                                    Value = "CSDES"
                                }
                            }
                        }
                    }
                });

        public object ogrOPT_PS_FLOOD_MultiMap
        {
            get { return GetValue(ogrOPT_PS_FLOOD_MultiMap_Property); }
        }

        /// <summary>
        /// Its enabled state follows a logical test on the OPTPSCSDES node, not on the multi-map's
        /// variable directly.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPS_CS_Design_var1_Property = CxvPropertyDeclaration.Register(
                "lbtuPS_CS_Design_var1",
                typeof(MMMultifrac_PacSiz_Option_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.Input.PS_CS_DESIGN.@id",
                    IsEnabledCondition = new CxvLogicalTest {
                        DataPath = "@main.CC Nodes.OPTPSCSDES.@id"
                    }
                });

        public object lbtuPS_CS_Design_var1
        {
            get { return GetValue(lbtuPS_CS_Design_var1_Property); }
        }

        /// <summary>
        /// Declared with no enable condition, unlike the entries just above and below it.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPS_CS_Flood_var1_Property = CxvPropertyDeclaration.Register(
                "lbtuPS_CS_Flood_var1",
                typeof(MMMultifrac_PacSiz_Option_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.Input.PS_CS_FLOOD.@id"
                });

        public object lbtuPS_CS_Flood_var1
        {
            get { return GetValue(lbtuPS_CS_Flood_var1_Property); }
        }

        /// <summary>
        /// Bound to PS_FLOOD_FAC rather than a PS_CS path, and enabled only while the logical test
        /// on the OPTPSCSAPP node holds.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtPS_Cs_App_display_Property = CxvPropertyDeclaration.Register(
                "txtPS_Cs_App_display",
                typeof(MMMultifrac_PacSiz_Option_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.Input.PS_FLOOD_FAC.@id",
                    IsEnabledCondition = new CxvLogicalTest {
                        DataPath = "@main.CC Nodes.OPTPSCSAPP.@id"
                    }
                });

        public object txtPS_Cs_App_display
        {
            get { return GetValue(txtPS_Cs_App_display_Property); }
        }

    }
}
