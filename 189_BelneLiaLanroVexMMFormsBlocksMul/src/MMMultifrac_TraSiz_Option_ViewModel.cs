using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;

using BelneLia.CydaRa.CxsViewModel;//For ViewModel

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// View model for MMMultifrac_TraSiz_Option.xaml
    /// </summary>
    public class MMMultifrac_TraSiz_Option_ViewModel : MMTabPageViewModel
    {
        #region .ctors
        /// <summary>
        /// The constructor takes no arguments and does nothing; every property below is declared
        /// statically and resolved through GetValue against its data path.
        /// </summary>
        public MMMultifrac_TraSiz_Option_ViewModel()
        {
        }
        #endregion

        #region Control Wrappers
        #region lbtuTS_Min_DCArea_var1
        /// <summary>
        /// DependencyProperty associated with ViewModel property "lbtuTS_Min_DCArea_var1".
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTS_Min_DCArea_var1_Property = CxvPropertyDeclaration.Register(
                "lbtuTS_Min_DCArea_var1",
                typeof(MMMultifrac_TraSiz_Option_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.TS_MIN_DCARE.@id"
                }
        );

        /// <summary>
        /// Value provider for ViewModel property "lbtuTS_Min_DCArea_var1", which is associated with "lbtuTS_Min_DCArea" ControlWrapper through variable definition in xml.
        /// </summary>
        public object lbtuTS_Min_DCArea_var1
        {
            get
            {
                // Reads TS_MIN_DCARE from the block's Input node; the property name must match the
                // "lbtuTS_Min_DCArea" control wrapper in the page xaml for the binding to resolve.
                return GetValue(lbtuTS_Min_DCArea_var1_Property);
            }
        }
        #endregion

        #region lbtuTS_Flood_Fac_var1
        /// <summary>
        /// DependencyProperty associated with ViewModel property "lbtuTS_Flood_Fac_var1".
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTS_Flood_Fac_var1_Property = CxvPropertyDeclaration.Register(
                "lbtuTS_Flood_Fac_var1",
                typeof(MMMultifrac_TraSiz_Option_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.TS_FLOOD_FAC.@id"
                }
        );

        /// <summary>
        /// Value provider for ViewModel property "lbtuTS_Flood_Fac_var1", which is associated with "lbtuTS_Flood_Fac" ControlWrapper through variable definition in xml.
        /// </summary>
        public object lbtuTS_Flood_Fac_var1
        {
            get
            {
                // Reads TS_FLOOD_FAC from the Input node and feeds the flooding factor edit on the
                // same grid row as its label.
                return GetValue(lbtuTS_Flood_Fac_var1_Property);
            }
        }
        #endregion

        #region cboFldme2_MultiMap
        /// <summary>
        /// DependencyProperty associated with ViewModel property "cboFldme2_MultiMap".
        /// </summary>
        public static readonly CxvPropertyDeclaration cboFldme2_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cboFldme2_MultiMap",
                typeof(MMMultifrac_TraSiz_Option_ViewModel),

                
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // This variable name is the key that each option's CxvMultiMapValue
                            // refers back to, so renaming it here means renaming it in every
                            // option's Values entry too.
                            Name = "cboFldme2_display",
                            DataPath = "@main.Input.TS_FLOOD_ME2.@id"
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // Display is the fallback text, and DisplayResourceKey selects the
                            // localized string, so the two should describe the same method.
                            Display = "Bulletin 960",
                            DisplayResourceKey = "MMMultifrac_TraSiz_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960",
                            Value = "cboFldme2_MultiMapOption_1",
                            Values =
				            {
					            new CxvMultiMapValue
					            {
						            // Choosing this option writes "B960" into TS_FLOOD_ME2 through
						            // the variable named above; the stored string, not the display
						            // text, is what the data node holds.
						            Variable = "cboFldme2_display",
						            Value = "B960"
					            },
				            },

                        },
                        new CxvMultiMapOption
                        {
                            Display = "Bulletin 960-1",
                            DisplayResourceKey = "MMMultifrac_TraSiz_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1",
                            Value = "cboFldme2_MultiMapOption_2",
                            Values =
				            {
					            new CxvMultiMapValue
					            {
						            // Choosing this option writes "B960-1". Each option's Value
						            // must stay distinct so the combo can map a stored string back
						            // to exactly one entry.
						            Variable = "cboFldme2_display",
						            Value = "B960-1"
					            },
				            },

                        },
                    },
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.GETSFLDME2.@id",
                    },
                }
        );

        /// <summary>
        /// Value provider for ViewModel property "cboFldme2_MultiMap", which is associated with "cboFldme2" ControlWrapper through variable definition in xml.
        /// </summary>
        public object cboFldme2_MultiMap
        {
            get
            {
                // The combo is shown only while the GETSFLDME2 node tests true; when hidden, the
                // stored TS_FLOOD_ME2 value is left as it is.
                return GetValue(cboFldme2_MultiMap_Property);
            }
        }
        #endregion

        #region lbtuTS_Over_Desi_var1
        /// <summary>
        /// DependencyProperty associated with ViewModel property "lbtuTS_Over_Desi_var1".
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTS_Over_Desi_var1_Property = CxvPropertyDeclaration.Register(
                "lbtuTS_Over_Desi_var1",
                typeof(MMMultifrac_TraSiz_Option_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.TS_OVER_DESI.@id"
                }
        );

        /// <summary>
        /// Value provider for ViewModel property "lbtuTS_Over_Desi_var1", which is associated with "lbtuTS_Over_Desi" ControlWrapper through variable definition in xml.
        /// </summary>
        public object lbtuTS_Over_Desi_var1
        {
            get
            {
                // Reads TS_OVER_DESI from the Input node for the over-design edit.
                return GetValue(lbtuTS_Over_Desi_var1_Property);
            }
        }
        #endregion

        #region lbtuTS_Sysfac_var1
        /// <summary>
        /// DependencyProperty associated with ViewModel property "lbtuTS_Sysfac_var1".
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTS_Sysfac_var1_Property = CxvPropertyDeclaration.Register(
                "lbtuTS_Sysfac_var1",
                typeof(MMMultifrac_TraSiz_Option_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.TS_SYSFAC.@id"
                }
        );

        /// <summary>
        /// Value provider for ViewModel property "lbtuTS_Sysfac_var1", which is associated with "lbtuTS_Sysfac" ControlWrapper through variable definition in xml.
        /// </summary>
        public object lbtuTS_Sysfac_var1
        {
            get
            {
                // Reads TS_SYSFAC from the Input node for the system factor edit.
                return GetValue(lbtuTS_Sysfac_var1_Property);
            }
        }
        #endregion

        #region cboTS_Flood_Met_display
        /// <summary>
        /// DependencyProperty associated with ViewModel property "cboTS_Flood_Met_display".
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTS_Flood_Met_display_Property = CxvPropertyDeclaration.Register(
                "cboTS_Flood_Met_display",
                typeof(MMMultifrac_TraSiz_Option_ViewModel),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.StringEnumeration,
                    DataPath = "@main.Input.TS_FLOOD_MET.@id",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.GETSFLDMETH.@id",
                    },
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.SHTSFLDMETH.@id",
                    },
                    DisplayedCase = CxsDisplayedCase.Upper_Case,
                }
        );

        /// <summary>
        /// Value provider for ViewModel property "cboTS_Flood_Met_display", which is associated with "cboTS_Flood_Met" ControlWrapper through variable definition in xml.
        /// </summary>
        public object cboTS_Flood_Met_display
        {
            get
            {
                // Enabling and visibility follow two separate nodes, GETSFLDMETH and SHTSFLDMETH,
                // so the combo can be visible yet disabled. Values are offered as a string
                // enumeration and shown in upper case.
                return GetValue(cboTS_Flood_Met_display_Property);
            }
        }
        #endregion

        #endregion
    }     
}
