/*
 * Shows layer-type results in a grid sized to its tab page, and prints one grid per stream. When
 * printing, it goes through every entry in the view model's Streams collection. For each entry it
 * builds a new results grid bound to that stream's data set, labels it with the stream name and
 * the current header texts, and passes it to PrintHelper. The stream selection changes during this
 * loop and is put back afterwards.
 */
using System.Windows;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;

    using Microsoft.Practices.Unity;
    using BelneLia.EDR.Infrastructure.Interfaces;
    using BelneLia.EDR.Infrastructure;
    using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

    /// <summary>
    /// Interaction logic for OutLayerTypesView.xaml
    /// </summary>
    public partial class OutLayerTypesView : IEDRPrintable, IEDRPrintContent
    {
        public OutLayerTypesView()
        {
            this.InitializeComponent();
            // The handler keeps ATVSpread2 within the tab page's current height and width.
            EDRTabPage.SizeChanged += EDRTabPage_SizeChanged;
        }
        /// <summary>
        /// Called when view is activated
        /// </summary>
        public void LoadPage()
        {
        }


        /// <summary>
        /// called when view is deactivated.
        /// </summary>
        public void UnloadPage()
        {

        }

        /// <summary>
        /// If user wants to print this page, this function will be called.
        /// This function does already implement the printing screens,
        /// so module developers only need to keep their classes consequently
        /// for printing interface purposes.
        /// </summary>
        /// <param name="fixedDocument">to be printed fds</param>
        /// <param name="paperSize">paper size</param>
        /// <param name="printableArea">printable area size</param>
        /// <param name="margin">margin</param>
        /// <param name="landscape">portrait or landscape</param>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // Printing reads everything from the view model, so without one of this type nothing
            // is printed.
            OutLayerTypesViewModel nsvm = this.DataContext as OutLayerTypesViewModel;
            if (nsvm == null)
                return;

            // With no streams, or an empty stream collection, the method returns without adding
            // any pages.
            if (nsvm.Streams == null || nsvm.Streams.SourceCollection == null || nsvm.Streams.SourceCollection.Count <= 0)
                return;

            // Saves the user's selected stream so it can be restored after the loop, which changes
            // the selection for each stream.
            BelneLia.EDR.Infrastructure.CommonViewModel.ImageComboBoxItem selction = nsvm.Streams.Selection;

            string LblSt1BeforePrint = string.Empty;
            string LblSt2BeforePrint = string.Empty;
            for (int i = 0; i < nsvm.Streams.SourceCollection.Count; i++)
            {

                // Each stream gets its own lists and its own PrintHelper.PrintElements call, so
                // each stream's grid is printed as a separate block.
                List<FrameworkElement> outputList = new List<FrameworkElement>();
                List<string> headerList = new List<string>();

                ResultsColumnDataGrid ATVSpread = new ResultsColumnDataGrid();
                // A new grid is printed, not the on-screen ATVSpread2. Its name carries the index,
                // so stream 0 gives "ATVSpread20", and the extra info below refers to it by that
                // name.
                ATVSpread.Name = "ATVSpread2" + i;

                // A separate view model instance builds the grid set-up arguments, using the App
                // of the view model shown on screen.
                OutLayerTypesViewModel nsvmClone = new OutLayerTypesViewModel(nsvm.UnitContainer);

                ATVSpread.DataContext = new EDRResultsColumnDataGridViewModel(
                    nsvmClone.GenerateEDRDataGridViewModelArgsForATVSpread2(nsvm.App), nsvm.App);

                short dataSetNumber = (short)nsvm.Streams.SourceCollection[i].Key;

                // A first key of 0 means the keys are treated as zero-based and shifted by one, so
                // keys 0,1,2 open data sets 1,2,3. Otherwise each key is used as it is.
                if (nsvm.Streams.SourceCollection[0].Key == 0)
                {
                    dataSetNumber++;
                }
                (ATVSpread.DataContext as EDRResultsColumnDataGridViewModel).ChangeDataSet(dataSetNumber);

                // The selection changes before Lbl1, Lbl2, TxtBlock1 and TxtBlock2 are read below,
                // so their texts are taken while this stream is selected.
                nsvm.Streams.Selection = nsvm.Streams.SourceCollection[i];

                outputList.Add(ATVSpread);
                headerList.Add("");

                List<DataGridExtraInfo> extraInfoList = new List<DataGridExtraInfo>();

                LblSt1BeforePrint = string.Empty;
                // Takes the text of the first TextBlock inside Lbl1's DockPanel. Any other content
                // shape leaves the string empty.
                if (this.Lbl1.Content is DockPanel)
                {
                    if ((this.Lbl1.Content as DockPanel).Children != null)
                    {
                        if ((this.Lbl1.Content as DockPanel).Children.Count > 0)
                        {
                            if ((this.Lbl1.Content as DockPanel).Children[0] is TextBlock)
                            {
                                LblSt1BeforePrint = ((this.Lbl1.Content as DockPanel).Children[0] as TextBlock).Text;
                            }
                        }
                    }
                }

                LblSt2BeforePrint = string.Empty;
                if (this.Lbl2.Content is DockPanel)
                {
                    if ((this.Lbl2.Content as DockPanel).Children != null)
                    {
                        if ((this.Lbl2.Content as DockPanel).Children.Count > 0)
                        {
                            if ((this.Lbl2.Content as DockPanel).Children[0] is TextBlock)
                            {
                                LblSt2BeforePrint = ((this.Lbl2.Content as DockPanel).Children[0] as TextBlock).Text;
                            }
                        }
                    }
                }


                {
                    // The label puts the stream name on its first line and both label and value
                    // pairs on the second. No rows or columns are frozen.
                    DataGridExtraInfo grdDataGridExtraInfo = new DataGridExtraInfo()
                    {
                        Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 },
                        DataGridName = ATVSpread.Name,

                        CopiedDataGrid = true,

                        Label =
                        nsvm.Streams.SourceCollection[i].Value + "\r\n" +
                        LblSt1BeforePrint + "     " + TxtBlock1.Text + "               " + LblSt2BeforePrint + "     " + TxtBlock2.Text
                    };
                    extraInfoList.Add(grdDataGridExtraInfo);
                }

                PrintHelper.PrintElements(outputList, headerList, "Layer Types", fixedDocument, paperSize, printableArea, margin, extraInfoList);
            }

            // Restores the selection saved before the loop.
            nsvm.Streams.Selection = selction;
        }

        private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The handler reserves 101 units of height and 20 of width. A size too small for that
            // leaves the previous maximum unchanged, so a height of 80 changes nothing, while a
            // height of 601 gives a MaxHeight of 500.
            if (e.NewSize.Height - 101 > 0) {
                this.ATVSpread2.MaxHeight = e.NewSize.Height - 101;
            }
            
            if (e.NewSize.Width - 20 > 0) {
                this.ATVSpread2.MaxWidth = e.NewSize.Width - 20;
            }
        }
    }
}
