/*
 * Binds the two edits on the options tab, lbtuSCALE_0 and lbtuWEIGHT_0, to the SCALE and WEIGHT
 * inputs under @main.Input. Both are plain variable properties with no ExposeAs code. Their
 * getters only read GetValue, and no setter is declared here.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_Design_Option_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration lbtuSCALE_0_var1_Property = CxvPropertyDeclaration.Register("lbtuSCALE_0_var1", typeof(MMRadfrac_Design_Option_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.SCALE.@id" });
        public object lbtuSCALE_0_var1
        {
            get
            {
                return GetValue(lbtuSCALE_0_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuWEIGHT_0_var1_Property = CxvPropertyDeclaration.Register("lbtuWEIGHT_0_var1", typeof(MMRadfrac_Design_Option_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.WEIGHT.@id" });
        public object lbtuWEIGHT_0_var1
        {
            get
            {
                return GetValue(lbtuWEIGHT_0_var1_Property);
            }
        }

    }
}
