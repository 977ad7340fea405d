/*
 * Prints the inlet and outlet circuit data grids of a thermosiphon piping elements tab. Each grid
 * goes to PrintHelper with an empty caption and a DataGridExtraInfo holding its name, its label
 * text and a new FrozenInfo. LoadPage and UnloadPage are empty, and no SizeChanged handler is
 * attached.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;


namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for ThermosiphonPipingElementsView.xaml.
    /// </summary>
    public partial class ThermosiphonPipingElementsView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region ConstructorC
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public ThermosiphonPipingElementsView()
        {
            InitializeComponent();            
        }

        #endregion ConstructorC
        /// <summary>
        /// Load page.
        /// </summary>
        public void LoadPage()
        {
        }

        /// <summary>
        /// Unload page.
        /// </summary>
        public void UnloadPage()
        {
        }

        #region Methods

        /// <summary>
        /// Print method.
        /// </summary>
        /// <param name="fixedDocument">Fixed document.</param>
        /// <param name="paperSize">Paper page size.</param>
        /// <param name="printableArea">Print area.</param>
        /// <param name="margin">The page margin.</param>
        /// <param name="landscape">Landscape(T/F).</param>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> controlsToPrint = new List<FrameworkElement>();
            List<string> captionList = new List<string>();
                        // The grid list and the caption list are paired by index, inlet first and
                        // then outlet, so each grid added needs a matching caption.
                        controlsToPrint.Add(grdbInletCircuit);
            controlsToPrint.Add(grdbOutletCircuit);
            

            captionList.Add(string.Empty);
            captionList.Add(string.Empty);



                        List<DataGridExtraInfo> customInfosForDataGrids = new List<DataGridExtraInfo>();

                        // Each info links a grid by name to the label text read when printing
                        // starts; every grid gets a new FrozenInfo of its own.
                        DataGridExtraInfo gridIn = new DataGridExtraInfo();
            gridIn.Frozen = new FrozenInfo();
            gridIn.DataGridName = grdbInletCircuit.Name;
            gridIn.Label = txbgrdbInletCircuit.Text;
            customInfosForDataGrids.Add(gridIn);

            
            DataGridExtraInfo gridOut = new DataGridExtraInfo();
            gridOut.Frozen = new FrozenInfo();
            gridOut.DataGridName = grdbOutletCircuit.Name;
            gridOut.Label = txbgrdbOutletCircuit.Text;
            customInfosForDataGrids.Add(gridOut);

            
            // DataContext must be a FormTabViewModelBase; any other value makes the as-cast null
            // and the access to TabCaptionDefault throw.
            PrintHelper.PrintElements(controlsToPrint, captionList, (this.DataContext as FormTabViewModelBase).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, customInfosForDataGrids);
        }
        #endregion
    }
}
