/*
 * Defines a tab page and its view model; the page names the view model type in its constructor
 * before its XAML content is built. The view model exposes ten read-only values, each a static
 * CxvPropertyDeclaration with a DataPath under "@main.Output." and a getter that passes that
 * declaration to the inherited GetValue. All ten paths carry the S- prefix, and they are the same
 * ten S- paths that MMHeatx_Detres_Tbther_ViewModel binds, though mostly under different property
 * names.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;

#pragma warning disable 660,661




namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    ///
    /// ViewModel for MMHeatx_Detres_Shther
    ///
    public class MMHeatx_Detres_Shther_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        ///
        /// Data binding for MMLBUText1_2_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_2_var1", typeof(MMHeatx_Detres_Shther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-FOUL-PERC"
        });
        /// <summary>
        /// This field is registered with this class as owner type, so it is a separate declaration
        /// from the same-named field in MMHeatx_Detres_Tbther_ViewModel, which reads T-FOUL-PERC.
        /// The same property name does not mean the same value across pages.
        /// </summary>
        public object MMLBUText1_2_var1
        {
            get
            {
                // Passing the static field rather than a name string means the lookup uses this
                // class's S-FOUL-PERC declaration.
                return this.GetValue(MMLBUText1_2_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText1_0_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_0_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_0_var1", typeof(MMHeatx_Detres_Shther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-FILM-PERC"
        });
        /// <summary>
        /// Names only partly match the other view model's: S-FILM-PERC sits under 1_0 here but
        /// under 1_13 in the Tbther view model.
        /// </summary>
        public object MMLBUText1_0_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_0_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText11_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText11_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(MMHeatx_Detres_Shther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-FIN-EFF"
        });
        /// <summary>
        /// S-FIN-EFF and S-FIN-CORR use the bare names 11 and 10 here, while the other view model
        /// adds an _1 suffix.
        /// </summary>
        public object MMLBUText11_var1
        {
            get
            {
                return this.GetValue(MMLBUText11_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText10_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText10_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMHeatx_Detres_Shther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-FIN-CORR"
        });
        public object MMLBUText10_var1
        {
            get
            {
                return this.GetValue(MMLBUText10_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText7_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText7_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMHeatx_Detres_Shther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-MAX-FOUL-RES"
        });
        /// <summary>
        /// S-MAX-FOUL-RES is bound to MMLBUText7 here, while MMLBUText7 in the Tbther view model
        /// reads T-THERM-RES. Match a binding to its value by DataPath, not by name.
        /// </summary>
        public object MMLBUText7_var1
        {
            get
            {
                return this.GetValue(MMLBUText7_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText6_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText6_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMHeatx_Detres_Shther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-FOUL-RES"
        });
        /// <summary>
        /// S-FOUL-RES and S-MAX-FOUL-RES are distinct paths, bound to MMLBUText6 and MMLBUText7.
        /// </summary>
        public object MMLBUText6_var1
        {
            get
            {
                return this.GetValue(MMLBUText6_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText5_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText5_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMHeatx_Detres_Shther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-THERM-RES"
        });
        public object MMLBUText5_var1
        {
            get
            {
                return this.GetValue(MMLBUText5_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText4_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText4_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMHeatx_Detres_Shther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-WALL-COEF"
        });
        /// <summary>
        /// No property in this class has a setter, so the view can read these declarations but
        /// never push a value back through them.
        /// </summary>
        public object MMLBUText4_var1
        {
            get
            {
                return this.GetValue(MMLBUText4_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText2_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMHeatx_Detres_Shther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-WALL-TEMP"
        });
        public object MMLBUText2_var1
        {
            get
            {
                return this.GetValue(MMLBUText2_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText1_1_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_1_var1", typeof(MMHeatx_Detres_Shther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-BULK-COEF"
        });
        public object MMLBUText1_1_var1
        {
            get
            {
                // This is the last of the ten getters. Each returns object with no conversion, so
                // formatting is left to whatever binds to it.
                return this.GetValue(MMLBUText1_1_var1_Property);
            }
        }
    }

    ///
    /// Dialog for MMHeatx_Detres_Shther
    ///
    [System.Runtime.InteropServices.ProgIdAttribute("MMHeatx.MMHeatx_Detres_Shther")]
    public partial class MMHeatx_Detres_Shther : BelneLia.LanroVex.MMControls.MMTabPage
    {
    
        public MMHeatx_Detres_Shther()
        {
            // ViewModelType is assigned before InitializeComponent so it is already in place while
            // the page's content is built. Swapping the two lines would leave it unset during that
            // step.
            this.ViewModelType = typeof(MMHeatx_Detres_Shther_ViewModel);
            // InitializeComponent comes from the XAML half of this partial class and builds the
            // page's content.
            InitializeComponent();
        }
    }
}
#pragma warning restore 660,661
