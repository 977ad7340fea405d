/*
 * Shows and prints the thermal tubesheet layout for an application object. InitView stores the
 * app, subscribes to its run-finished event, builds a fresh TubeLayout and places it in the inner
 * grid. Each time a run finishes, the handler rebuilds the layout on the UI dispatcher, keeps the
 * app's IsMatch value across the rebuild, and resizes it. Printing builds a separate editable
 * layout from the view model's app and sizes its drawing to the page at its aspect ratio. It shows
 * the drawing briefly in an offscreen window so its size handlers run, then hands it to the print
 * helper.
 */
using BelneLia.EDR.Infrastructure;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.Common;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public partial class TascTubesheetLayoutView : EDRTabPage, IFormTabView, IEDRPrintContent, ILayoutTransformChange
    {
        #region Field Definitions
        /// <summary>
        /// Set by InitView. DestroyView reads it to unsubscribe without a null check, so
        /// DestroyView needs InitView to have set a non-null app first.
        /// </summary>
        private ATVInterfacesVB.IATVApp mApp;
        #endregion

        #region Constructor
        public TascTubesheetLayoutView()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(TubeLayoutView_Loaded);
            this.SizeChanged += new SizeChangedEventHandler(TubeLayoutView_SizeChanged);
        }
        #endregion

        #region Public Methods

        #region TS Layout Special Methods
        public ATVTubeLayout.TubeLayout TSLayout
        {
            get
            {
                return this.tubelayout;
            }
        }

        public ATVSTDrawings.STDrawings drawTSLayout
        {
            get
            {
                // Reads through TSLayout, so a layout must already exist.
                return this.TSLayout.STDrawings;
            }
        }
        #endregion


        #region Implement IFormTabView Interface.
        public void InitView(ATVInterfacesVB.IATVApp pApp)
        {
            mApp = pApp;
            // With no app, nothing is subscribed or built, and the view stays empty.
            if (mApp == null)
                return;

            // First clear the Panel
            DestroyView();

            // Hook up for DoCalcull Finished Event
            mApp.RunFinished += new ATVInterfacesVB.IATVApp.RunFinishedEventHandler(mApp_RunFinished);

            // The layout is built before TLCheck, which adds it to the grid only when it is
            // non-null.
            InitDrawings();
            TLCheck(this, null);
        }
        void mApp_RunFinished()
        {
            if (Application.Current != null)
            {
                // The rebuild creates and adds WPF elements, so it is queued on the application
                // dispatcher at Input priority instead of running on the thread that raised the
                // event.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    DestroyView();
                    // DestroyView has just removed this handler, so it is subscribed again to
                    // catch the next run.
                    mApp.RunFinished += new ATVInterfacesVB.IATVApp.RunFinishedEventHandler(mApp_RunFinished);
                    // IsMatch is saved before the new layout is given the app and written back
                    // afterwards, so the app reports the same value after the rebuild as before.
                    bool isMatch = mApp.IsMatch;
                    InitDrawings();
                    mApp.IsMatch = isMatch;
                    TLCheck(this, null);
                    // The new layout has not had a size pass yet, so the current tab height is
                    // sent to it right away.
                    AdjustTubeLayoutUI();
                }), System.Windows.Threading.DispatcherPriority.Input);
            }
        }
        void InitDrawings()
        {

            // Each call replaces the field with a new layout; DestroyView is called first in both
            // InitView and the run-finished handler to dispose the old one.
            tubelayout = new ATVTubeLayout.TubeLayout();
            if (tubelayout != null)
            {
                tubelayout.DrawingName = "TEAMS_Tube Layout";
                tubelayout.ObjectName = "ResultsTubeLayout";
                // The on-screen layout is read-only; the copy built for printing sets this to
                // true.
                tubelayout.Editable_Renamed = false;
                tubelayout.SetApp(mApp);
                tubelayout.SetNeedAdjustUIFlag(1);
            }
        }

        // Empty the panel before anything else
        public void DestroyView()
        {
            // Disposing does not clear the field, so the old layout stays referenced until
            // InitDrawings replaces it.
            if (tubelayout != null)
                tubelayout.Dispose();

            // Removing a newly created delegate works because delegates are equal when their
            // target and method match.
            mApp.RunFinished -= new ATVInterfacesVB.IATVApp.RunFinishedEventHandler(mApp_RunFinished);
        }

        private void TLCheck(object sender, RoutedEventArgs e)
        {
            if (tubelayout != null)
            {
                // Only the first TubeLayout child found is removed. The loop stops at once, so the
                // collection is not enumerated again after it changes.
                foreach (UIElement element in innerGrid.Children)
                {
                    if (element.GetType().Equals(typeof(ATVTubeLayout.TubeLayout)))
                    {
                        innerGrid.Children.Remove(element);
                        break;
                    }
                }
                // The grid ends up holding the current layout in place of any earlier one.
                innerGrid.Children.Add(tubelayout);
            }
        }
        #endregion

        #region IEDRPrintContent Members

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // Printing needs the view model's app; without it, nothing is added to the document.
            TascTubesheetLayoutViewModel viewmodel = this.DataContext as TascTubesheetLayoutViewModel;
            if (viewmodel == null)
            {
                return;
            }
            List<FrameworkElement> lstContentView = new List<FrameworkElement>();
            List<string> lstTitle = new List<string>();
            // One empty title goes with the single element printed.
            lstTitle.Add(String.Empty);

            // A separate layout is built for printing, so the on-screen one keeps its size and
            // state; this local hides the field of the same name.
            ATVTubeLayout.TubeLayout tubelayout = new ATVTubeLayout.TubeLayout();
            tubelayout.DrawingName = "TEAMS_Tube Layout";
            tubelayout.ObjectName = "ResultsTubeLayout";
            tubelayout.Editable_Renamed = true;
            tubelayout.SetApp(viewmodel.App);

            // The drawing is looked up by its element name inside the new layout; if it is not
            // found, nothing is printed.
            ATVSTDrawings.STDrawings drawing = tubelayout.FindName("STDrawings1") as ATVSTDrawings.STDrawings;
            if (drawing == null)
            {
                return;
            }
            drawing.IsPrinting = true;
            drawing.BorderThickness = new Thickness(0, 0, 0, 0);

            double aspectRatio = drawing.AspectRatio;

            // The drawing is detached from its grid so it can become the content of the print
            // window, because an element can have only one logical parent.
            Grid parent = drawing.Parent as Grid;
            if (parent != null)
            {
                parent.Children.Remove(drawing);
            }

            // 1. Set drawing width and height to availiable space while keeping aspect ratio
            double tmpWidth = printableArea.Width - margin.Value.Left - margin.Value.Right;
            // 72 units are kept free in addition to the top and bottom margins. margin must be
            // non-null, since .Value is read.
            double tmpHeight = printableArea.Height - margin.Value.Top - margin.Value.Bottom - 72;

            // The side that fits more tightly sets the size; for example, with width 672 and
            // aspect ratio 0.75 the height becomes 504.
            if (tmpWidth * aspectRatio <= tmpHeight)
            {
                tmpHeight = tmpWidth * aspectRatio;
            }
            else
            {
                // Height limits the size here: with width 900, height 504 and ratio 0.75, 900 ×
                // 0.75 = 675 is more than 504, so the width becomes 504 / 0.75 = 672.
                tmpWidth = tmpHeight / aspectRatio;
            }

            drawing.Width = tmpWidth;
            // Height is worked out again from the width, which gives the same value as tmpHeight
            // in both branches.
            drawing.Height = drawing.Width * aspectRatio;

            // 2. Put into a window and let the size change event handle the scalers
            // it needs to be put into a window to get the resize event
            Window windowPrint = new Window() { ShowInTaskbar = false, ShowActivated = false, Left = -10000, Top = -10000, Width = 100, Height = 100, Content = drawing };
            // Showing the window lays the drawing out so its size-changed handling applies the new
            // size. The window is placed at -10000,-10000 and is not activated, so it does not
            // appear on screen.
            windowPrint.Show();
            // 3. Disable scollbar, should be flush with the available space
            // only show scollbar for printing, remove scoll bar for general UI
            drawing.EnableScrollBar = false;
            // 4. hide window
            windowPrint.Content = null;
            // Content is cleared before closing, which frees the drawing to be placed on the print
            // page.
            windowPrint.Close();

            lstContentView.Add(drawing);
            PrintHelper.PrintElements(lstContentView, lstTitle, "Thermal Tubesheet Layout", fixedDocument, paperSize, printableArea, margin);

            // The temporary layout is disposed only after the print helper has taken the drawing.
            tubelayout.Dispose();

        }

        #endregion


        #region ILayoutTransformChange Methods
        public void RecordLayoutTransform(double dX, double dY)
        {
            if (this.tubelayout != null)
            {
                // Only the horizontal factor is used as the layout scale.
                this.tubelayout.SetLayoutScaleValue(dX);
            }
        }
        #endregion

        private void TubeLayoutView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            AdjustTubeLayoutUI();
        }

        private void AdjustTubeLayoutUI()
        {
            if (this.tubelayout != null)
            {
                // Same 16-unit allowance as on load: a 600-high tab gives the layout 584.
                double dTubeLayoutActualHeight = this.ActualHeight;
                if (dTubeLayoutActualHeight > 16)
                {
                    dTubeLayoutActualHeight = dTubeLayoutActualHeight - 16;
                }
                this.tubelayout.SetNeedAdjustUIFlag(1);
                this.tubelayout.SetActualHeight(dTubeLayoutActualHeight);
            }
        }

        private void TubeLayoutView_Loaded(object sender, RoutedEventArgs e)
        {
            // A disabled view skips the first sizing; size changes still apply it later.
            if (this.IsEnabled == true)
            {
                AdjustTubeLayoutUI();
            }
        }


        #endregion
    }
}
