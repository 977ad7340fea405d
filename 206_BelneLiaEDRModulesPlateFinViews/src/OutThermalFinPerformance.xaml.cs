/*
 * Prints the fin performance page into a fixed document, one section per stream. The first section
 * uses the on-screen grid ATVSpread2 after moving the stream selection to the first stream. Each
 * further stream gets a newly built results grid bound to a new view model whose data set is
 * switched to match that stream. Every section pairs a fresh copy of the description grid with one
 * data grid, and each PrintHelper.PrintElements call adds one section. With more than one stream,
 * the earlier selection is put back at the end.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for OutThermalFinPerformance.xaml
    /// </summary>
    public partial class OutThermalFinPerformanceView : EDRTabPage, IEDRPrintable
    {
        public OutThermalFinPerformanceView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Any page-specific initialization.
        /// </summary>
        public void LoadPage()
        { }

        /// <summary>
        /// Any page-specific cleanup.
        /// </summary>
        public void UnloadPage()
        { }

        #region IEDRPrintable Members
        /// <summary>
        /// The landscape flag is not used here; layout comes from paperSize, printableArea and
        /// margin, which are passed straight to PrintHelper.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            var vm = (this.DataContext as OutThermalFinPerformanceViewModel);
            if (vm == null) return;

            // Nothing is printed without a view model or without streams, since the first stream
            // is read below.
            if (vm.Streams == null || vm.Streams.SourceCollection == null || vm.Streams.SourceCollection.Count <= 0) return;

            // The current selection is kept so it can be restored after the extra streams are
            // printed.
            var oldSelectedStream = vm.Streams.Selection;
            if (oldSelectedStream.Key != vm.Streams.SourceCollection[0].Key)
            {
                // ATVSpread2 shows whichever stream is selected, so this makes the first section
                // print the first stream.
                vm.Streams.Selection = vm.Streams.SourceCollection[0];
            }

            var elements = new List<FrameworkElement>();
            var captions = new List<string>();

            // add the description grid
            Grid descGrid = GenerateDescriptionGrid();

            elements.Add(descGrid);

            // add the spread
            elements.Add(ATVSpread2);

            // Captions are matched to elements by position, so one empty caption goes in for each
            // element.
            captions.Add("");
            captions.Add("");

            var extras = new List<DataGridExtraInfo>();

            // Only the data grid gets extra info, found by its Name and labelled with the first
            // stream's Value.
            DataGridExtraInfo dgInfo = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo(),
                DataGridName = ATVSpread2.Name,
                Label = vm.Streams.SourceCollection[0].Value               
            };

            extras.Add(dgInfo);

            PrintHelper.PrintElements(elements, captions, "Fin Performance", fixedDocument, paperSize, printableArea, margin, extras);


            // need to add in other spreadsheets
            if (vm.Streams.SourceCollection.Count > 1)
            {
                // Later streams cannot reuse the on-screen grid, so each gets its own grid and
                // view model.
                for (int ctr = 1; ctr < vm.Streams.SourceCollection.Count; ctr++)
                {
                    //Create the elements list
                    elements = new List<FrameworkElement>();
                    captions = new List<string>();

                    // Create the object
                    var spread = new ResultsColumnDataGrid();
                    // The extra info finds its grid by DataGridName, so each copy gets its own
                    // name; for ctr 2 it is ATVSpread22.
                    spread.Name = "ATVSpread2" + ctr;
                    
                    OutThermalFinPerformanceViewModel vm1 = new OutThermalFinPerformanceViewModel(vm.UnitContainer);
                    spread.DataContext = new EDRResultsColumnDataGridViewModel(vm1.GenerateEDRDataGridViewModelArgsForSpreadFin3(vm.App), vm.App);

                    //Change the selection
                    short seletedKey = (short)vm.Streams.SourceCollection[ctr].Key;
                    // When the first key is 0, the data set number is one above the stream key;
                    // with keys 0, 1, 2 the stream at index 1 loads data set 2.
                    if (vm.Streams.SourceCollection[0].Key == 0)
                        seletedKey++;

                    (spread.DataContext as EDRResultsColumnDataGridViewModel).ChangeDataSet(seletedKey);

                    // The shared selection follows the stream being printed.
                    vm.Streams.Selection = vm.Streams.SourceCollection[ctr];

                    extras = new List<DataGridExtraInfo>();

                    dgInfo = new DataGridExtraInfo()
                    {
                        Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 }, //Row displays are not frozen
                        DataGridName = spread.Name,
                        CopiedDataGrid = true,
                        Label = vm.Streams.SourceCollection[ctr].Value
                    };

                    extras.Add(dgInfo);

                    // add the description grid
                    descGrid = GenerateDescriptionGrid();

                    elements.Add(descGrid);
                    elements.Add(spread);

                    captions.Add("");
                    captions.Add("");

                    PrintHelper.PrintElements(elements, captions, "Fin Performance", fixedDocument, paperSize, printableArea, margin, extras);


                }
                // The selection is restored only on this multi-stream path.
                vm.Streams.Selection = oldSelectedStream;
            }
        }
        


        #endregion

        private Grid GenerateDescriptionGrid()
        {
            Grid descGrid = new Grid();
            // A fresh Grid is filled from DescriptionGrid by PrintHelper.CopyElements, giving each
            // section its own description element instead of the one on screen.
            PrintHelper.CopyElements(descGrid, DescriptionGrid);
            return descGrid;
        }

    }
}
