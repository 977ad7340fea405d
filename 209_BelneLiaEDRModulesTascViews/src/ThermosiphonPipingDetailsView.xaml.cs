/*
 * Prints the inlet and outlet circuit data grids of a thermosiphon piping tab. Each grid is passed
 * to PrintHelper with an empty caption and a DataGridExtraInfo that carries the grid's name, the
 * text of its label block and a new FrozenInfo. The tab caption comes from the view model's
 * TabCaptionDefault.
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
    /// Interaction logic for ThermosiphonPipingDetailsView.xaml.
    /// </summary>
    public partial class ThermosiphonPipingDetailsView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region ConstructorC
        
        /// <summary>
        /// Constructor of Thermosiphon.
        /// </summary>
        public ThermosiphonPipingDetailsView()
        {
            InitializeComponent();
            // SizeChanged calls LoadPage, which is empty in this view, so resizing does no work.
            this.SizeChanged += this.Resize;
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
        /// <param name="paperSize">Paper size.</param>
        /// <param name="printableArea">Print area.</param>
        /// <param name="margin">Margin.</param>
        /// <param name="landscape">Landscape.</param>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> controlsToPrint = new List<FrameworkElement>();
            List<string> captionList = new List<string>();
                        // The two grids and the two captions are paired by index, inlet first and
                        // then outlet, so the lists must grow together.
                        controlsToPrint.Add(this.grdbInletCircuit);
            controlsToPrint.Add(this.grdbOutletCircuit);

                        captionList.Add(string.Empty);
            captionList.Add(string.Empty);

                        List<DataGridExtraInfo> customInfosForDataGrids = new List<DataGridExtraInfo>();

                        // The label is the text block's Text at the moment printing starts, and
                        // DataGridName ties this info to the grid of the same name.
                        DataGridExtraInfo gridIn = new DataGridExtraInfo { Frozen = new FrozenInfo(), DataGridName = this.grdbInletCircuit.Name, Label = this.txbgrdbInletCircuit.Text };
            customInfosForDataGrids.Add(gridIn);

                        DataGridExtraInfo gridOut = new DataGridExtraInfo { Frozen = new FrozenInfo(), DataGridName = this.grdbOutletCircuit.Name, Label = this.txbgrdbOutletCircuit.Text };
            customInfosForDataGrids.Add(gridOut);

                        // DataContext must be a FormTabViewModelBase here; with any other value
                        // the as-cast yields null and reading TabCaptionDefault throws.
                        PrintHelper.PrintElements(controlsToPrint, captionList, (this.DataContext as BelneLia.EDR.Infrastructure.FormTabViewModelBase).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, customInfosForDataGrids);
        }

        private void Resize(object sender, System.EventArgs e)
        {
            this.LoadPage();
        }
        #endregion Methods
    }
}
