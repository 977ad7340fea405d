/*
 * Tab page that shows a resonance analysis grid and prints one freshly built results grid for each
 * shell. For shell type 10 it makes a second pass, so each shell is printed twice, once per leg.
 * Every printed grid gets its own grid view model, so switching its data set leaves the on-screen
 * grid alone. Each grid goes to the shared print helper in its own call on the same document, with
 * its caption carried in the grid's extra info. On resize, the on-screen grid's maximum size stays
 * inside the view with fixed margins.
 */
using BelneLia.EDR.Infrastructure;
using PrintHelper = BelneLia.EDR.Infrastructure.PrintHelper;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure.Utility;
using System.Windows;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for ResonanceAnalysisView.xaml
    /// </summary>
    public partial class ResonanceAnalysisView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage, BelneLia.EDR.Infrastructure.Interfaces.IEDRPrintContent
    {
        public ResonanceAnalysisView()
        {
            this.InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(ResonanceAnalysisView_SizeChanged);
        }

        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, System.Windows.Size paperSize, System.Windows.Rect printableArea, Thickness? margin, bool landscape)
        {

            ResonanceAnalysisViewModel viewModel = DataContext as ResonanceAnalysisViewModel;

            // Nothing is printed without this view model or when there are no shells.
            if (viewModel == null)
                return;

            if (viewModel.shells == null || viewModel.shells.SourceCollection == null ||
                viewModel.shells.SourceCollection.Count <= 0)
                return;

            // repeat is the number of passes over the shells: 2 when ShlType equals 10, otherwise
            // 1.
            int repeat = 1;
            bool isTypeJ = false;
            if (viewModel.App.ResultScalars["ShlType"].get_Value("").Equals(10))
            {
                repeat = 2;
                isTypeJ = true;
            }

            for (int jj = 0; jj < repeat; jj++)
            {
                for (int ii = 0; ii < viewModel.shells.SourceCollection.Count; ii++)
                {
                    List<System.Windows.FrameworkElement> printElements = new List<FrameworkElement>();
                    List<string> captionElements = new List<string>();

                    BelneLia.EDR.Infrastructure.CommonControls.DataGrids.ResultsRowDataGrid printgrdbResAnalysis = new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.ResultsRowDataGrid();
                    printgrdbResAnalysis.Name = "grdbResAnalysis" + ii;

                    // A temporary view model with a null second argument, used only to produce the
                    // row grid arguments from the app.
                    var tempViewModel = new ResonanceAnalysisViewModel(viewModel.UnitContainer, null);

                    //very important, needed to change context for this printing grid, otherwise, 
                    //malfunctions can happen.
                    printgrdbResAnalysis.DataContext = new ResAnalysisGridViewModel(tempViewModel.GenerateEDRRowDataGridViewModelArgs(viewModel.App));

                    // The data set index starts from the shell's key.
                    int index = viewModel.shells.SourceCollection[ii].Key;

                    if (viewModel.App.ResultScalars["ShlType"].get_Value("").Equals(10))
                    {
                        int serialNum = 1;
                        if (int.TryParse(viewModel.App.ResultScalars["ShlSerNum"].get_Value("").ToString(), out int intTemp))
                        {
                            serialNum = intTemp;
                        }
                        // On the second pass the index is offset by the serial number. For
                        // example, key 3 with ShlSerNum 4 gives 3 on pass 0 and 7 on pass 1. If
                        // ShlSerNum does not parse as an int, the offset is 1, so the same key
                        // gives 4.
                        index = serialNum * jj + index;
                    }
                    (printgrdbResAnalysis.DataContext as ResAnalysisGridViewModel).ChangeDataSet((short)index);

                    List<BelneLia.EDR.Infrastructure.DataGridExtraInfo> dataGridsExtraInfo = new List<DataGridExtraInfo>();
                    string caption = "";
                    if (isTypeJ)
                    {
                        // Shell and leg share the first line, split by a tab, with the resonance
                        // label on the next line. Legs are indexed by pass number, so legs needs
                        // at least as many entries as there are passes.
                        caption = txbShellNumber.Text + " " + viewModel.shells.SourceCollection[ii].Value + "\t" + txbLegNumber.Text + " " + 
                            viewModel.legs.SourceCollection[jj].Value + "\n" + txbResonanceAnalysis.Text;
                    }
                    else
                    {
                        caption = txbShellNumber.Text + " " + viewModel.shells.SourceCollection[ii].Value + "\n" + txbResonanceAnalysis.Text;
                    }
                    // DataGridName links this info to the grid through the per-shell name set
                    // above. No rows or columns are frozen.
                    DataGridExtraInfo dataGridExtraInfo = new DataGridExtraInfo()
                    {

                        Frozen = new FrozenInfo()
                        {
                            FrozenRows = 0,
                            FrozenColumns = 0
                        },
                        DataGridName = printgrdbResAnalysis.Name,
                        CopiedDataGrid = true,
                        FormViewModelName = "ResonanceAnalysisViewModel",
                        Label = caption
                    };

                    dataGridsExtraInfo.Add(dataGridExtraInfo);

                    printElements.Add(printgrdbResAnalysis);
                    // The real caption travels in the extra info Label, so the element caption is
                    // left empty.
                    captionElements.Add("");

                    PrintHelper.PrintElements(printElements, captionElements, (DataContext as FormTabViewModelBase).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, dataGridsExtraInfo);
                }
            }

        }

        private void ResonanceAnalysisView_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            // Keeps 20 units of width and 100 of height free beside the grid. When the new size is
            // at or below those margins, the previous limit is left as it was.
            if (e.NewSize.Width > 20)
            {
                this.grdbResAnalysis.MaxWidth = e.NewSize.Width - 20;
            }
            if (e.NewSize.Height > 100)
            {
                this.grdbResAnalysis.MaxHeight = e.NewSize.Height - 100;
            }
        }
    }
}
