/*
 * Shows a read-only results tube layout for an app object and keeps the main shell's zoom in step
 * with it. InitView stores the app, tears down the previous layout, subscribes to RunFinished and
 * builds a new layout, which TLCheck then places in innerGrid. Every RunFinished repeats that
 * rebuild on the dispatcher. Zoom requests from the shell pass through the IShellZoomable members
 * to the layout. Zoom changes raised by the layout are clamped to the active screen's limits and
 * written back to it. Printing builds a separate, temporary layout, so the one on screen is
 * untouched.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows.Markup;
using System.Windows.Resources;
using ATVInterfacesVB;
using BelneLia.EDR.Drawing;
using System.Windows.Media.Effects;
using System.Windows.Media.TextFormatting;
using Microsoft.Practices.Composite.Presentation.Commands;
using ATVTubeLayout;
using ATVSTDrawings;
using BelneLia.EDR.Infrastructure.Events;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for TubesheetLayoutView.xaml
    /// </summary>
    public partial class TubesheetLayoutView : EDRTabPage, IFormTabView, IEDRPrintContent, IShellZoomable, IGraphicContent
    {
        #region Private

        /// <summary>
        /// DestroyView reads this field without a null check, so it must be set before DestroyView
        /// runs.
        /// </summary>
        private IATVApp mApp;        
        #endregion

        #region For zoom

        /// <summary>
        /// Created on first use by ZoomToFitCommand and reused after that.
        /// </summary>
        private ICommand m_cmdZoomToFitCommand;
        
        #endregion

        #region Public

        /// <summary>
        /// Constructor
        /// </summary>
        public TubesheetLayoutView() : base()
        {
            InitializeComponent();

            this.SizeChanged += TubesheetLayoutView_SizeChanged;
            // This subscribes the layout created from XAML; layouts built later by InitDrawings
            // subscribe themselves.
            tubeLayout.ShellZoomChanged += new TubeLayout.ShellZoomChangedEventHandler(tubeLayout_ShellZoomChanged);
        }

        public TubeLayout TubeLayout
        {
            get { return tubeLayout; }
        }

        /// <summary>
        /// This method creates drawing canvases for the heat sheet.
        /// </summary>
        public void InitView(IATVApp pApp)
        {
            mApp = pApp;

            // mApp is overwritten before this check, so a null app replaces the stored one and
            // leaves the current layout in place.
            if (mApp == null) return;

            // DestroyView unsubscribes the handler first, so calling InitView again with the same
            // app leaves exactly one RunFinished subscription.
            DestroyView();

            mApp.RunFinished += mApp_RunFinished;

            InitDrawings();

            TLCheck(this, null);
        }
        
        /// <summary>
        /// Event Handling for RunFinished
        /// </summary>
        private void mApp_RunFinished()
        {
            if (Application.Current != null)
            {

                // The rebuild is queued on the application dispatcher at Input priority instead of
                // running inside the event. If no current Application exists, the event is
                // ignored.
                Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, new Action(() =>
                    {
                        // DestroyView also unsubscribes from RunFinished, so the handler is
                        // attached again at once to catch the next run.
                        DestroyView();
                        mApp.RunFinished += mApp_RunFinished;
                        // IsMatch is saved before InitDrawings and restored after it, so any
                        // change made while building the layout is undone.
                        var isMatched = mApp.IsMatch;
                        InitDrawings();
                        mApp.IsMatch = isMatched;
                        TLCheck(this, null);
                        // The size handler does not read its arguments, so calling it directly
                        // with null hands the current height to the new layout.
                        TubesheetLayoutView_SizeChanged(this, null);
                    }));
            }
        }

        /// <summary>
        /// Create and initialize drawings here.
        /// </summary>
        private void InitDrawings()
        {
            // The new layout only replaces the field here. TLCheck is what puts it into innerGrid.
            tubeLayout = new TubeLayout();
            if (tubeLayout != null)
            {
                tubeLayout.DrawingName = "Tasc_TubesheetLayout";
                tubeLayout.ObjectName = "ResultsTubeLayout";
                tubeLayout.Editable_Renamed = false;
                tubeLayout.SetApp(mApp);

                tubeLayout.ShellZoomChanged += new TubeLayout.ShellZoomChangedEventHandler(tubeLayout_ShellZoomChanged);
            }
        }

        /// <summary>
        /// This method destroys the heat sheet layout.
        /// </summary>
        public void DestroyView()
        {
            if (tubeLayout != null)
            {
                tubeLayout.ShellZoomChanged -= tubeLayout_ShellZoomChanged;
                tubeLayout.Dispose();              
            }
            mApp.RunFinished -= mApp_RunFinished;
        }
        #endregion

        #region ILayoutProvider

        /// <summary>
        /// Only the first child whose exact type is TubeLayout is removed. The loop breaks straight
        /// after removing it, before the enumeration would move on over the changed collection.
        /// </summary>
        private void TLCheck(Object sender, RoutedEventArgs e)
        {
            if (tubeLayout != null)
            {

                foreach (UIElement element in innerGrid.Children)
                {
                    if (element.GetType().Equals(typeof(TubeLayout)))
                    {
                        innerGrid.Children.Remove(element);
                        break;
                    }
                }

                innerGrid.Children.Add(tubeLayout);
            }
        }
        #endregion

        #region IEDRPrintContent Members

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea,
            Thickness? margin, bool landscape)
        {
            var vm = DataContext as TubesheetLayoutViewModel;
            if (vm == null)
                return;
            List<FrameworkElement> tabName = new List<FrameworkElement>();
            List<string> tabHeadingList = new List<string>();
            tabHeadingList.Add(string.Empty);
            // A separate layout is built from the view model's app so that printing does not
            // disturb the on-screen layout or its zoom.
            TubeLayout tblayout = new TubeLayout();

            tblayout.DrawingName = "Tasc_TubesheetLayout";
            tblayout.ObjectName = "ResultsTubeLayout";
            tblayout.Editable_Renamed = false;
            tblayout.SetApp(vm.App);
            STDrawings stdrawing = tblayout.FindName("STDrawings1") as STDrawings;
            if (stdrawing == null)
                return;
            stdrawing.IsPrinting = true;
            stdrawing.BorderThickness = new Thickness(0,0,0,0);

                //write the Tubesheet Layout image
            double aspectRatio = stdrawing.AspectRatio;

            // An element can have only one parent, so the drawing is detached before it becomes a
            // window's content and then a printed element.
            var parentGrid = stdrawing.Parent as Grid;
            if (parentGrid != null)
                parentGrid.Children.Remove(stdrawing);            
            // margin is read through Value, so callers must supply one. heigth starts as the
            // usable horizontal extent, and width as the usable vertical extent minus 72. Example:
            // a usable width of 700, a usable height of 900 (828 after minus 72) and an aspect
            // ratio of 1.5. Since 700 × 1.5 = 1050 exceeds 828, heigth becomes 552, and the
            // drawing is sized 552 wide and 828 high.
            var heigth = printableArea.Width - margin.Value.Left - margin.Value.Right;
            double width = (printableArea.Height - margin.Value.Top - margin.Value.Bottom - 72);
            if (heigth * aspectRatio >= width)
            {
                heigth = width / aspectRatio;
            }
            else
            {
                width = heigth * aspectRatio;
            }
            stdrawing.Width = heigth;
            stdrawing.Height = stdrawing.Width * aspectRatio;
            // Showing the drawing in a small, non-activated window far off screen gives it a live
            // host, so it is laid out before printing. Clearing the window's content before
            // closing frees the drawing to be added to the print list.
            var oTempWindow = new Window
            {
                ShowInTaskbar = false,
                ShowActivated = false,
                Left = -10000,
                Top = -10000,
                Width = 100,
                Height = 100,
                Content = stdrawing
            };           
            oTempWindow.Show();
            stdrawing.EnableScrollBar = false;
            oTempWindow.Content = null;
            oTempWindow.Close();
            tabName.Add(stdrawing);
           

            PrintHelper.PrintElements(tabName, tabHeadingList, "Tubesheet Layout",
                fixedDocument,
                paperSize,
                printableArea,
                margin);
            //At the end of the printing, destroy the drawing in tblayout.
            tblayout.Dispose();
        }

        #endregion

        /// <summary>
        /// Zoom to the shell
        /// </summary>
        void tubeLayout_ShellZoomChanged(object Sender, ShellZoomChangedEventArgs args)
        {
            double dZoomFactor = args.ZoomToSet;
            ShellZoomChanged(dZoomFactor);
        }

        /// <summary>
        /// Zoom to the shell
        /// </summary>
        /// <param name="dZoomFactor"></param>
        private void ShellZoomChanged(double dZoomFactor)
        {
            // Nothing happens unless the main window is a CommonShellWindow with an active
            // document screen.
            CommonShellWindow mainWindow = Application.Current.MainWindow as CommonShellWindow;

            if (mainWindow == null)
            {
                return;
            }
            ScreenContentControl content = mainWindow.ActiveDocumentScreen;

            if (content == null)
            {
                return;
            }
            // A factor strictly inside the limits is applied as given; a factor at or beyond a
            // limit is set to that limit. With limits 0.25 and 8, a request of 2 sets 2, 0.1 sets
            // 0.25 and 12 sets 8.
            if (dZoomFactor > content.ZoomMinimum && dZoomFactor < content.ZoomMaximum)
            {
                content.Zoom = dZoomFactor;
                return;
            }
            if (dZoomFactor <= content.ZoomMinimum)
            {
                content.Zoom = content.ZoomMinimum;
                return;
            }
            if (dZoomFactor >= content.ZoomMaximum)
            {
                content.Zoom = content.ZoomMaximum;
                return;
            }
        }

        private void TubesheetLayoutView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (TubeLayout != null)
            {
                //when we try to adjust the height in tubelayout control ,we need add a addtional length, There is a annoying visible scrollbar there otherwise. 
                var newActualHeight = this.ActualHeight > 16 ? (this.ActualHeight - 16) : this.ActualHeight;
                TubeLayout.SetNeedAdjustUIFlag(1);//need to adjust TL UI control
                TubeLayout.SetActualHeight(newActualHeight);
            }
        }

        #region IShellZoomable Members


        bool IShellZoomable.SupportsZoom
        {
            get
            {
                IShellZoomable shellZoom = tubeLayout as IShellZoomable;
                return shellZoom == null? false:shellZoom.SupportsZoom;
            }
        }

        void IShellZoomable.Zoom(double oldValue, double newValue)
        {
            // A request equal to the layout's current factor is dropped. While IgnoreZoom is true,
            // nothing is forwarded.
            if (tubeLayout.CurrentZoomFactor == newValue) return;
            IShellZoomable shellZoom = tubeLayout as IShellZoomable;
            if (shellZoom != null && !IgnoreZoom)
                shellZoom.Zoom(oldValue, newValue);
        }

        void IShellZoomable.ZoomToFit()
        {
            IShellZoomable shellZoom = tubeLayout as IShellZoomable;
            if (shellZoom != null)
                shellZoom.ZoomToFit();
            // After fitting, the shell zoom is set to 1, which passes through the same clamping to
            // the screen's limits.
            ShellZoomChanged(1);
        }

        bool ignoreZoom;
        [System.ComponentModel.DefaultValue(false)]
        public bool IgnoreZoom
        {
            get { return ignoreZoom; }
            set
            {
                ignoreZoom = value;
            }
        }

        public double GraphicZoomFactor
        {
            get { return tubeLayout.CurrentZoomFactor; }
            
        }

        #endregion

        #region Zoom commands

        /// <summary>
        /// Public Command to issue a Zoom to Fit
        /// </summary>
        public ICommand ZoomToFitCommand
        {
            get
            {
                if (m_cmdZoomToFitCommand == null)
                    m_cmdZoomToFitCommand = new Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<object>(ExecuteZoomToFitCommand);
                return m_cmdZoomToFitCommand;
            }
        }

        /// <summary>
        /// Zoom to fit command executes a zoomToFit on the graphic
        /// </summary>
        /// <param name="parameter"></param>
        private void ExecuteZoomToFitCommand(object parameter)
        {
            // Unlike IShellZoomable.ZoomToFit, the shell zoom is reset only when the layout
            // implements IShellZoomable.
            IShellZoomable shell = tubeLayout as IShellZoomable;
            if (shell != null)
            {
                shell.ZoomToFit();
                ShellZoomChanged(1);
            }
        }
        #endregion
    }
}
