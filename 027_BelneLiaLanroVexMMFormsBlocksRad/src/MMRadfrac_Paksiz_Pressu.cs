/*
 * Declares the view model and page for a pressure tab. Static fields register seven property
 * descriptions against inputs under @main: one title-cased variable exposed as OneTwoOrMore, two
 * YES/NO booleans, two two-option multi-maps, and two variables whose enabled state depends on
 * logical tests under @main.CC Nodes. Each get-only wrapper property passes its declaration to
 * GetValue to obtain its value. The MMRadfrac_Paksiz_Pressu page sets this view-model type and
 * then builds its XAML content.
 */
#pragma warning disable CS1591

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_Paksiz_Pressu_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration cboPR_Dpmeth_display_Property =
            CxvPropertyDeclaration.Register("cboPR_Dpmeth_display", typeof (MMRadfrac_Paksiz_Pressu_ViewModel), new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.OneTwoOrMore,
                DataPath = "@main.Input.PS_DPMETH.@id",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.PSSECRET.@id",
                },
                DisplayedCase = CxsDisplayedCase.TitleCase,
            });

        public object cboPR_Dpmeth_display
        {
            get { return GetValue(cboPR_Dpmeth_display_Property); }
        }

        /// <summary>
        /// Boolean mapping for the PS_P_UPDATE input: true is stored as "YES", false as "NO", and
        /// false is the default. For example, a checked box corresponds to "YES" and an unset one
        /// starts as false.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkPS_P_FIX_var1_Property =
            CxvPropertyDeclaration.Register("chkPS_P_FIX_var1", typeof (MMRadfrac_Paksiz_Pressu_ViewModel), new CxvBooleanProperty()
            {
                DataPath = "@main.Input.PS_P_UPDATE.@id",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false,
            });

        public object chkPS_P_FIX_var1
        {
            get { return GetValue(chkPS_P_FIX_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration cboPS_P_Update_MultiMap_Property =
            CxvPropertyDeclaration.Register("cboPS_P_Update_MultiMap", typeof (MMRadfrac_Paksiz_Pressu_ViewModel), new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        Name = "cboPS_P_Update_display",
                        DataPath = "@main.Input.P_FIX",
                    },
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        Display = "Top",
                        DisplayResourceKey =
                                      "MMRadfrac_Paksiz_Pressu_ViewModel__CxvMultiMapOption_Display_Top",
                        Value = "cboPS_P_Update_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Choosing "Top" pairs cboPS_P_Update_display with "TOP", and
                                // choosing "Bottom" pairs it with "BOTTOM".
                                Variable = "cboPS_P_Update_display",
                                Value = "TOP",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Bottom",
                        DisplayResourceKey =
                                      "MMRadfrac_Paksiz_Pressu_ViewModel__CxvMultiMapOption_Display_Bottom",
                        Value = "cboPS_P_Update_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "cboPS_P_Update_display",
                                Value = "BOTTOM",
                            },
                        },
                    },
                },
            });

        public object cboPS_P_Update_MultiMap
        {
            get { return GetValue(cboPS_P_Update_MultiMap_Property); }
        }

        /// <summary>
        /// Second multi-map: its variable, bound to the OPT_PS_PDRP input, is paired with "SECTION"
        /// for the "For section:" option or with "HEIGHT" for the "Per unit height:" option.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrP_FIX_MultiMap_Property =
            CxvPropertyDeclaration.Register("ogrP_FIX_MultiMap", typeof (MMRadfrac_Paksiz_Pressu_ViewModel), new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        Name = "ogrP_FIX_var1",
                        DataPath = "@main.Input.OPT_PS_PDRP.@id",
                    },
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        Display = "For section:",
                        DisplayResourceKey =
                                      "MMRadfrac_Paksiz_Pressu_ViewModel__CxvMultiMapOption_Display_For_section_",
                        Value = "ogrP_FIX_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "ogrP_FIX_var1",
                                Value = "SECTION",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Per unit height:",
                        DisplayResourceKey =
                                      "MMRadfrac_Paksiz_Pressu_ViewModel__CxvMultiMapOption_Display_Per_unit_height_",
                        Value = "ogrP_FIX_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "ogrP_FIX_var1",
                                Value = "HEIGHT",
                            },
                        },
                    },
                },
            });

        public object ogrP_FIX_MultiMap
        {
            get { return GetValue(ogrP_FIX_MultiMap_Property); }
        }

        /// <summary>
        /// Bound to the PS_DPMX_SEC input and enabled by a logical test on the PSPDA node.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPS_DPMX_SEC_var1_Property =
            CxvPropertyDeclaration.Register("lbtuPS_DPMX_SEC_var1", typeof (MMRadfrac_Paksiz_Pressu_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.PS_DPMX_SEC.@id",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.PSPDA.@id",
                },
            });

        public object lbtuPS_DPMX_SEC_var1
        {
            get { return GetValue(lbtuPS_DPMX_SEC_var1_Property); }
        }

        /// <summary>
        /// Same shape as the field above, but bound to PS_DPMX_PACK and governed by the PSPDB node.
        /// Because the two fields test separate nodes, their enabled states are decided
        /// independently.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPS_DPMX_PACK_var1_Property =
            CxvPropertyDeclaration.Register("lbtuPS_DPMX_PACK_var1", typeof (MMRadfrac_Paksiz_Pressu_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.PS_DPMX_PACK.@id",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.PSPDB.@id",
                },
            });

        public object lbtuPS_DPMX_PACK_var1
        {
            get { return GetValue(lbtuPS_DPMX_PACK_var1_Property); }
        }

        /// <summary>
        /// Another YES/NO boolean that defaults to false, bound to the STATIC_DP input. Like the
        /// P_FIX path, this path has no .@id segment.
        /// </summary>
        public static readonly CxvPropertyDeclaration IncludeStaticVaporHead_var_Property =
            CxvPropertyDeclaration.Register("IncludeStaticVaporHead_var", typeof (MMRadfrac_Paksiz_Pressu_ViewModel), new CxvBooleanProperty()
            {
                DataPath = "@main.Input.STATIC_DP",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false,
            });

        public object IncludeStaticVaporHead_var
        {
            get { return GetValue(IncludeStaticVaporHead_var_Property); }
        }
    }
    /// <summary>
    /// Interaction logic for MMRadfrac_Paksiz_Pressu.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Paksiz_Pressu")]
    public partial class MMRadfrac_Paksiz_Pressu : MMTabPage
    {
        public MMRadfrac_Paksiz_Pressu()
        {
            // As on the option page, the view-model type is set before InitializeComponent builds
            // the XAML content.
            this.ViewModelType = typeof(MMRadfrac_Paksiz_Pressu_ViewModel);
            InitializeComponent();
        }
    }
}
