/*
 * Prints the fluid elastic instability results, one block per shell, and per leg as well when the
 * ShlType result equals 10. For each block it builds a new ResultsRowDataGrid bound to a new
 * EDRResultsRowDataGridViewModel and switches that grid to a computed data set key. It labels the
 * grid with shell and leg numbers and sends it, together with the shared DescriptionGrid, to
 * PrintHelper.PrintElements. Nothing is printed when the DataContext is not a
 * FluidElasticInstabilityViewModel or its shells collection is null or empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for FluidElasticInstabilityView.xaml
    /// </summary>
    public partial class FluidElasticInstabilityView : EDRTabPage, IEDRPrintable
    {
        public FluidElasticInstabilityView()
        {
            InitializeComponent();
        }

        #region IEDRPrintable Members

        public void LoadPage()
        {
            
        }

        public void UnloadPage()
        {
        }

        #endregion IEDRPrintable Members

    #region IEDRPrintContent Members

        /// <summary>
        /// Adds blocks to fixedDocument and passes paper size, printable area and margin to
        /// PrintHelper unchanged; landscape is not read here.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            var viewModel = this.DataContext as FluidElasticInstabilityViewModel;
            if (viewModel == null)
            {
                return;
            }
            // With no shells there is no data set key to select, so the document is left
            // unchanged.
            if (viewModel.shells == null || viewModel.shells.SourceCollection == null || viewModel.shells.SourceCollection.Count <= 0)
            {
                return;
            }
            List<FrameworkElement> printingElements = new List<FrameworkElement>();
            List<string> printingGroupBoxTitle = new List<string>();
            printingElements.Add(this.grdbFlElInstability);
            printingElements.Add(this.DescriptionGrid);
            printingGroupBoxTitle.Add("");
            printingGroupBoxTitle.Add("");
            // numberOfExchangers sets how many times the outer loop runs: once normally, twice for
            // ShlType 10. For example, 3 shells give 3 blocks normally and 6 for ShlType 10.
            var numberOfExchangers = 1;
            var isShl_Type = false;
            //print for multiple exchangers and and 'x' legs
            if (viewModel.App.ResultScalars["ShlType"].Value.Equals(10)) //for 'x' type exchanger
            {
                numberOfExchangers = 2;
                isShl_Type = true;
            }
            //loop for multiple exchanger print
            for (var exchangerCount = 0; exchangerCount < numberOfExchangers; exchangerCount++)
            {
                //loop for all shell/legs
                if ((viewModel.shells.SourceCollection != null))
                {
                    for (var v = 0; v < viewModel.shells.SourceCollection.Count; v++)
                    {
                        var printElements = new List<FrameworkElement>();
                        var printGroupBoxTitles = new List<string>();
                        
                        // A new grid is built for each block so that each one holds its own data
                        // set. Its name, suffixed with the shell index v, is what the
                        // DataGridExtraInfo below matches on.
                        var grdbFlElInstabilityCopy = new ResultsRowDataGrid();
                        grdbFlElInstabilityCopy.Name = "grdbFLELInstability" + v;
                        // A separate view model, built from the same unit container and _vibRes,
                        // supplies the row arguments for the copied grid's own view model.
                        var FLElInstabilityViewModel = new FluidElasticInstabilityViewModel(viewModel.UnitContainer, viewModel._vibRes);
                        grdbFlElInstabilityCopy.DataContext = new EDRResultsRowDataGridViewModel(FLElInstabilityViewModel.GenerateEDRRowDataGridViewModelArgs(viewModel.App));
                        var key = viewModel.shells.SourceCollection[v].Key;
                        
                        // For ShlType 10 the key is shifted by the shell series count on each
                        // pass, key = ShlSerNum × exchangerCount + shell key, narrowed to Int16
                        // below. With ShlSerNum 3 and shell key 2, pass 0 uses 2 and pass 1 uses
                        // 5. If ShlSerNum does not parse as an int, 1 is used.
                        if (viewModel.App.ResultScalars["ShlType"].Value.Equals(10)) //for 'x' type exchanger
                        {
                            var shlSerNum = 1;
                            int parsedShlSerNum;
                            if (int.TryParse(viewModel.App.ResultScalars["ShlSerNum"].Value.ToString(), out parsedShlSerNum))
                            {
                                shlSerNum = parsedShlSerNum;
                            }
                            key = (shlSerNum * exchangerCount) + key;
                        }
                        ((EDRResultsRowDataGridViewModel)(grdbFlElInstabilityCopy.DataContext)).ChangeDataSet((Int16)key);
                        var extraInfoList = new List<DataGridExtraInfo>();
                        string label = "";
                        // The label gives the shell caption and value, then a tab and the leg
                        // caption and value chosen by exchangerCount when ShlType is 10, then a
                        // new line and the grid caption.
                        if (isShl_Type) //for 'x' type exchanger
                        {
                            label = this.TxtBlockShellNumber.Text + " " + viewModel.shells.SourceCollection[v].Value + "\t" +
                                    this.TxtBlockLegNumber.Text + " " + viewModel.legs.SourceCollection[exchangerCount].Value + "\n" + this.txbgrdbFlElInstability.Text;
                        }
                        else
                        {
                            label = this.TxtBlockShellNumber.Text + " " + viewModel.shells.SourceCollection[v].Value + "\n" + this.txbgrdbFlElInstability.Text;
                        }

                        // Marks the grid as copied and unfrozen, matched to it through
                        // DataGridName.
                        var groupHeader = new DataGridExtraInfo()
                        {
                            Frozen = new FrozenInfo()
                            {
                                FrozenRows = 0,
                                FrozenColumns = 0
                            },
                            DataGridName = grdbFlElInstabilityCopy.Name,
                            CopiedDataGrid = true,
                            Label = label
                        };

                        extraInfoList.Add(groupHeader);
                        printElements.Add(grdbFlElInstabilityCopy);
                        printElements.Add(this.DescriptionGrid);
                        printGroupBoxTitles.Add("");
                        printGroupBoxTitles.Add("");

                        // Each call passes one copied grid plus DescriptionGrid, so the
                        // description is printed with every shell or leg block.
                        PrintHelper.PrintElements(printElements, printGroupBoxTitles, "Thermal Details - Vibration Analysis - Fluid Elastic Instability HTFS", fixedDocument, paperSize, printableArea, margin, extraInfoList);
                    }
                }
            }
        }
        #endregion IEDRPrintContent Members
    }
}
