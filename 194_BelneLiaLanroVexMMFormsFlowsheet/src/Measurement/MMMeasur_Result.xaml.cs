/*
 * Declares a tab template whose view model reads the output tag name and exposes one tab item that
 * refers to it. The template's constructor links the page to that view model.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Measurement
{
    public class MMMeasur_Result_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration tagname_Property =
            CxvPropertyDeclaration.Register(nameof(tagname),
                                            typeof(MMMeasur_Result_ViewModel),
                                            new CxvVariableProperty() {DataPath = "@main.Output.TAGNAME"}
                                           );
        public object tagname
        {
            get { return GetValue(tagname_Property); }
        }

        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab0_var),
                                            typeof(MMMeasur_Result_ViewModel),
                                            new CxvTabItemProperty() {AccessibleDataPaths = {"@tagname"}}
                                           );
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
    }

    [System.Runtime.InteropServices.ProgId("MMMeasur.MMMeasur_Result")]
    public partial class MMMeasur_Result : MMTabTemplate
    {
        public MMMeasur_Result()
        {
            // The view-model type is set before the markup is loaded, the same order the other
            // pages here use.
            this.ViewModelType = typeof(MMMeasur_Result_ViewModel);
            this.InitializeComponent();
        }
    }
}
