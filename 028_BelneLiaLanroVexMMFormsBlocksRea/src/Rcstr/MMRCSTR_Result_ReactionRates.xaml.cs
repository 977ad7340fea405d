/*
 * Code-behind for a tab page showing reaction rate results; the constructor assigns
 * MMRCSTR_Result_ReactionRates_ViewModel as its view-model type before InitializeComponent loads
 * the XAML.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    [ProgId("MMRcstr.MMRCSTR_Result_ReactionRates")]
    public partial class MMRCSTR_Result_ReactionRates : MMTabPage
    {
        public MMRCSTR_Result_ReactionRates() : base()
        {
            this.ViewModelType = typeof(MMRCSTR_Result_ReactionRates_ViewModel);
            InitializeComponent();
        }
    }
}
