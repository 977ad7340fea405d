/*
 * Declares the view model for the fan results tab. Six static declarations bind names to paths
 * under @main.Output, and a matching get-only property returns each value through GetValue. There
 * are no setters and no constructor logic, so these values are only read here.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    public partial class MMHeatx_Detres_Fan_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each registered name equals the property that reads it, and the owner type is this
        /// class, so the same MMLBUText names in MMHeatx_Detres_Outdp_ViewModel are separate
        /// registrations with a different owner and different paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMHeatx_Detres_Fan_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.F-FAN-EFF"});
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMHeatx_Detres_Fan_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.F-BRAKE-PWR"});
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMHeatx_Detres_Fan_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.F-BRAKE-AIRIN"});
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMHeatx_Detres_Fan_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.BAY-UNIT"});
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMHeatx_Detres_Fan_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.FAN-BAY"});
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMHeatx_Detres_Fan_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.TOT-FPWR"});


        public object MMLBUText5_var1
        {
            get
            {
                return this.GetValue(MMLBUText5_var1_Property);
            }
        }


        public object MMLBUText1_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }


        public object MMLBUText6_var1
        {
            get
            {
                return this.GetValue(MMLBUText6_var1_Property);
            }
        }


        public object MMLBUText7_var1
        {
            get
            {
                return this.GetValue(MMLBUText7_var1_Property);
            }
        }


        public object MMLBUText8_var1
        {
            get
            {
                return this.GetValue(MMLBUText8_var1_Property);
            }
        }


        public object MMLBUText9_var1
        {
            get
            {
                return this.GetValue(MMLBUText9_var1_Property);
            }
        }

        /// <summary>
        /// Empty; every value this class exposes comes through the static declarations above.
        /// </summary>
        public MMHeatx_Detres_Fan_ViewModel()
        {
        }
    }
}
