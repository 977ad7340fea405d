/*
 * Tab page that hosts a setting plan drawing package bound to the current app. It rebuilds the
 * drawing after every run, forwards the drawing's zoom requests to the active document screen of
 * the main shell window, and prints it. InitView must be called first with the app: it stores it,
 * disposes any earlier drawing, subscribes to RunFinished and places a new drawing in the inner
 * grid. Each run completion repeats that rebuild on the UI thread. Printing builds a separate
 * package, lays out its drawing in an off-screen window, sizes it to the page by aspect ratio and
 * passes it to the shared print helper.
 */
using ATVDrawingPackage;
using System.Collections.Generic;
using BelneLia.Visualisation.CommonShell;
using Window = System.Windows.Window;
using ATVInterfacesVB;
using System.Windows.Input;
using System.Windows.Controls;
using ATVSTDrawings;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for SettingPlanView.xaml
    /// </summary>
    public partial class SettingPlanView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage, IFormTabView, BelneLia.EDR.Infrastructure.Interfaces.IEDRPrintContent, IShellZoomable, IGraphicContent
    {
        #region Variables
        /// <summary>
        /// App the drawings are bound to. InitView sets it and every rebuild reuses it.
        /// </summary>
        private IATVApp mApp; //IATVApp

        /// <summary>
        /// Created on the first read of ZoomToFitCommand, then reused.
        /// </summary>
        private System.Windows.Input.ICommand m_cmdZoomToFitCommand;

        #endregion
        public SettingPlanView()
        {
            InitializeComponent();
            // Wires the drawing created from XAML. InitDrawings later replaces that instance and
            // wires the new one.
            drawSettingPlan.ShellZoomChanged += STDrawings_ShellZoomChanged;
        }

        public void InitView(IATVApp pApp)
        {
            //cache app so that it can be reused when creating additional settings
            mApp = pApp;

            if (mApp == null)
            {
                return;
            }
            // DestroyView unsubscribes RunFinished before it is subscribed again, so repeated
            // InitView calls leave exactly one subscription.
            DestroyView();
            mApp.RunFinished += mApp_RunFinished;
            InitDrawings();
            // Puts the newly built drawing into the inner grid in place of the old one.
            SPCheck(this, null);
        }

        private void mApp_RunFinished()
        {
            //it has to be done on UI thread.
            if(System.Windows.Application.Current != null)
            {
                // Use lambda expression prevent a crash
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                 System.Windows.Threading.DispatcherPriority.Input,    // Slightly better priority
                 (System.Action)(() =>
                 {
                     DestroyView();
                     // DestroyView has just removed this handler, so re-adding it keeps exactly
                     // one subscription for the next run.
                     mApp.RunFinished += mApp_RunFinished;
                     // IsMatch is saved before InitDrawings and written back afterwards, so the
                     // value it had before the rebuild is the value left on the app.
                     var safeHeadMatchStatus = mApp.IsMatch;
                     InitDrawings();
                     mApp.IsMatch = safeHeadMatchStatus;
                     SPCheck(this, null);
                 }));
            }            
        }

        private void InitDrawings()
        {
            // Each call builds a new package, names it, binds it to mApp and wires its zoom event.
            // The previous package is expected to have been disposed by DestroyView already.
            drawSettingPlan = new DrawingPackage();

            if (drawSettingPlan != null)
            {                
                drawSettingPlan.DrawingName = "Tasc_SettingPlan";
                drawSettingPlan.SetApp(mApp);
                drawSettingPlan.ShellZoomChanged += STDrawings_ShellZoomChanged;
            }
        }

        public void DestroyView()
        {
            if (drawSettingPlan != null)
            {
                drawSettingPlan.ShellZoomChanged -= STDrawings_ShellZoomChanged;
                drawSettingPlan.Dispose();
            }
            // Dereferences mApp, so this requires InitView to have stored a non-null app.
            mApp.RunFinished -= mApp_RunFinished;
        }

        private void SPCheck(object sender, System.Windows.RoutedEventArgs e)
        {
            if (drawSettingPlan != null)
            {
                // Removes only the first DrawingPackage child and then adds the current one, so
                // the grid holds a single drawing as long as it held at most one before. The break
                // also ends the enumeration right after the collection changes.
                foreach (System.Windows.UIElement UI in innerGrid.Children)
                {
                    if (UI.GetType().Equals(typeof(DrawingPackage)))
                    {
                        innerGrid.Children.Remove(UI);
                        break;
                    }
                }
                innerGrid.Children.Add(drawSettingPlan);

            }
        }

        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, System.Windows.Size paperSize, System.Windows.Rect printableArea, System.Windows.Thickness? margin, bool landscape)
        {
            SettingPlanViewModel settingPlanViewModel = DataContext as SettingPlanViewModel;

            if (settingPlanViewModel == null)
            {
                return;
            }

            List<System.Windows.FrameworkElement> printElements = new List<System.Windows.FrameworkElement>();
            // One empty caption for the single drawing that gets printed.
            List<string> captionElements = new List<string>() { string.Empty };

            DrawingPackage printDrawingPackage = new DrawingPackage();

            printDrawingPackage.DrawingName = "Tasc_SettingPlan";

            printDrawingPackage.SetApp(settingPlanViewModel.App);

            //need to use this weird approach, otherwise, wpf will crash sometimes by throwing cross-thread exceptions

            STDrawings printSTDrawing = printDrawingPackage.FindName("STDrawings1") as STDrawings;

            if (printSTDrawing == null)
            {
                return;
            }

            // Print mode and a zero border are set before layout is worked out.
            printSTDrawing.IsPrinting = true;
            printSTDrawing.BorderThickness = new System.Windows.Thickness(0, 0, 0, 0);
            double dAR = printSTDrawing.AspectRatio;
            // The drawing is detached from its grid so that it can become the temporary window's
            // content, since a WPF element can have only one parent.
            Grid gT = printSTDrawing.Parent as Grid;
            if (gT != null)
                gT.Children.Remove(printSTDrawing);

            //For Setting Plan, using height first will have error messages, need to calculate width based on height.
            double width = printableArea.Width - margin.Value.Left - margin.Value.Right;
            double height = printableArea.Height - margin.Value.Top - margin.Value.Bottom - 72;

            // Fits the drawing inside the margins, with a further 72 taken off the height, and
            // keeps the aspect ratio. For example, width 500, height 628 and ratio 1.5 give 750 ≥
            // 628, so width becomes about 418.7. The height is then always set as width times
            // ratio. margin must have a value here.
            if (width * dAR >= height)
            {
                width = height / dAR;
            }
            else
            {
                height = width * dAR;
            }
            printSTDrawing.Width = width;
            printSTDrawing.Height = printSTDrawing.Width * dAR;

            // A window placed off-screen and never activated, so the drawing is loaded and laid
            // out without being seen.
            Window tempWindow = new Window()
            {
                ShowInTaskbar = false,
                ShowActivated = false,
                Left = -10000,
                Top = -10000,
                Width = 100,
                Height = 100,
                Content = printSTDrawing
            };

            tempWindow.Show();

            printSTDrawing.EnableScrollBar = false;

            //To make it render and calculate layout. 
            //It needs to be shown at least once, since it's calculated when Loaded event is triggered.

            tempWindow.Content = null;

            // Content is cleared before closing so the drawing is released from the window and can
            // be added to the print document.
            tempWindow.Close();

            printElements.Add(printSTDrawing);
            PrintHelper.PrintElements(printElements, captionElements, "Setting Plan",
                                     fixedDocument, paperSize, printableArea, margin);

            // The package is disposed only after the print helper has taken the drawing.
            printDrawingPackage.Dispose();
        }

        #region ISingleShellContent Members

        /// <summary>
        /// Forwards the zoom the drawing asks for to the shell screen.
        /// </summary>
        void STDrawings_ShellZoomChanged(object sender, ShellZoomChangedEventArgs args)
        {
            double ZoomFactor = args.ZoomToSet;
            ShellZoomChanged(ZoomFactor);
        }

        private void ShellZoomChanged(double dZoomFactor)
        {
            CommonShellWindow pWindow = System.Windows.Application.Current.MainWindow as CommonShellWindow;
            if (pWindow == null)
            {
                return;
            }
            ScreenContentControl pscActive = pWindow.ActiveDocumentScreen;
            // Clamps the request to the active screen's limits. With limits 0.1 and 10, a request
            // of 12 sets 10, 0.05 sets 0.1, and 2 is applied as it is.
            if ((dZoomFactor > pscActive.ZoomMinimum) && (dZoomFactor < pscActive.ZoomMaximum))
            {
                pscActive.Zoom = dZoomFactor;
            }
            else if (dZoomFactor <= pscActive.ZoomMinimum)
            {
                pscActive.Zoom = pscActive.ZoomMinimum;
            }
            else if (dZoomFactor >= pscActive.ZoomMaximum)
            {
                pscActive.Zoom = pscActive.ZoomMaximum;
            }
        }

        #region IShellZoomable Members

        bool IShellZoomable.SupportsZoom
        {
            get
            {
                // Reports false when there is no drawing, otherwise whatever the drawing reports.
                IShellZoomable pDrawing = drawSettingPlan;
                if (pDrawing == null)
                {
                    return false;
                }
                return pDrawing.SupportsZoom;

            }
        }

        void IShellZoomable.Zoom(double oldValue, double newValue)
        {
            if (drawSettingPlan.CurrentZoomFactor == newValue)
            {
                return; //it can get into an loop with ST drawings, needs to control this, this is equal to the std fix
            }

            IShellZoomable pDrawing = drawSettingPlan;
            // When IgnoreZoom is true, zoom requests are not forwarded to the drawing.
            if (!IgnoreZoom && (pDrawing != null))
            {
                pDrawing.Zoom(oldValue, newValue);
            }

        }

        void IShellZoomable.ZoomToFit()
        {
            if (drawSettingPlan != null)
            {
                IShellZoomable pDrawing = drawSettingPlan;
                if (pDrawing != null)
                {
                    pDrawing.ZoomToFit();
                    ShellZoomChanged(1); //to reset the zoom setting, this changes display without changing zoom setting
                }
            }
        }

        /// <summary>
        /// The attribute is only metadata. The auto-property starts false like any bool field.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool IgnoreZoom
        {
            get;
            set;
        }

        #endregion

        #region IGraphicContent Members

        public double GraphicZoomFactor
        {
            get
            {
                // Read directly from the current drawing each time, so it reflects the latest
                // rebuild.
                return (drawSettingPlan.CurrentZoomFactor);
            }
        }

        #endregion

        #endregion

        public System.Windows.Input.ICommand ZoomToFitCommand
        {
            get
            {
                if (m_cmdZoomToFitCommand == null)
                {
                    m_cmdZoomToFitCommand = new Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<object>(this.ExecuteZoomToFitCommand);
                }
                return m_cmdZoomToFitCommand;
            }
        }

        private void ExecuteZoomToFitCommand(object parameter)
        {
            // Same steps as IShellZoomable.ZoomToFit, made available through ZoomToFitCommand.
            IShellZoomable pDrawing = drawSettingPlan;
            if (pDrawing != null)
            {
                pDrawing.ZoomToFit();
                ShellZoomChanged(1); //to reset the zoom setting, this changes display without changing zoom setting
            }
        }
    }
}
