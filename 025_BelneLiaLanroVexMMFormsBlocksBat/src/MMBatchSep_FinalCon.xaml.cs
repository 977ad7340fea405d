/*
 * Code-behind for a page derived from BatchSepFlowsheetTemplate that uses
 * MMBatchSep_FinalCon_ViewModel as its view-model type.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;

using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    [ProgId("MMBatchSep.MMBatchSep_FinalCon")]
    public partial class MMBatchSep_FinalCon : BatchSepFlowsheetTemplate
    {
        public MMBatchSep_FinalCon()
        {
            // Set before InitializeComponent, as in the other page, so the markup loads with the
            // type already assigned.
            this.ViewModelType = typeof(MMBatchSep_FinalCon_ViewModel);
            InitializeComponent();
        }

    }
}
