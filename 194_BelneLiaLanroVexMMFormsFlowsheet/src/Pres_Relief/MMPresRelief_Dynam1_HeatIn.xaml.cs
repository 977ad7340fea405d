/*
 * Defines the view model and tab page for heat-input settings. Each setting is a static
 * CxvPropertyDeclaration that ties a named property to a data path under @main.Input, and some of
 * them carry an enable test on a node under @main.CC Nodes. Each public property only returns
 * GetValue of its own declaration, so changing a binding means editing the declaration, not the
 * getter. One option group writes one of three codes into OPT_HEATINP. A grid builds one row for
 * each child of TIME, and each row reads that child's TIME and DUTY entries. The tab page's
 * constructor names this view model as its ViewModelType.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using System.Windows.Forms;
using BelneLia.WpfControls.Engineering;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Controls;
using System.Linq;
using System.Windows.Markup;
using BelneLia.LanroVex.Localization;

#region Generated View Model
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    public class MMPresRelief_Dynam1_HeatIn_ViewModel : MMTabPageViewModel
    {
        #region Properties
        /// <summary>
        /// Group box state whose enabled flag comes from a logical test on the OPTVARDUTY node, so
        /// the duty-profile frame is usable only while that node tests true.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraDutyProfile_state_Property = CxvPropertyDeclaration.Register("fraDutyProfile_state", typeof(MMPresRelief_Dynam1_HeatIn_ViewModel), new CxvGroupBoxProperty
        {
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.OPTVARDUTY"
            }
        });

        /// <summary>
        /// Returns the value held for the declaration above. The same one-line getter pattern
        /// repeats for every property in this class and in the row template.
        /// </summary>
        public object fraDutyProfile_state
        {
            get
            {
                return this.GetValue(fraDutyProfile_state_Property);
            }
        }

        /// <summary>
        /// Binds the whole DUTY variable; the grid rows below reach single elements of it through
        /// DUTY.@Row.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDuty_var1_Property = CxvPropertyDeclaration.Register("lbtuDuty_var1", typeof(MMPresRelief_Dynam1_HeatIn_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.DUTY"
        });

        public object lbtuDuty_var1
        {
            get
            {
                return this.GetValue(lbtuDuty_var1_Property);
            }
        }

        /// <summary>
        /// Binds the whole TIME variable, which is also the variable whose children set the grid's
        /// row count.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTime_var1_Property = CxvPropertyDeclaration.Register("lbtuTime_var1", typeof(MMPresRelief_Dynam1_HeatIn_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.TIME"
        });

        public object lbtuTime_var1
        {
            get
            {
                return this.GetValue(lbtuTime_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration grdDutyProf_GridData_Property = CxvPropertyDeclaration.Register("grdDutyProf_GridData", typeof(MMPresRelief_Dynam1_HeatIn_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdDutyProf_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                DataPath = "@main.Input.TIME",
                Name = "Row",
                UseChildId = true,
            },
        });

        public object grdDutyProf_GridData
        {
            get
            {
                return this.GetValue(grdDutyProf_GridData_Property);
            }
        }

        /// <summary>
        /// Option group that maps three display choices onto the single variable OPT_HEATINP.
        /// Choosing option 1, 2 or 3 writes CONSDUTY, HEATSOURCE or VARDUTY. For example, picking
        /// "Calculated from heat source" stores HEATSOURCE. The whole group is enabled by a logical
        /// test on OPTIONHIN.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrHeatInput_MultiMap_Property = CxvPropertyDeclaration.Register("ogrHeatInput_MultiMap", typeof(MMPresRelief_Dynam1_HeatIn_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable
                {
                    // The Variable fields in the option values refer back to this Name, so a
                    // rename must change all three entries below.
                    Name = "ogrHeatInput_OPT_HEATINP",
                    DataPath = "@main.Input.OPT_HEATINP"
                },
            },
            Options =
            {
                new CxvMultiMapOption
                {
                    // DisplayResourceKey names the localized text for this choice, and Display
                    // holds the literal text alongside it.
                    Display = "Constant duty:",
                    DisplayResourceKey = "MMPresRelief_Dynam1_HeatIn_ViewModel__CxvMultiMapOption_Display_Constant_duty_", 
                    Value = "ogrHeatInput_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "ogrHeatInput_OPT_HEATINP",
                            Value = "CONSDUTY"
                        },
                    },      
                },
                new CxvMultiMapOption
                {
                    Display = "Calculated from heat source",
                    DisplayResourceKey = "MMPresRelief_Dynam1_HeatIn_ViewModel__CxvMultiMapOption_Display_Calculated_from_heat_source", 
                    Value = "ogrHeatInput_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "ogrHeatInput_OPT_HEATINP",
                            Value = "HEATSOURCE"
                        },
                    },      
                },
                new CxvMultiMapOption
                {
                    Display = "Time-varying duty profile",
                    DisplayResourceKey = "MMPresRelief_Dynam1_HeatIn_ViewModel__CxvMultiMapOption_Display_Time_varying_duty_profile", 
                    Value = "ogrHeatInput_MultiMapOption_3",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "ogrHeatInput_OPT_HEATINP",
                            Value = "VARDUTY"
                        },
                    },      
                },
            },
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.OPTIONHIN"
            }
        });

        public object ogrHeatInput_MultiMap
        {
            get
            {
                return this.GetValue(ogrHeatInput_MultiMap_Property);
            }
        }

        /// <summary>
        /// HI_DUTY is enabled by the OPTCONSDUTY node test. It stands beside the CONSDUTY choice,
        /// but its enabling follows that node, not the option group directly.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHIDuty_var1_Property = CxvPropertyDeclaration.Register("lbtuHIDuty_var1", typeof(MMPresRelief_Dynam1_HeatIn_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.HI_DUTY",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.OPTCONSDUTY"
            }
        });

        public object lbtuHIDuty_var1
        {
            get
            {
                return this.GetValue(lbtuHIDuty_var1_Property);
            }
        }

        /// <summary>
        /// Group box for the heat-source inputs, enabled by the OPTSOURCE node test, beside the
        /// HEATSOURCE choice.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraHtSource_state_Property = CxvPropertyDeclaration.Register("fraHtSource_state", typeof(MMPresRelief_Dynam1_HeatIn_ViewModel), new CxvGroupBoxProperty
        {
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.OPTSOURCE"
            }
        });

        public object fraHtSource_state
        {
            get
            {
                return this.GetValue(fraHtSource_state_Property);
            }
        }

        /// <summary>
        /// The value bound here is decided by DataPath HI_U; the property name does not name that
        /// variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVesJacketVol_HI_U_Property = CxvPropertyDeclaration.Register("lbtuVesJacketVol_HI_U", typeof(MMPresRelief_Dynam1_HeatIn_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.HI_U"
        });

        public object lbtuVesJacketVol_HI_U
        {
            get
            {
                return this.GetValue(lbtuVesJacketVol_HI_U_Property);
            }
        }

        /// <summary>
        /// Bound to HI_AREA through DataPath, whatever the property name suggests.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVesDiam_HI_AREA_Property = CxvPropertyDeclaration.Register("lbtuVesDiam_HI_AREA", typeof(MMPresRelief_Dynam1_HeatIn_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.HI_AREA"
        });

        public object lbtuVesDiam_HI_AREA
        {
            get
            {
                return this.GetValue(lbtuVesDiam_HI_AREA_Property);
            }
        }

        /// <summary>
        /// Bound to HI_TEMP through DataPath, whatever the property name suggests.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVesLen_HI_TEMP_Property = CxvPropertyDeclaration.Register("lbtuVesLen_HI_TEMP", typeof(MMPresRelief_Dynam1_HeatIn_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.HI_TEMP"
        });

        public object lbtuVesLen_HI_TEMP
        {
            get
            {
                return this.GetValue(lbtuVesLen_HI_TEMP_Property);
            }
        }

        #endregion
        #region Grid Properties
        public class grdDutyProf_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Duty entry of this row's DUTY child, matched to the TIME child by the same id.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDuty_var1_Property = CxvPropertyDeclaration.Register("txtDuty_var1", typeof(grdDutyProf_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.DUTY.@Row"
            });

            public object txtDuty_var1
            {
                get
                {
                    return this.GetValue(txtDuty_var1_Property);
                }
            }

            /// <summary>
            /// Time entry for this row, taken from the same TIME child that created the row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTime_var1_Property = CxvPropertyDeclaration.Register("txtTime_var1", typeof(grdDutyProf_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.TIME.@Row"
            });

            public object txtTime_var1
            {
                get
                {
                    return this.GetValue(txtTime_var1_Property);
                }
            }

        }
        #endregion
    }
}
#endregion

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    /// <summary>
    /// Interaction logic for MMPresRelief_Dynam1_HeatIn.xaml
    /// </summary>
    [ProgId("MMPresRelief.MMPresRelief_Dynam1_HeatIn")]
    public partial class MMPresRelief_Dynam1_HeatIn : MMTabPage
    {
        /// <summary>
        /// Assigns the view model type before InitializeComponent loads the XAML markup.
        /// </summary>
        public MMPresRelief_Dynam1_HeatIn()
        {
            this.ViewModelType = typeof(MMPresRelief_Dynam1_HeatIn_ViewModel);
            this.InitializeComponent();
        }
    }
}
