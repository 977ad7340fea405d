/*
 * Shows a block's stream material results as a printable tab page. The page binds to its view
 * model type, then builds print pages from the grdStreams grid under a header naming the block id
 * read from that view model.
 */
#region Imported Codes

using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
#endregion

namespace BelneLia.LanroVex.MMForms.Results_Summary.BlkStream_Sum
{
    [System.Runtime.InteropServices.ProgId("MMBlkStrSum.MMBlkStrSum_Summar_Materi")]
    public partial class MMBlkStrSum_Summar_Materi : MMTabPage
    {
        public MMBlkStrSum_Summar_Materi()
        {
            this.ViewModelType = typeof(MMBlkStrSum_Summar_Materi_ViewModel);
            InitializeComponent();
        }

        public override bool CanPrint
        {
            get { return true; }
        }

        public override System.Collections.Generic.IEnumerable<System.Windows.FrameworkElement> GeneratePrintPages(System.Windows.Size availablePrintSize)
        {
            var blockId = string.Empty;
            if (this.ViewModel != null)
            {
                // If the id is missing or is not a string, the as-cast gives null, which
                // string.Format renders as empty, as it does when there is no view model: the
                // header then reads "Block  Stream Results Material".
                blockId = this.ViewModel.ExpandDataPathAndGet("@main", "id") as string;
            }

            var pageHeader = string.Format("Block {0} Stream Results Material", blockId);
            return GenericScrollAreaPrinter.GenerateGenericPrintPages(this, grdStreams, availablePrintSize, 0, 1, pageHeader, true, false);
        }
    }
}
