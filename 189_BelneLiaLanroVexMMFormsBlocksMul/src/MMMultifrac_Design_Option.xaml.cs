/*
 * Defines an options tab page and its view model, which exposes two read-only values, each
 * registered with a data path under the main input. The page constructor names that view-model
 * type and then loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using System.Windows.Controls.Primitives;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_Design_Option_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMLBUText2_display_Property = CxvPropertyDeclaration.Register(
            "MMLBUText2_display", typeof(MMMultifrac_Design_Option_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.WEIGHT.@id"
            });
        /// <summary>
        /// Getter only: the value always comes through GetValue from the declaration above, and
        /// nothing in this class sets it.
        /// </summary>
        public object MMLBUText2_display { get { return GetValue(MMLBUText2_display_Property); } }
        /// <summary>
        /// Same pattern as above, but reading the SCALE input path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_display_Property = CxvPropertyDeclaration.Register(
            "MMLBUText1_display", typeof(MMMultifrac_Design_Option_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.SCALE.@id"
            });
        public object MMLBUText1_display { get { return GetValue(MMLBUText1_display_Property); } }
    }

    /// <summary>
    /// Interaction logic for MMMultifrac_Design_Option.xaml
    /// </summary>
    [ProgId("MMMultifrac.MMMultifrac_Design_Option")]  
    public partial class MMMultifrac_Design_Option : MMTabPage
    {
        public MMMultifrac_Design_Option()
        {
           ViewModelType = typeof(MMMultifrac_Design_Option_ViewModel);
			InitializeComponent();

        }
    }
}
