/*
 * Supplies the view model for a blend tab template: one property bound to the BLND entry under
 * @main.CC Nodes, and a tab item property that lists @BLND among its complete data paths, matching
 * the name BLND registered above.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
    public class MMBlend_Mixtur_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration BLND_Property = CxvPropertyDeclaration.Register("BLND", typeof(MMBlend_Mixtur_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.BLND"
        });

        public object BLND
        {
            get
            {
                return GetValue(BLND_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMBlend_Mixtur_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths =
            {
                "@BLND",
            }
        });

        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }
    }

    [System.Runtime.InteropServices.ProgId("MMAssay.MMBlend_Mixtur")]
    public partial class MMBlend_Mixtur : MMTabTemplate
    {
        public MMBlend_Mixtur()
        {
            // The view model type is assigned before InitializeComponent builds the template's
            // XAML content.
            this.ViewModelType = typeof(MMBlend_Mixtur_ViewModel);
            this.InitializeComponent();
        }
    }
}
