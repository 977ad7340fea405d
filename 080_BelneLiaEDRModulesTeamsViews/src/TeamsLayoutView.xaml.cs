/*
 * Shows a tube layout and prints a copy of it. On every size change, the tab height is sent to the
 * layout with the adjust flag, less 16 units when it is over 16; nothing runs on load. For
 * printing, a new layout is built from the view model's app with object name TubeLayout, and its
 * drawing is detached and fitted to the printable area at its aspect ratio. The drawing is shown
 * once in an offscreen window so its size logic runs, then passed to the print helper under the
 * title Tubesheet Layout.
 */
using BelneLia.EDR.Infrastructure;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.Common;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public partial class TeamsLayoutView : EDRTabPage, IEDRPrintContent, ILayoutTransformChange
    {
        public TeamsLayoutView()
        {
            InitializeComponent();

            this.SizeChanged += new SizeChangedEventHandler(TeamsLayoutView_SizeChanged);
        }

        #region Properties
        public ATVTubeLayout.TubeLayout TubeLayout
        {
            get
            {
                return this.tubelayout;
            }
        }
        #endregion

        #region IEDRPrintContent methods
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // Without a layout view model there is no app to draw from, so nothing is printed.
            TeamsLayoutViewModel viewmodel = this.DataContext as TeamsLayoutViewModel;
            if (viewmodel == null)
            {
                return;
            }
            List<FrameworkElement> lstContentView = new List<FrameworkElement>();
            List<string> lstTitle = new List<string>();
            lstTitle.Add(String.Empty);

            // A fresh, editable instance is used for the page so the on-screen layout is left
            // untouched; it hides the property's backing field by name.
            ATVTubeLayout.TubeLayout tubelayout = new ATVTubeLayout.TubeLayout();
            tubelayout.DrawingName = "TEAMS_Tube Layout";
            tubelayout.ObjectName = "TubeLayout";
            tubelayout.Editable_Renamed = true;
            tubelayout.SetApp(viewmodel.App);

            // The drawing is found by element name; if it is missing, the method returns before
            // anything is added to the document.
            ATVSTDrawings.STDrawings drawing = tubelayout.FindName("STDrawings1") as ATVSTDrawings.STDrawings;
            if (drawing == null)
            {
                return;
            }
            drawing.IsPrinting = true;
            drawing.BorderThickness = new Thickness(0, 0, 0, 0);

            double aspectRatio = drawing.AspectRatio;

            // The drawing must leave its grid before it can be the window's content.
            Grid parent = drawing.Parent as Grid;
            if (parent != null)
            {
                parent.Children.Remove(drawing);
            }

            // 1. Set drawing width and height to availiable space while keeping aspect ratio
            double tmpWidth = printableArea.Width - margin.Value.Left - margin.Value.Right;
            // margin must be non-null, since .Value is read; a further 72 units of height are kept
            // free below the margins.
            double tmpHeight = printableArea.Height - margin.Value.Top - margin.Value.Bottom - 72;

            // The side that fits more tightly limits the size and the other follows the aspect ratio, so the
            // drawing fits the page without distortion.
            if (tmpWidth * aspectRatio <= tmpHeight)
            {
                tmpHeight = tmpWidth * aspectRatio;
            }
            else
            {
                // Height limits the size: with space 700 by 400 and ratio 0.8, 700 × 0.8 = 560 is
                // more than 400, so the width becomes 400 / 0.8 = 500.
                tmpWidth = tmpHeight / aspectRatio;
            }

            drawing.Width = tmpWidth;
            // Recomputed from the width, so it equals tmpHeight from either branch.
            drawing.Height = drawing.Width * aspectRatio;

            // 2. Put into a window and let the size change event handle the scalers
            // it needs to be put into a window to get the resize event
            Window windowPrint = new Window() { ShowInTaskbar = false, ShowActivated = false, Left = -10000, Top = -10000, Width = 100, Height = 100, Content = drawing };
            // The offscreen, non-activated window makes the drawing go through layout, which
            // triggers its size handling before printing.
            windowPrint.Show();
            // 3. Disable scollbar, should be flush with the available space
            // only show scollbar for printing, remove scoll bar for general UI
            drawing.EnableScrollBar = false;
            // 4. hide window
            windowPrint.Content = null;
            // Clearing the content first releases the drawing so the print helper can place it on
            // a page.
            windowPrint.Close();

            lstContentView.Add(drawing);
            PrintHelper.PrintElements(lstContentView, lstTitle, "Tubesheet Layout", fixedDocument, paperSize, printableArea, margin);

            // Disposed only after the drawing has been handed to the print helper.
            tubelayout.Dispose();

        }

        #region ILayoutTransformChange Methods
        public void RecordLayoutTransform(double dX, double dY)
        {
            // Only dX sets the layout scale; dY is ignored.
            if (this.TubeLayout != null)
            {
                this.TubeLayout.SetLayoutScaleValue(dX);
            }
        }
        #endregion

        #region Private methods
        private void TeamsLayoutView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (this.TubeLayout != null)
            {
                double dTubeLayoutActualHeight = this.ActualHeight;
                // Heights of 16 or less pass through unchanged; for example, 500 becomes 484.
                if (dTubeLayoutActualHeight > 16)
                {
                    dTubeLayoutActualHeight = dTubeLayoutActualHeight - 16;
                }
                this.TubeLayout.SetNeedAdjustUIFlag(1);
                this.TubeLayout.SetActualHeight(dTubeLayoutActualHeight);
            }
        }
        #endregion
        #endregion
    }
}
