/*
 * Binds a result tab template to output values and two parameters, and groups the outputs into two
 * tabs. Three variable properties read paths under @main.Results.Output, and two more take their
 * values from parameters named visctype and my_visc. Two tab-item properties list which of those
 * property names each tab may reach. The page derives from MMTabTemplate rather than MMTabPage and
 * sets its view-model type before loading the markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.CodeDom.Compiler;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization
{
    /// <summary>
    /// Interaction logic for MMPCCalc_Result.xaml
    /// </summary>
    public class MMPCCalc_Result_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration kvisc_Property = CxvPropertyDeclaration.Register("kvisc", typeof(MMPCCalc_Result_ViewModel),
          new CxvVariableProperty()
          {
                   DataPath = "@main.Results.Output.KVISC"}
          );
        public object kvisc
        {
          get { return GetValue(kvisc_Property); }
        }
          
        public static readonly CxvPropertyDeclaration visc_Property = CxvPropertyDeclaration.Register("visc", typeof(MMPCCalc_Result_ViewModel),
          new CxvVariableProperty()
          {
                   DataPath = "@main.Results.Output.VISC"}
          );
        public object visc
        {
          get { return GetValue(visc_Property); }
        }
          
        /// <summary>
        /// The path segment Prop Data contains a space and is used exactly as written.
        /// </summary>
        public static readonly CxvPropertyDeclaration PPPROP_Property = CxvPropertyDeclaration.Register("PPPROP", typeof(MMPCCalc_Result_ViewModel),
          new CxvVariableProperty()
          {
                   DataPath = "@main.Results.Output.Prop Data.PPPROP"}
          );
        public object PPPROP
        {
          get { return GetValue(PPPROP_Property); }
        }
          
        /// <summary>
        /// Takes its value from a parameter named visctype instead of a data path, so it declares
        /// no DataPath.
        /// </summary>
        public static readonly CxvPropertyDeclaration visctype_Property = CxvPropertyDeclaration.Register("visctype", typeof(MMPCCalc_Result_ViewModel),
          new CxvParameterProperty(){ Parameter = "visctype" }
          );
        public object visctype
        {
          get { return GetValue(visctype_Property); }
        }
          
        public static readonly CxvPropertyDeclaration my_visc_Property = CxvPropertyDeclaration.Register("my_visc", typeof(MMPCCalc_Result_ViewModel),
          new CxvParameterProperty(){ Parameter = "my_visc" }
          );
        public object my_visc
        {
          get { return GetValue(my_visc_Property); }
        }
          
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPCCalc_Result_ViewModel),
            new CxvTabItemProperty() { AccessibleDataPaths = { "@PPPROP" } }
          );
        public object tab1_var
        {
          get { return GetValue(tab1_var_Property); }
        }
          
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPCCalc_Result_ViewModel),
            new CxvTabItemProperty() { AccessibleDataPaths = { "@kvisc", "@visc" } }
          );
        public object tab2_var
        {
          get { return GetValue(tab2_var_Property); }
        }
          
    }
    
    [global::System.Runtime.InteropServices.ProgIdAttribute("MMADASet.MMPCCalc_Result")]
    public partial class MMPCCalc_Result : MMTabTemplate
    {
        public MMPCCalc_Result()
        {
            ViewModelType = typeof(MMPCCalc_Result_ViewModel);
            InitializeComponent();
        }
    }
}
