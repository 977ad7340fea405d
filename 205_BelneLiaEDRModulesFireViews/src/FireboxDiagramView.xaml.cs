/*
 * Hosts a fire diagram control in a tab page and keeps the shell's active document zoom in step
 * with it. Zoom changes raised by the diagram go through ShellZoomChanged, which clamps the value
 * into the active document's zoom range before applying it. Zoom requests from the shell go the
 * other way: they are forwarded to the diagram when it implements IShellZoomable and IgnoreZoom is
 * false. Zoom-to-fit, whether called through the interface or through the lazily created command,
 * asks the diagram to fit and then sets the shell zoom to 1.0.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Interfaces;

using BelneLia.Visualisation.CommonShell;

using Microsoft.Practices.Composite.Presentation.Commands;
using ATVFireDiagram;

namespace BelneLia.EDR.Modules.FireViews
{
    public partial class FireboxDiagramView : EDRTabPage, IShellZoomable, IGraphicContent
    {
        #region Private Members

        private ICommand m_cmdZoomToFitCommand;

        #endregion
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public FireboxDiagramView()
        {
            InitializeComponent();
            // This subscription must come after InitializeComponent, because Diagram returns the
            // fireDiagram element that call creates.
            Diagram.ShellZoomChanged += Diagram_ShellZoomChanged;
        }

        #endregion
        public FireDiagram Diagram { get { return fireDiagram; } }

        /// <summary>
        /// Diagram_ShellZoomChanged
        /// </summary>
        /// <param name="Sender">Sender</param>
        /// <param name="e">ShellZoomChangedEventArgs</param> 
        void Diagram_ShellZoomChanged(object Sender, ShellZoomChangedEventArgs e)
        {
          double dZoom = e.ZoomToSet;
          this.ShellZoomChanged(dZoom);
        }
        /// <summary>
        /// ShellZoomChanged
        /// 
        /// Sets the shell zoom factor to the new zoom factor. Adjusts any parameter to be within zoom range
        /// </summary>
        /// <param name="dZoomFactor">New Zoom factor</param> 
        private void ShellZoomChanged(double dZoomFactor)
        {
            // Returns without applying anything when the main window is not a CommonShellWindow or
            // has no active document.
            CommonShellWindow appwindow = Application.Current.MainWindow as CommonShellWindow;
            if (appwindow == null)
                return;

            ScreenContentControl ActiveDoc = appwindow.ActiveDocumentScreen;
            if (ActiveDoc == null)
            {
                return;
            }

            // With a range of 0.1 to 4, a factor of 2.5 is set as is, 5 becomes 4, and exactly 0.1
            // goes to the minimum branch, which sets the same value. A NaN factor matches no
            // branch and leaves the zoom unchanged.
            if (dZoomFactor > ActiveDoc.ZoomMinimum && dZoomFactor < ActiveDoc.ZoomMaximum)
            {
                ActiveDoc.Zoom = dZoomFactor;
                return;
            }
            if (dZoomFactor <= ActiveDoc.ZoomMinimum)
            {
                ActiveDoc.Zoom = ActiveDoc.ZoomMinimum;
                return;
            }
            if (dZoomFactor >= ActiveDoc.ZoomMaximum)
            {
                ActiveDoc.Zoom = ActiveDoc.ZoomMaximum;
                return;
            }
        }
        #region IShellZoomable Members
        bool IShellZoomable.SupportsZoom
        {
            get 
            {
                // Reports false when the diagram does not implement IShellZoomable.
                IShellZoomable oZoom = this.Diagram as IShellZoomable;
                if (oZoom == null)
                {
                    return false;
                }
                return oZoom.SupportsZoom;
            }
        }

        void IShellZoomable.Zoom(double oldValue, double newValue)
        {
            IShellZoomable oZoom = this.Diagram as IShellZoomable;
            // When IgnoreZoom is true, shell zoom requests are dropped, but ZoomToFit below does
            // not check this flag.
            if (oZoom != null && !IgnoreZoom)
            {
                oZoom.Zoom(oldValue, newValue);
            }
        }

        void IShellZoomable.ZoomToFit()
        {
            IShellZoomable oZoom = this.Diagram as IShellZoomable;
            if (oZoom != null)
            {
                oZoom.ZoomToFit();
                // After fitting, the shell zoom is set to 1.0, which is clamped like any other
                // value.
                this.ShellZoomChanged(1.0);
            }
        }

        #endregion

        #region IGraphicContent Members

        /// <summary>
        /// Gets/Sets IgnoreZoom
        /// 
        /// Determines whether zooming should be ignored
        /// </summary>
        [DefaultValue(false)]
        public bool IgnoreZoom
        {
            get;
            set;
        }

        public double GraphicZoomFactor
        {
            // Reads the diagram's current value on every call and does not cache it.
            get { return Diagram.CurrentZoomFactor; }
        }

        public ICommand ZoomToFitCommand
        {
            get
            {
                // Created on first access and reused afterwards, so every binding shares one
                // command instance.
                if (m_cmdZoomToFitCommand == null)
                {
                    m_cmdZoomToFitCommand = new DelegateCommand<object>(this.ExecuteZoomToFitCommand);
                }

                return m_cmdZoomToFitCommand;
            }
        }
        /// <summary>
        /// Runs the same steps as IShellZoomable.ZoomToFit and ignores the command parameter.
        /// </summary>
        private void ExecuteZoomToFitCommand(object parameter)
        {
            IShellZoomable oZoom = this.Diagram as IShellZoomable;
            if (oZoom != null)
            {
                oZoom.ZoomToFit();
                this.ShellZoomChanged(1.0);
            }
        }


        #endregion
    }
}
