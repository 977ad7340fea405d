/*
 * Code-behind for the binary analysis input variables tab; the constructor sets
 * MMAnalysis_Bi_Inp_Variabl_ViewModel as the page's view model type and then loads the markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary
{
    [ProgId("MMAnalysis_Bi.MMAnalysis_Bi_Inp_Variabl")]
    public partial class MMAnalysis_Bi_Inp_Variabl : MMTabPage, IComponentConnector
    {
        public MMAnalysis_Bi_Inp_Variabl()
        {
            this.ViewModelType = typeof(MMAnalysis_Bi_Inp_Variabl_ViewModel);
            this.InitializeComponent();
        }
    }
}
