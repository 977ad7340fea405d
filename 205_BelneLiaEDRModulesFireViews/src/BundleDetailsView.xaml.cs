/*
 * Hosts a fire diagram beside a spread grid and keeps the diagram, the grid and the shell's zoom
 * in step. When the view loads, it reads the host's convection-bank count, corrects the diagram's
 * selected bank if needed and refreshes the diagram; later, selecting a grid column picks the
 * matching bank. Zoom requests from the shell go to the diagram unless IgnoreZoom is set. Zoom
 * changes raised by the diagram, and every zoom-to-fit, are pushed back to the active document
 * screen, clamped to its limits. Resizing keeps the grid 30 units narrower than the view.
 */
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.Visualisation.CommonShell;
using ATVFireDiagram;
using ATVInterfacesVB;
using Microsoft.Practices.Composite.Presentation.Commands;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for BundleDetailsView.xaml
    /// </summary>
    public partial class BundleDetailsView : EDRTabPage, IShellZoomable, IGraphicContent
    {
        /// <summary>
        /// Host application handle, used only when the view loads to read the convection-bank
        /// scalar.
        /// </summary>
        private readonly IATVApp mApp;
        
        /// <summary>
        /// Initializes a new instance of the BundleDetailsView class
        /// </summary>
        /// <param name="App">Reference to the ATV application</param>
        public BundleDetailsView(IATVApp App)
        {
            this.mApp = App;
            // InitializeComponent creates the named XAML elements, so it must run before Diagram,
            // which returns fireDiagram, is used for the subscription below.
            InitializeComponent();
            this.Loaded += BundleDetailsView_Loaded;
            this.SizeChanged += BundleDetailsView_SizeChanged;
            //ShellZoomChanged event of diagram to use Zoom BS and Zoom Plus & Minus from Formula Manager ribbon. same is not registerd in ascend screen because to increase flickering.
            this.Diagram.ShellZoomChanged += Diagram_ShellZoomChanged;
        }

        private void Diagram_ShellZoomChanged(object Sender, ShellZoomChangedEventArgs e)
        {
            var newShellZoom = e.ZoomToSet;
            ShellZoomChanged(newShellZoom);
        }

        /// <summary>
        /// Applies a zoom factor to the main window's active document screen; it does nothing if
        /// the main window is not a CommonShellWindow or if no document screen is active.
        /// </summary>
        private void ShellZoomChanged(double dZoomFactor)
        {
            CommonShellWindow shell = Application.Current.MainWindow as CommonShellWindow;
            if (shell == null)
                return;

            var activeDocumentScreen = shell.ActiveDocumentScreen;

            if (activeDocumentScreen == null)
                return;

            //ShellZoomChanged(zoom) invokes each time during shell initialisation because UpdateZoom*() called in constructor
            //so check for zoom value should be between ZoomMinimum and ZoomMaximum only then change the zoom level
            if (dZoomFactor > activeDocumentScreen.ZoomMinimum && dZoomFactor < activeDocumentScreen.ZoomMaximum)
            {
                activeDocumentScreen.Zoom = dZoomFactor;
            }
            else if (dZoomFactor < activeDocumentScreen.ZoomMinimum)
            {
                // Clamping example with limits 0.25 and 4: a request of 0.1 becomes 0.25 here and
                // 10 becomes 4 below; a factor exactly equal to either limit matches no branch, so
                // Zoom keeps its previous value.
                activeDocumentScreen.Zoom = activeDocumentScreen.ZoomMinimum;
            }
            else if (dZoomFactor > activeDocumentScreen.ZoomMaximum)
            {
                activeDocumentScreen.Zoom = activeDocumentScreen.ZoomMaximum;
            }
        }

        /// <summary>
        /// Caps the grid 30 units below the view width, so a 400-wide view gives ATVSpread1 a
        /// MaxWidth of 370; at a width of 30 or less the cap becomes 0, since MaxWidth cannot be
        /// negative.
        /// </summary>
        private void BundleDetailsView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.NewSize.Width - 30 > 0)
            {
                ATVSpread1.MaxWidth = e.NewSize.Width - 30;
            }
            else
            {
                ATVSpread1.MaxWidth = 0;
            }
        }

        /// <summary>
        /// To access the diagram in which it will be shown
        /// </summary>
        public FireDiagram Diagram
        {
            get { return this.fireDiagram; }
        }

        /// <summary>
        /// Method to Selects the converction bank in the diagram depending upon the value of convection banks in host application.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Required event arguments</param>
        private void BundleDetailsView_Loaded(object sender, RoutedEventArgs e)
        {
            int convectionBanks;

            // If the scalar does not parse as an integer, the diagram's bank is left as it is.
            if (int.TryParse(mApp.Scalars["Fbox_NumCbanks"].szValuePureSI, out convectionBanks))
            {
                // If the host now has fewer banks than the selected one, for example 3 banks with
                // bank 5 selected, the selection falls back to bank 1.
                if (convectionBanks < this.Diagram.ConvectionBank)
                {
                    this.Diagram.ConvectionBank = 1;
                }
            }

            // The refresh runs whether or not the value parsed or the bank changed.
            this.Diagram.Refresh();
        }

        /// <summary>
        /// flag to check whether Diagram support zoom or not.
        /// </summary>
        bool IShellZoomable.SupportsZoom
        {
            get
            {
                IShellZoomable zoomableControl = this.Diagram;
                // Reports false when there is no diagram.
                return zoomableControl?.SupportsZoom ?? false;
            }
        }

        /// <summary>
        /// method to apply zoom on diagram
        /// </summary>
        /// <param name="oldValue">Old zoom value</param>
        /// <param name="newValue">new zoom value</param>
        void IShellZoomable.Zoom(double oldValue, double newValue)
        {
            IShellZoomable zoomableControl = this.Diagram;
            // IgnoreZoom blocks only shell-driven Zoom calls; ZoomToFit and ZoomToFitCommand still
            // act on the diagram.
            if (zoomableControl != null && !IgnoreZoom)
            {
                zoomableControl.Zoom(oldValue, newValue);
            }
        }

        /// <summary>
        /// method to zoom the diagram to fit in available screen area.
        /// </summary>
        void IShellZoomable.ZoomToFit()
        {
            IShellZoomable zoomableControl = this.Diagram;
            if (zoomableControl != null)
            {
                // After the diagram fits itself, the document screen's zoom is set to 1 through
                // ShellZoomChanged and clamped like any other value.
                zoomableControl.ZoomToFit();

                //Call to reflect the Zoom settings OnScreenShown.
                ShellZoomChanged(1);
            }
        }

        /// <summary>
        /// property which can use by host screen to set if zoom should work on diagram.
        /// </summary>
        [DefaultValue(false)]
        public bool IgnoreZoom { get; set; }

        /// <summary>
        /// Property to retrieve the current zoom factor of the Diagram
        /// </summary>
        public double GraphicZoomFactor
        {
            // Read from the diagram on every call; nothing is cached here.
            get { return this.Diagram.CurrentZoomFactor; }
        }

        /// <summary>
        /// Created on the first read of ZoomToFitCommand and reused after that.
        /// </summary>
        private ICommand m_cmdZoomToFitCommand;
        /// <summary>
        /// property to call zoom to fit command on button click
        /// </summary>
        public ICommand ZoomToFitCommand
        {
            get
            {
                if (this.m_cmdZoomToFitCommand == null)
                {
                    this.m_cmdZoomToFitCommand = new DelegateCommand<object>(this.ExecuteZoomToFitCommand);
                }

                return this.m_cmdZoomToFitCommand;
            }
        }

        /// <summary>
        /// method to zoom the diagram (if its not in scale) to fit in available screen area.
        /// this method is not checking condition of SupportsZoom.
        /// </summary>
        /// <param name="parameter">Parameters</param>
        private void ExecuteZoomToFitCommand(object parameter)
        {
            // A diagram already at factor 1 is left alone, so neither the diagram nor the shell
            // zoom is changed.
            if (this.Diagram.CurrentZoomFactor == 1)
            {
                return;
            }

            IShellZoomable zoomableControl = this.Diagram;
            if (zoomableControl != null)
            {
                zoomableControl.ZoomToFit();

                //Call to reflect the Zoom settings 
                ShellZoomChanged(1);
            }
        }

        /// <summary>
        /// Method to refresh diagram depending upon selected convection bank.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Required event arguments</param>
        private void ATVSpread1_SelectedCellsChanged(object sender, SelectedCellsChangedEventArgs e)
        {
            // With no current column there is no bank to select.
            if (ATVSpread1.CurrentColumn == null)
                return;

            // Display indexes start at 0 while banks start at 1, so the column shown third (index
            // 2) selects bank 3.
            int iselectedIndex = this.ATVSpread1.CurrentColumn.DisplayIndex + 1;
            // The bank is assigned only when it differs from the current one, narrowed to short
            // for ConvectionBank.
            if (iselectedIndex > 0 && iselectedIndex != this.Diagram.ConvectionBank)
            {                
                this.Diagram.ConvectionBank = (short)iselectedIndex;
            }
        }
    }
}
