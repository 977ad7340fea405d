/*
 * Tab page with a layer-type grid and a plate-fin layer-type diagram. The diagram does the actual
 * zooming, and the page relays zoom between it and the shell's active document screen. Zoom
 * requests from the shell reach the diagram unless IgnoreZoom is set. Zoom changes raised by the
 * diagram are clamped to the screen's limits and written back to the shell. Grid and diagram
 * heights are recomputed from the tab page's actual height when the grid loads and on every
 * resize.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure;
using System.ComponentModel;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.Events;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for LayerTypesView.xaml
    /// </summary>
    public partial class LayerTypesView : EDRTabPage, IShellZoomable, IGraphicContent
    {
        /// <summary>
        /// Stays false until the grid's first Loaded event, so resizes before then leave the grid's
        /// height alone.
        /// </summary>
        private bool initLayerTypeGridLoad = false;

        public LayerTypesView()
        {
            InitializeComponent();
 
            EDRTabPage.SizeChanged += EDRTabPage_SizeChanged;
            ATVSpread2.Loaded += ATVSpread2_Loaded;
            Diagram.ShellZoomChanged += Diagram_ShellZoomChanged;
        }

        void Diagram_ShellZoomChanged(object Sender, ShellZoomChangedEventArgs e)
        {
            this.ShellZoomChanged(e.ZoomToSet);
        }

        public ATVPlateFinLTDiagram.ATVPlateFinLTDiagram Diagram
        {
            get { return this.LayerTypeDiagram; }
        }

        private void ATVSpread2_Loaded(object sender, RoutedEventArgs e)
        {
            if (!initLayerTypeGridLoad)
            {
                // The grid gets the height left under Grid1 minus 59 units. For example, a
                // 700-high page with a 200-high Grid1 gives 441, and a negative result becomes 0.
                this.ATVSpread2.MaxHeight = System.Math.Max(0.0, this.EDRTabPage.ActualHeight - (this.Grid1.ActualHeight + 59));
                initLayerTypeGridLoad = true;
            }
        }

        private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (initLayerTypeGridLoad)
            {
                this.ATVSpread2.MaxHeight = System.Math.Max(0.0, this.EDRTabPage.ActualHeight - (this.Grid1.ActualHeight + 59));
            }
            // The diagram's height is limited only once the page is taller than 50 units, and then
            // to the page height minus 33.
            if ((this.EDRTabPage.ActualHeight - 50) > 0)
            {
                this.LayerTypeDiagram.MaxHeight = this.EDRTabPage.ActualHeight - 33;
            }
        }

        private void ShellZoomChanged(double dZoomFactor)
        {
            CommonShellWindow mainWindow = System.Windows.Application.Current.MainWindow as CommonShellWindow;
            if (mainWindow == null)
                return;

            var activeDocumentScreen = mainWindow.ActiveDocumentScreen;
            if (activeDocumentScreen == null)
                return;

            // Clamps the requested zoom into the screen's range. With limits of 0.5 and 4, a
            // request of 6 becomes 4, a request of 0.2 becomes 0.5, and 2 is kept.
            if (dZoomFactor > activeDocumentScreen.ZoomMinimum && dZoomFactor < activeDocumentScreen.ZoomMaximum)
                activeDocumentScreen.Zoom = dZoomFactor;
            else if (dZoomFactor <= activeDocumentScreen.ZoomMinimum) 
                activeDocumentScreen.Zoom = activeDocumentScreen.ZoomMinimum;
            else if (dZoomFactor >= activeDocumentScreen.ZoomMaximum)
                activeDocumentScreen.Zoom = activeDocumentScreen.ZoomMaximum;
        }



        #region IShellZoomable Members

        bool IShellZoomable.SupportsZoom
        {
            get
            {
                IShellZoomable currentDiagram = this.Diagram;
                if (currentDiagram == null)
                    return false;

                return currentDiagram.SupportsZoom;
            }
        }

        void IShellZoomable.Zoom(double oldValue, double newValue)
        {
            IShellZoomable currentDiagram = this.Diagram;
            // While IgnoreZoom is true, zoom requests from the shell are dropped and the diagram
            // keeps its current zoom.
            if (currentDiagram != null && !IgnoreZoom)
                currentDiagram.Zoom(oldValue, newValue);
        }

        void IShellZoomable.ZoomToFit()
        {
            IShellZoomable currentDiagram = this.Diagram;
            if (currentDiagram != null)
            {
                currentDiagram.ZoomToFit();
                // After fitting, the shell's zoom is set to 1.0, passing through the same clamping
                // as any other value.
                ShellZoomChanged(1.0);
            }
        }

        [DefaultValue(false)]
        public bool IgnoreZoom { get; set; }
  
        /// <summary>
        /// Read straight from the diagram, with no null check.
        /// </summary>
        public double GraphicZoomFactor
        {
            get {
                return Diagram.CurrentZoomFactor;
            }
        }
      
          DelegateCommand<object> m_cmdZoomToFitCommand;
        public ICommand ZoomToFitCommand
        {
            get
            {
                // Created on first access and reused on every later call.
                if (this.m_cmdZoomToFitCommand == null)
                    this.m_cmdZoomToFitCommand = new DelegateCommand<object>(this.ExecuteZoomToFitCommand);

                return this.m_cmdZoomToFitCommand;
            }
        }

        private void ExecuteZoomToFitCommand(object parameter)
        {
            IShellZoomable currentDiagram = this.Diagram;
            if (currentDiagram != null)
            {
                currentDiagram.ZoomToFit();
                ShellZoomChanged(1.0);
            }
        }
        #endregion

    }
}
