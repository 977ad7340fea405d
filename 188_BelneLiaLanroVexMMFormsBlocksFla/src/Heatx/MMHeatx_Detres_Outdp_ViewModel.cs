/*
 * Declares the view model for a results tab that shows twelve values read from paths under
 * @main.Output. Each value has a static CxvVariableProperty declaration registered with this class
 * as owner, and a get-only property that returns it through GetValue, typed as object. Nothing is
 * written back and the constructor is empty. Changing what the tab shows means editing a
 * declaration and its property together, keeping the registered string equal to the property name.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    public partial class MMHeatx_Detres_Outdp_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Declarations run from MMLBUText13 down to MMLBUText1, and no MMLBUText2 is declared; a
        /// XAML binding needs a name that appears here exactly.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property = CxvPropertyDeclaration.Register("MMLBUText13_var1", typeof(MMHeatx_Detres_Outdp_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.O-FACE-V"});
        public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property = CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof(MMHeatx_Detres_Outdp_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.O-GROUND-DP"});
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(MMHeatx_Detres_Outdp_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.O-BNDL-IN-V"});
        /// <summary>
        /// O-BNDL-IN-V, O-BNDL-OUT-V and O-BNDL-MID-V differ only in their middle segment, so a
        /// slip in one of these strings points a label at another output without any compile error.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMHeatx_Detres_Outdp_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.O-BNDL-OUT-V"});
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMHeatx_Detres_Outdp_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.O-BNDL-MID-V"});
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMHeatx_Detres_Outdp_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.O-LOUVRE-DP"});
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMHeatx_Detres_Outdp_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.O-STM-CO-DP"});
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMHeatx_Detres_Outdp_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.O-FAN-GRD-DP"});
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMHeatx_Detres_Outdp_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.O-HAIL-SC-DP"});
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMHeatx_Detres_Outdp_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.O-FAN-DP"});
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMHeatx_Detres_Outdp_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.O-BUNDLE-DP"});
        /// <summary>
        /// Static field initializers run in textual order once per type, so this is the last
        /// declaration registered before any instance is created.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMHeatx_Detres_Outdp_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.O-CLEAN-DP"});


        /// <summary>
        /// Property order mirrors the declarations. Each getter passes its own static field to
        /// GetValue, so pairing a getter with the wrong field silently shows a different output.
        /// </summary>
        public object MMLBUText13_var1
        {
            get
            {
                return this.GetValue(MMLBUText13_var1_Property);
            }
        }


        public object MMLBUText12_var1
        {
            get
            {
                return this.GetValue(MMLBUText12_var1_Property);
            }
        }


        public object MMLBUText11_var1
        {
            get
            {
                return this.GetValue(MMLBUText11_var1_Property);
            }
        }


        public object MMLBUText10_var1
        {
            get
            {
                return this.GetValue(MMLBUText10_var1_Property);
            }
        }


        /// <summary>
        /// Same name as a property in MMHeatx_Detres_Fan_ViewModel, but registered with this class
        /// as owner and reading O-BNDL-MID-V instead.
        /// </summary>
        public object MMLBUText9_var1
        {
            get
            {
                return this.GetValue(MMLBUText9_var1_Property);
            }
        }


        public object MMLBUText8_var1
        {
            get
            {
                return this.GetValue(MMLBUText8_var1_Property);
            }
        }


        public object MMLBUText7_var1
        {
            get
            {
                return this.GetValue(MMLBUText7_var1_Property);
            }
        }


        public object MMLBUText6_var1
        {
            get
            {
                return this.GetValue(MMLBUText6_var1_Property);
            }
        }


        public object MMLBUText5_var1
        {
            get
            {
                return this.GetValue(MMLBUText5_var1_Property);
            }
        }


        public object MMLBUText4_var1
        {
            get
            {
                return this.GetValue(MMLBUText4_var1_Property);
            }
        }


        public object MMLBUText3_var1
        {
            get
            {
                return this.GetValue(MMLBUText3_var1_Property);
            }
        }


        public object MMLBUText1_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }

        /// <summary>
        /// Empty; no instance state is set up, because all values come from the static
        /// declarations.
        /// </summary>
        public MMHeatx_Detres_Outdp_ViewModel()
        {
        }
    }
}
