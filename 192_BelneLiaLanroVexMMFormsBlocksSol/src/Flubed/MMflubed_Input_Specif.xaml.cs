/*
 * Declares two WPF tab pages and the view model for the result page. Each page assigns its view
 * model type in its constructor before loading its XAML. The result view model exposes a read-only
 * value read from the main output data path, plus a tab item property that refers to that value.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Flubed
{
    /// <summary>
    /// Interaction logic for MMflubed_Input_Specif.xaml
    /// </summary>

    [
    ProgId("MMFlubed.MMflubed_Input_Specif"),
    ]
    public partial class MMflubed_Input_Specif : MMTabPage
    {

        public MMflubed_Input_Specif()
        {
            // Assigned before InitializeComponent, so the view model type is already set while the
            // XAML loads; the result page keeps the same order.
            this.ViewModelType = typeof(MMflubed_Input_Specif_ViewModel);
            this.InitializeComponent();
        }

    }

    public class MMflubed_Result_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Registered with a data path into the main output, so GASCOMP_ML only has a getter that
        /// reads through GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration GASCOMP_ML_Property = CxvPropertyDeclaration.Register("GASCOMP_ML", typeof(MMflubed_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.GASCOMP_ML" });
        public object GASCOMP_ML { get { return GetValue(GASCOMP_ML_Property);} }

        /// <summary>
        /// The accessible path names the GASCOMP_ML property registered above, so the two strings
        /// need to stay in step.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMflubed_Result_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@GASCOMP_ML" } });
        public object tab3_var { get { return GetValue(tab3_var_Property);} }

    }

    [
    ProgId("MMFlubed.MMflubed_Result"),
    ]
    public partial class MMflubed_Result : MMTabTemplate
    {

        public MMflubed_Result()
        {
            this.ViewModelType = typeof(MMflubed_Result_ViewModel);
            this.InitializeComponent();
        }
}
}
