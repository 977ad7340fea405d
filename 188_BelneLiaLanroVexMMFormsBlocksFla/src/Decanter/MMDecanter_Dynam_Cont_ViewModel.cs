/*
 * View model exposing two check-box values, each registered once as a static declaration and read
 * through a getter that asks the base class for that declaration's current value.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter
{
    public class MMDecanter_Dynam_Cont_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Boolean bound to LEVEL2CONT under the main input node, stored as YES or NO with a
        /// default of true; LEVELCONT below is configured the same way.
        /// </summary>
        public static readonly CxvPropertyDeclaration ChkDynContll_level2cont_Property = CxvPropertyDeclaration.Register(
            nameof(ChkDynContll_level2cont),
            typeof(MMDecanter_Dynam_Cont_ViewModel),
            new CxvBooleanProperty {DataPath = "@main.Input.LEVEL2CONT", TrueValue = "YES", FalseValue = "NO", DefaultValue = true});

        public object ChkDynContll_level2cont => GetValue(ChkDynContll_level2cont_Property);

        public static readonly CxvPropertyDeclaration ChkDynContl_levelcont_Property = CxvPropertyDeclaration.Register(
            nameof(ChkDynContl_levelcont),
            typeof(MMDecanter_Dynam_Cont_ViewModel),
            new CxvBooleanProperty {DataPath = "@main.Input.LEVELCONT", TrueValue = "YES", FalseValue = "NO", DefaultValue = true});

        public object ChkDynContl_levelcont => GetValue(ChkDynContl_levelcont_Property);
    }
}
