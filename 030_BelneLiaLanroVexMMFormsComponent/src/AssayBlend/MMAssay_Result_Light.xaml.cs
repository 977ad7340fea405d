/*
 * Exposes read-only values for an assay result tab: six scalar outputs and a grid of per-row
 * values, each bound by a data path under @main.Output. Every property pairs a static
 * CxvPropertyDeclaration, registered once against the owning view model type, with a getter that
 * returns GetValue for that declaration, so no instance fields hold values here. The grid property
 * is a vector whose index basis, named y, takes its data path from @main.Output.TLVCONC. The
 * nested item template's paths end in .@y, so each row reads TLVCONC, MOLEFRAC and MASSFRAC at the
 * same index. MMAssay_Result_Light assigns this view model type before loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
    public class MMAssay_Result_Light_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Total mole fraction from TOT_MOL_FRAC; the registered name string repeats the property
        /// name, and the property has only a getter, so this class offers no way to set the value.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtMoleFracTotla_TOT_MOL_FRAC_Property = CxvPropertyDeclaration.Register("txtMoleFracTotla_TOT_MOL_FRAC", typeof(MMAssay_Result_Light_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.TOT_MOL_FRAC"
        });

        public object txtMoleFracTotla_TOT_MOL_FRAC
        {
            get
            {
                return GetValue(txtMoleFracTotla_TOT_MOL_FRAC_Property);
            }
        }

        /// <summary>
        /// Total weight percent from TOT_WT_PCT, declared the same way as the mole fraction total.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtWtPctTotla_TOT_WT_PCT_Property = CxvPropertyDeclaration.Register("txtWtPctTotla_TOT_WT_PCT", typeof(MMAssay_Result_Light_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.TOT_WT_PCT"
        });

        public object txtWtPctTotla_TOT_WT_PCT
        {
            get
            {
                return GetValue(txtWtPctTotla_TOT_WT_PCT_Property);
            }
        }

        /// <summary>
        /// Total volume percent, read from the output path TOT_LV_PCT.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtVolPctTotal_TOT_LV_PCT_Property = CxvPropertyDeclaration.Register("txtVolPctTotal_TOT_LV_PCT", typeof(MMAssay_Result_Light_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.TOT_LV_PCT"
        });

        public object txtVolPctTotal_TOT_LV_PCT
        {
            get
            {
                return GetValue(txtVolPctTotal_TOT_LV_PCT_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuMW_MW_Property = CxvPropertyDeclaration.Register("lbtuMW_MW", typeof(MMAssay_Result_Light_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.MW2"
        });

        public object lbtuMW_MW
        {
            get
            {
                return GetValue(lbtuMW_MW_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuDensity_DENSITY_Property = CxvPropertyDeclaration.Register("lbtuDensity_DENSITY", typeof(MMAssay_Result_Light_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.DENSITY2"
        });

        public object lbtuDensity_DENSITY
        {
            get
            {
                return GetValue(lbtuDensity_DENSITY_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuAPIGrav_API_Property = CxvPropertyDeclaration.Register("lbtuAPIGrav_API", typeof(MMAssay_Result_Light_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.API2"
        });

        public object lbtuAPIGrav_API
        {
            get
            {
                return GetValue(lbtuAPIGrav_API_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuSpecGrav_SG_Property = CxvPropertyDeclaration.Register("lbtuSpecGrav_SG", typeof(MMAssay_Result_Light_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.SG2"
        });

        public object lbtuSpecGrav_SG
        {
            get
            {
                return GetValue(lbtuSpecGrav_SG_Property);
            }
        }

        public static readonly CxvPropertyDeclaration grdAssay_GridData_Property = CxvPropertyDeclaration.Register("grdAssay_GridData", typeof(MMAssay_Result_Light_ViewModel), new CxvVectorProperty()
        {
            ItemType = typeof(grdAssay_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis()
            {
                Name = "y",
                DataPath = "@main.Output.TLVCONC",
                UseChildId = true
            }
        });
        public object grdAssay_GridData
        {
            get
            {
                return GetValue(grdAssay_GridData_Property);
            }
        }

        public class grdAssay_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Volume concentration for the row, exposed as Real; txtVolPct_TLVCONC below reads the
            /// same path without ExposeAs, so two properties of one row read the same source value,
            /// one with a declared Real type and one without.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_TLVCONC_Property = CxvPropertyDeclaration.Register("MMTextBox1_TLVCONC", typeof(grdAssay_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Real,
                DataPath = "@main.Output.TLVCONC.@y"
            });

            public object MMTextBox1_TLVCONC
            {
                get
                {
                    return GetValue(MMTextBox1_TLVCONC_Property);
                }
            }

            /// <summary>
            /// Mole fraction at the row's index y.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtMoleFrac_MOLEFRAC_Property = CxvPropertyDeclaration.Register("txtMoleFrac_MOLEFRAC", typeof(grdAssay_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.MOLEFRAC.@y"
            });

            public object txtMoleFrac_MOLEFRAC
            {
                get
                {
                    return GetValue(txtMoleFrac_MOLEFRAC_Property);
                }
            }

            /// <summary>
            /// Reads MASSFRAC at index y, though the property name speaks of weight percent.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtWtPct_MASSFRAC_Property = CxvPropertyDeclaration.Register("txtWtPct_MASSFRAC", typeof(grdAssay_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.MASSFRAC.@y"
            });

            public object txtWtPct_MASSFRAC
            {
                get
                {
                    return GetValue(txtWtPct_MASSFRAC_Property);
                }
            }

            public static readonly CxvPropertyDeclaration txtVolPct_TLVCONC_Property = CxvPropertyDeclaration.Register("txtVolPct_TLVCONC", typeof(grdAssay_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.TLVCONC.@y"
            });

            public object txtVolPct_TLVCONC
            {
                get
                {
                    return GetValue(txtVolPct_TLVCONC_Property);
                }
            }

            public grdAssay_GridData_ItemTemplate()
            {
            }
        }
    }

    [System.Runtime.InteropServices.ProgId("MMAssay.MMAssay_Result_Light")]
    public partial class MMAssay_Result_Light : MMTabPage
    {
        public MMAssay_Result_Light()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the XAML-declared content is created.
            this.ViewModelType = typeof(MMAssay_Result_Light_ViewModel);
            this.InitializeComponent();
        }
    }
}
