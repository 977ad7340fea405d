/*
 * Defines an output tab template for the PT envelope analysis and its view model. The view model
 * registers one variable bound to the output property table and one tab item that lists that
 * variable as accessible. The template's constructor attaches the view model type before loading
 * its XAML.
 */
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_PTEnvelope
{
    /// <summary>
    /// Interaction logic for MMAPr_Anal_PTEn_Out.xaml
    /// </summary>
    public class MMAPr_Anal_PTEn_Out_ViewModel : MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// Create the property declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration accres_Property = CxvPropertyDeclaration.Register("accres", typeof(MMAPr_Anal_PTEn_Out_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.Output.Prop Data.PROPTAB" });

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMAPr_Anal_PTEn_Out_ViewModel),
            new CxvTabItemProperty() { AccessibleDataPaths = { "@accres" } });

        /// <summary>
        /// Both getters are read-only and return untyped values from GetValue.
        /// </summary>
        public object accres { get { return this.GetValue(accres_Property); } }

        public object tab0_var { get { return this.GetValue(tab0_var_Property); } }
    }

    [ProgId("MMAPr_Anal_PTEn.MMAPr_Anal_PTEn_Out")]
    public partial class MMAPr_Anal_PTEn_Out : MMControls.MMTabTemplate
    {
        public MMAPr_Anal_PTEn_Out()
            : base()
        {
            this.ViewModelType = typeof(MMAPr_Anal_PTEn_Out_ViewModel);
            this.InitializeComponent();
        }
    }
}
