/*
 * Code-behind for the form: the constructor records the view-model type and then loads the XAML.
 * ProgId gives the class the COM ProgID MMBalance.MMBalanc_Advanc_Sequen.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Balance
{
    /// <summary>
    /// Interaction logic for MMBalanc_Advanc_Sequen.xaml
    /// </summary>
    [ProgId("MMBalance.MMBalanc_Advanc_Sequen")]
    public partial class MMBalanc_Advanc_Sequen
    {
        public MMBalanc_Advanc_Sequen()
        {
            ViewModelType = typeof(MMBalanc_Advanc_Sequen_ViewModel);
            this.InitializeComponent();
        }
    }
}
