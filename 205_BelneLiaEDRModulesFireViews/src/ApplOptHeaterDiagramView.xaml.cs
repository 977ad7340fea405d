/*
 * Hosts a fire diagram and keeps its zoom in step with the shell's active document screen. When
 * the diagram changes its own zoom, the new factor is pushed to that screen, clamped to the
 * screen's limits. When the shell asks for a zoom, the request is passed to the diagram unless
 * IgnoreZoom is set. Both the interface ZoomToFit and ZoomToFitCommand fit the diagram first and
 * then set the shell zoom to 1.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.GeneralScreens;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Unity;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for ApplOptHeaterDiagramView.xaml
    /// </summary>
    public partial class ApplOptHeaterDiagramView : EDRTabPage, IShellZoomable, IGraphicContent
    {
        #region Fields
        /// <summary>
        /// Caches the command, which is created on first access to ZoomToFitCommand.
        /// </summary>
        private ICommand m_cmdZoomToFitCommand;
        #endregion
        #region Properties

        #endregion

        #region Constructors

        public ApplOptHeaterDiagramView()
        {
            InitializeComponent();
            // Without this subscription, a zoom started inside the diagram would not show up in
            // the shell's zoom value.
            this.Diagram.ShellZoomChanged += new ATVFireDiagram.FireDiagram.ShellZoomChangedEventHandler(Diagram_ShellZoomChanged);
        }

        #endregion

        #region Private Methods
        private void Diagram_ShellZoomChanged(Object Sender, ShellZoomChangedEventArgs e)
        {
            double dZoomFactor = e.ZoomToSet;
            ShellZoomChanged(dZoomFactor);
        }       
        /// <summary>
        /// The value is clamped to the active screen's range. With a minimum of 0.1 and a maximum
        /// of 10, 4 stays 4, 0.05 becomes 0.1 and 12 becomes 10. The method does nothing when the
        /// main window is not a CommonShellWindow or has no active document screen.
        /// </summary>
        private void ShellZoomChanged(double dZoomFactor)
        {
            CommonShellWindow win = Application.Current.MainWindow as CommonShellWindow;
            ScreenContentControl ctrl = null;
            
            if (null != win)
            {
                ctrl = win.ActiveDocumentScreen;
            }
            
            if (null == ctrl)
            {
                return;
            }
            if ((dZoomFactor > ctrl.ZoomMinimum) && (dZoomFactor < ctrl.ZoomMaximum))
            {
                ctrl.Zoom = dZoomFactor;
            }            
            else if (dZoomFactor <= ctrl.ZoomMinimum)
            {
                ctrl.Zoom = ctrl.ZoomMinimum;
            }
            else if (dZoomFactor >= ctrl.ZoomMaximum)
            {
                ctrl.Zoom = ctrl.ZoomMaximum;
            }
        }
        #endregion

        #region IShellZoomable Implementation
        /// <summary>
        /// The other members reach the XAML-declared fireDiagram through this property.
        /// </summary>
        public ATVFireDiagram.FireDiagram Diagram
        {
            get
            {                
                return fireDiagram;
            }
        }

        /// <summary>
        /// Zoom is reported as supported only when the diagram itself implements IShellZoomable and
        /// says so.
        /// </summary>
        bool IShellZoomable.SupportsZoom
        {
            get
            {
                var shellZoomable = this.Diagram as IShellZoomable;
                if (shellZoomable == null)
                    return false;
                else
                    return shellZoomable.SupportsZoom;
            }
        }

        /// <summary>
        /// While IgnoreZoom is true, zoom requests from the shell are dropped instead of being
        /// applied to the diagram.
        /// </summary>
        void IShellZoomable.Zoom(double oldValue, double newValue)
        {
            var shellZoomable = this.Diagram as IShellZoomable;
            if (shellZoomable != null && !IgnoreZoom)
            {
                shellZoomable.Zoom(oldValue, newValue);
            }
        }

        void IShellZoomable.ZoomToFit() 
        {
            var shellZoomable = this.Diagram as IShellZoomable;
            if (shellZoomable != null)
            {
                shellZoomable.ZoomToFit();
                // After fitting, the shell zoom is set to 1, which goes through the same clamping
                // as any other value.
                ShellZoomChanged(1);
            }
        }
        /// <summary>
        /// The attribute only informs designers and serializers, and the auto-property already
        /// starts as false.
        /// </summary>
        [DefaultValue(false)]
        public bool IgnoreZoom
        {
            get;set;
        }

        #endregion
        #region IGraphicContent
        /// <summary>
        /// Reports the diagram's own zoom factor, which can differ from the shell screen's clamped
        /// Zoom.
        /// </summary>
        public double GraphicZoomFactor
        {
            get
            {
                return this.Diagram.CurrentZoomFactor;
            }
        }
        #endregion

        #region Commands
        public ICommand ZoomToFitCommand
        {
            get
            {
                if (m_cmdZoomToFitCommand == null)
                {
                    m_cmdZoomToFitCommand = new DelegateCommand<object>(ExecuteZoomToFitCommand);
                }
                return m_cmdZoomToFitCommand;
            }
        }

        /// <summary>
        /// Repeats the steps of IShellZoomable.ZoomToFit, so a change to one should be copied to
        /// the other.
        /// </summary>
        private void ExecuteZoomToFitCommand(object parameter)
        {
            var shellZoomable = this.Diagram as IShellZoomable;
            if (shellZoomable != null)
            {
                shellZoomable.ZoomToFit();
                ShellZoomChanged(1);
            }
        }
        #endregion
    }
}
