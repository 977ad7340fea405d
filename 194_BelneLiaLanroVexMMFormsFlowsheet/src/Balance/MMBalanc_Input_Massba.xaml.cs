/*
 * Tab page code-behind that records which view model type the page uses, then loads its
 * XAML-defined content.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Balance
{
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    using System.Windows;

    [ProgId("MMBalance.MMBalanc_Input_Massba")]
    public partial class MMBalanc_Input_Massba : MMTabPage
    {
        public MMBalanc_Input_Massba()
        {
            // This is assigned before InitializeComponent, so the type is already set when the
            // XAML content loads.
            base.ViewModelType = typeof(MMBalanc_Input_Massba_ViewModel);
            this.InitializeComponent();
        }
    }
}
