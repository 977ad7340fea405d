/*
 * Hosts a plate-fin exchanger diagram, prints it, and keeps the diagram's zoom and the shell's
 * active document zoom in step. Printing builds a fresh view model and diagram off screen, sizes
 * the inner exchanger diagram to the page by its aspect ratio, renders it in a hidden window and
 * passes it to PrintHelper. Zoom requests from the shell go to the diagram through IShellZoomable,
 * while zoom changes raised by the diagram are clamped and written back to the shell's active
 * screen.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.Visualisation.CommonShell;
using BelneLia.EDR.Infrastructure;
using ATVPlateFinDiagram;
using ATVPlateFinExchangerDiagram;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for ExchangerDiagramView.xaml
    /// </summary>
    public partial class ExchangerDiagramView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage, IShellZoomable, IEDRPrintable, IEDRPrintContent, IGraphicContent
    {
        /// <summary>
        /// Created on the first read of ZoomToFitCommand and reused afterwards.
        /// </summary>
        private System.Windows.Input.ICommand m_cmdZoomToFitCommand;

        public ExchangerDiagramView()
        {
            InitializeComponent();
            plateFinDiagram.ShellZoomChanged += new PlateFinDiagram.ShellZoomChangedEventHandler(plateFinDiagram_ShellZoomChanged);
        }

        #region IEDRTabView

        // Invoked when the tab page gets activated (AfterActiveTabChanged)
        public void LoadPage()
        {
            
        }

        // Invoked when the tab page is going to loose active state (BeforeActiveTabChanged)
        public void UnloadPage()
        {
            
        }

        #endregion

        #region IEDRPrintable

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {


            // The DataContext may be the view model itself or a Tab wrapping it in TabViewModel;
            // if neither yields one, nothing is printed.
            ExchangerDiagramViewModel diag = this.DataContext as ExchangerDiagramViewModel;
            if (diag == null)
            {
                if (this.DataContext as Tab != null)
                {
                    diag = (this.DataContext as Tab).TabViewModel as ExchangerDiagramViewModel;
                }

                if (diag == null)
                    return;
            }

            // Create a new instance of the view model to ensure it uses current units and settings
            ExchangerDiagramViewModel exchangerDiagramViewModel = new ExchangerDiagramViewModel("PlateFin_Diagram", diag.UnitContainer);
            // Printing stops without output if the service or its PlateFin app cannot be found.
            ATVInterfacesVB.IATVService atvService = diag.UnitContainer.Resolve<ATVInterfacesVB.IATVService>();
            if (atvService == null)
                return;

            if (atvService.Apps == null || atvService.Apps["PlateFin"] == null)
                return;

            exchangerDiagramViewModel.InitViewModel(atvService.Apps["PlateFin"]);

            List<FrameworkElement> printElements = new List<FrameworkElement>(); ;
            List<string> headers = new List<string>();
            // One empty header for the single element printed below.
            headers.Add(string.Empty);

            PlateFinDiagram diag2 = new PlateFinDiagram();
            diag2.DataContext = exchangerDiagramViewModel.DiagramViewModel;

            // Only the named child exchangerDiagram is printed, not the whole PlateFinDiagram.
            PlateFinExchangerDiagram exchangerDiagram = diag2.FindName("exchangerDiagram") as PlateFinExchangerDiagram;
            if (exchangerDiagram == null)
                return;

            // Need to indicate to exchangerDiagram that we are printing, so it shows the scroll bar
            exchangerDiagram.IsPrinting = true;

            double diagramAspectRatio = exchangerDiagram.PreferredAspectRatio;

            // Remove it from the tree
            Grid parentConainter = exchangerDiagram.Parent as Grid;
            // A WPF element can have only one parent, so it is detached from its grid before
            // becoming the hidden window's content.
            if (parentConainter != null)
                parentConainter.Children.Remove(exchangerDiagram);

            // margin must have a value here. The aspect ratio is height over width. Example: a
            // printable area of 800x1000 with margins of 50 on each side gives 700 wide and
            // 1000-100-72 = 828 high; ratio 0.5 gives 350 <= 828 so height becomes 350, while
            // ratio 2 gives 1400 > 828 so width becomes 414.
            double availableWidth = printableArea.Width - margin.Value.Left - margin.Value.Right;
            double availableHeight = printableArea.Height - margin.Value.Top - margin.Value.Bottom - 72; // deal with margin and page/of block

            if (availableWidth * diagramAspectRatio > availableHeight)
                availableWidth = availableHeight / diagramAspectRatio;
            else
                availableHeight = availableWidth * diagramAspectRatio;

            // Height is recomputed from width, so the final size keeps the aspect ratio whichever
            // side limited it.
            exchangerDiagram.Width = availableWidth;
            exchangerDiagram.Height = exchangerDiagram.Width * diagramAspectRatio;

            // The window is placed far off screen and not activated, so showing it lays out the
            // diagram without the user seeing it.
            System.Windows.Window hiddenWindow = new System.Windows.Window { ShowInTaskbar = false, ShowActivated = false, Left = -10000, Top = -10000, Width = exchangerDiagram.Width, Height = exchangerDiagram.Height, Content = exchangerDiagram };
            hiddenWindow.Show();

            exchangerDiagram.EnableScrollBar = false; // We talked about this being a bad name for the consequence of this setting...
            // The scroll bar is turned off and the diagram refreshed while it is hosted, so it
            // renders at the print size.
            diag2.Refresh_Renamed();

            // Remove it from the window
            hiddenWindow.Content = null;
            // Clearing Content releases the element from the window so PrintHelper can place it in
            // the document.
            hiddenWindow.Close();

            printElements.Add(exchangerDiagram);

            BelneLia.EDR.Infrastructure.PrintHelper.PrintElements(printElements, headers, "Exchanger Diagram", fixedDocument, paperSize, printableArea, margin);
        }

        #endregion

        #region IShellZoomable

        #region Private
        /// <summary>
        /// Forwards the zoom the diagram asks for to the shell.
        /// </summary>
        void plateFinDiagram_ShellZoomChanged(object Sender, BelneLia.EDR.Infrastructure.Events.ShellZoomChangedEventArgs e)
        {
            double dZoomFactor = e.ZoomToSet;
            ShellZoomChanged(dZoomFactor);
        }

        private void ShellZoomChanged(double dZoomFactor)
        {
            // Returns without effect when the main window is not a CommonShellWindow or has no
            // active document screen.
            CommonShellWindow commonShellWindow = System.Windows.Application.Current.MainWindow as CommonShellWindow;

            if (commonShellWindow == null)
                return;

            ScreenContentControl screenContentControl = commonShellWindow.ActiveDocumentScreen;

            if (screenContentControl == null)
                return;

            // Nothing changes when the screen is already at the factor. Otherwise the factor is
            // clamped to the screen's range: with minimum 0.1 and maximum 4, a request of 5 sets 4
            // and 0.05 sets 0.1; a value equal to a bound sets that bound.
            if (dZoomFactor == screenContentControl.Zoom)
                return;

            if (dZoomFactor > screenContentControl.ZoomMinimum && dZoomFactor < screenContentControl.ZoomMaximum)
            {
                screenContentControl.Zoom = dZoomFactor;
            }
            else if (dZoomFactor <= screenContentControl.ZoomMinimum)
            {
                screenContentControl.Zoom = screenContentControl.ZoomMinimum;
            }
            else if (dZoomFactor >= screenContentControl.ZoomMaximum)
            {
                screenContentControl.Zoom = screenContentControl.ZoomMaximum;
            }
        }
        #endregion

        bool IShellZoomable.SupportsZoom
        {
            get
            {                
                // Reports false only when the diagram field is null; otherwise the diagram
                // decides.
                IShellZoomable  shellZoomablePlateFinDiagram = plateFinDiagram;
                if (shellZoomablePlateFinDiagram == null)
                    return false;
                else
                    return shellZoomablePlateFinDiagram.SupportsZoom;
                
            }
        }

        void IShellZoomable.Zoom(double oldValue, double newValue)
        {
            // Skips when the diagram is already at newValue; IgnoreZoom set to true also keeps
            // shell zoom from reaching the diagram.
            if (plateFinDiagram.CurrentZoomFactor == newValue)
                return;

            IShellZoomable shellZoomablePlateFinDiagram = plateFinDiagram;
            if (shellZoomablePlateFinDiagram != null && this.IgnoreZoom == false)
                shellZoomablePlateFinDiagram.Zoom(oldValue, newValue);
        }

        void IShellZoomable.ZoomToFit()
        {
            IShellZoomable  shellZoomablePlateFinDiagram = plateFinDiagram;
            if (shellZoomablePlateFinDiagram != null)
            {
                shellZoomablePlateFinDiagram.ZoomToFit();
                // After the diagram fits itself, the shell zoom is set to 1, clamped to its range.
                ShellZoomChanged(1);
            }
        }
        #endregion IShellZoomable

        #region IGraphicContent
        /// <summary>
        /// DefaultValue only informs designers and serializers; the auto-property still starts
        /// false because that is bool's default.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool IgnoreZoom
        { get; set; }

        /// <summary>
        /// the current zoom factor of the graphics controlled by IShellZoomable
        /// </summary>
        public double GraphicZoomFactor
        {
            get
            {
                // Read straight from the diagram, so it reflects zoom from any source.
                return 
                    plateFinDiagram.CurrentZoomFactor;
            }
        }
        #endregion IGraphicContent
        #region AutoSize

        public System.Windows.Input.ICommand ZoomToFitCommand
        {
            get
            {
                if (m_cmdZoomToFitCommand == null)
                    m_cmdZoomToFitCommand = new Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<object>(this.ExecuteZoomToFitCommand);
                return m_cmdZoomToFitCommand;
            }
        }        

        /// <summary>
        /// Same steps as IShellZoomable.ZoomToFit, reached through the command.
        /// </summary>
        void ExecuteZoomToFitCommand(object parameter)
        {           
            IShellZoomable  shellZoomablePlateFinDiagram = plateFinDiagram;
            if (shellZoomablePlateFinDiagram != null)
            {
                shellZoomablePlateFinDiagram.ZoomToFit();
                ShellZoomChanged(1);
            }
        }

        #endregion

    }
}
