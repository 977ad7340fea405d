/*
 * Hosts a diagram of the setting plan, links its zoom to the shell's active document, and builds a
 * printable copy of it. InitView stores the application object, clears earlier hooks, creates a
 * fresh ApleDiagram and places it in innerGrid. Each RunFinished event repeats that rebuild on the
 * UI dispatcher. Zoom requests from the shell are passed to the diagram, and zoom changes raised
 * by the diagram are clamped to the shell's range before they are applied. Printing builds a
 * separate diagram from the view model's application, sizes its exchanger widget to the page, lays
 * it out in an off-screen window and hands it to PrintHelper.
 */
using ATVApleDiagram;

using ATVApleExchangerDiagram;

using ATVInterfacesVB;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.Visualisation.CommonShell;
using BelneLia.Visualisation.Controls.Support.Commands;

using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows;
using System.Windows.Threading;

namespace BelneLia.EDR.Modules.PlateViews
{
    public partial class SettingPlanView : EDRTabPage, IFormTabView, IEDRPrintContent, IShellZoomable, IGraphicContent
    {
        /// <summary>
        /// Application object given to InitView; RunFinished is hooked on it, and it is passed to
        /// every new diagram.
        /// </summary>
        private IATVApp mApp = null;
        /// <summary>
        /// Created on the first read of ZoomToFitCommand and reused after that.
        /// </summary>
        private ICommand m_cmdZoomToFitCommand;

        public SettingPlanView()
        {
            InitializeComponent();

            // Hooks the diagram built from the XAML; InitDrawings later replaces apleDiagram and
            // hooks the new instance itself.
            this.apleDiagram.ShellZoomChanged += this.ApleDiagram_ShellZoomChanged;
        }

        /// <summary>
        /// Part of the <see cref="IShellZoomable">IShellZoomable</see> interface.
        /// </summary>
        bool IShellZoomable.SupportsZoom => ((IShellZoomable)this.drawExchanger)?.SupportsZoom ?? false;

        /// <summary>
        /// Part of the <see cref="IShellZoomable">IShellZoomable</see> interface.
        /// </summary>
        void IShellZoomable.Zoom(double oldValue, double newValue)
        {
            // Re-applying the factor the diagram already has does nothing.
            if (this.drawExchanger.CurrentZoomFactor == newValue)
            {
                return;
            }

            // The request is passed on only when the diagram implements the interface at run time
            // and IgnoreZoom is off.
            if (this.drawExchanger is IShellZoomable shellZoomable && !this.IgnoreZoom)
            {
                shellZoomable.Zoom(oldValue, newValue);
            }
        }

        /// <summary>
        /// Part of the <see cref="IShellZoomable">IShellZoomable</see> interface.
        /// </summary>
        void IShellZoomable.ZoomToFit()
        {
            if (this.drawExchanger == null)
            {
                return;
            }

            if (this.drawExchanger is IShellZoomable shellZoomable)
            {
                shellZoomable.ZoomToFit();

                // After fitting, the shell is told 1.0, which ShellZoomChanged clamps into the
                // document's range.
                this.ShellZoomChanged(1d);
            }
        }

        /// <summary>
        /// Gets a value indicating whether the shell should ALWAYS ignore zooming
        /// despite whatever the drawing is after loaded.
        /// </summary>
        [DefaultValue(false)]
        public bool IgnoreZoom { get; set; }

        /// <summary>
        /// Gets a value indicating the current zoom factor of the graphic destination view.
        /// </summary>
        public double GraphicZoomFactor => drawExchanger.CurrentZoomFactor;

        /// <summary>
        /// Zoom-to-Fit Command.
        /// </summary>
        public ICommand ZoomToFitCommand
        {
            get
            {
                if (this.m_cmdZoomToFitCommand == null)
                {
                    // Bound to this view, so the command acts on whatever diagram drawExchanger
                    // returns when it runs.
                    this.m_cmdZoomToFitCommand = new RelayActionCommand(this.ExecuteZoomToFitCommand);
                }

                return this.m_cmdZoomToFitCommand;
            }
        }

        public ApleDiagram drawExchanger
        {
            get { return this.apleDiagram; }
        }

        public void InitView(IATVApp pApp)
        {
            this.mApp = pApp;

            if (this.mApp == null)
            {
                return;
            }
            // Unhooks the previous diagram and RunFinished before hooking again, so repeated calls
            // leave one RunFinished handler instead of stacking them.
            this.DestroyView();
            this.mApp.RunFinished += this.mApp_RunFinished;
            this.InitDrawings();
            // Puts the new diagram into innerGrid in place of any earlier one.
            this.TLCheck(this, null);
        }

        private void mApp_RunFinished()
        {
            if (Application.Current != null)
            {
                // The rebuild touches UI elements, so it is queued on the application's dispatcher
                // at Input priority; nothing happens when no Application exists.
                Application.Current.Dispatcher.BeginInvoke(
                    (Action)delegate()
                    {
                        this.DestroyView();
                        this.mApp.RunFinished += this.mApp_RunFinished;
                        // IsMatch is read before the rebuild and written back after it, so any
                        // change InitDrawings or SetApp makes to the flag does not last.
                        bool isMatch = this.mApp.IsMatch;
                        this.InitDrawings();
                        this.mApp.IsMatch = isMatch;
                        this.TLCheck(this, null);
                    },
                    DispatcherPriority.Input);
            }
        }

        private void InitDrawings()
        {
            // A new diagram each time; the old one was disposed by DestroyView, and TLCheck is
            // what swaps it out of innerGrid.
            this.apleDiagram = new ApleDiagram();
            if (this.apleDiagram != null)
            {
                this.apleDiagram.DrawingName = "APLE_Diagram";
                this.apleDiagram.SetApp(this.mApp);
                this.apleDiagram.ShellZoomChanged += this.ApleDiagram_ShellZoomChanged;
            }
        }

        private void ApleDiagram_ShellZoomChanged(object Sender, ShellZoomChangedEventArgs args)
        {
            double dZoomPercent = args.ZoomToSet;
            ShellZoomChanged(dZoomPercent);
        }

        /// <summary>
        /// Disposes the current diagram and removes both handlers; the disposed instance stays in
        /// apleDiagram until InitDrawings replaces it.
        /// </summary>
        public void DestroyView()
        {
            if (this.apleDiagram != null)
            {
                this.apleDiagram.ShellZoomChanged -= this.ApleDiagram_ShellZoomChanged;
                this.apleDiagram.Dispose();
            }
            mApp.RunFinished -= this.mApp_RunFinished;
        }

        private void TLCheck(object sender, RoutedEventArgs e)
        {
            if (this.apleDiagram != null)
            {
                // Only an element whose type is exactly ApleDiagram is removed, and the loop stops
                // after the first one, so at most one old diagram leaves the grid before the
                // current one is added.
                foreach (var item in this.innerGrid.Children)
                {
                    if (item.GetType().Equals(typeof(ApleDiagram)))
                    {
                        this.innerGrid.Children.Remove((UIElement)item);
                        break;
                    }
                }
                this.innerGrid.Children.Add(this.apleDiagram);
            }
        }

        public void PrintElements(FixedDocument fixedDocument, System.Windows.Size paperSize, System.Windows.Rect printableArea, Thickness? margin, bool landscape)
        {
            // Printing reads the application from the view model, not from mApp, and stops
            // silently when the DataContext is another type.
            SettingPlanViewModel settingPlanViewModel = this.DataContext as SettingPlanViewModel;

            if (settingPlanViewModel == null)
            {
                return;
            }

            List<FrameworkElement> elements = new List<FrameworkElement>();

            List<string> content = new List<string>();
            // One empty content string pairs with the single element added below.
            content.Add(string.Empty);

            // A separate diagram is built so the on-screen one keeps its parent and size.
            ApleDiagram drawing = new ApleDiagram();
            drawing.DrawingName = "APLE_Diagram";
            drawing.SetApp(settingPlanViewModel.App);
            ApleExchangerDiagram widget = drawing.FindName("ApleExchangerDiagram1") as ApleExchangerDiagram;
            if (widget == null)
            {
                return;
            }

            // Set IsPrinting flag to true
            // This will fix scaling issue for paper size like A4 where it is rectangular, not square.
            widget.IsPrinting = true;

            double exchangerAspectRatio = widget.PreferredAspectRatio;

            //// Remove parent
            Grid parent = widget.Parent as Grid;
            if (parent != null)
            {
                // A WPF element can have only one parent, so the widget is detached before it
                // becomes the window's content.
                parent.Children.Remove(widget);
            }

            // margin.Value requires margin to have a value; the height also gives up a further 72
            // units.
            double printablePageWidth = printableArea.Width - margin.Value.Left - margin.Value.Right;
            double printablePageHeight = printableArea.Height - margin.Value.Top - margin.Value.Bottom - 72d;

            // Size widget based on the square printable area of the page and the aspect ratio of the exchanger.
            if (printablePageWidth >= printablePageHeight)
            {
                // Example: a usable area of 900 by 628 with ratio 0.5 gives min(900, 1256) = 900
                // wide and 450 high; with ratio 1 it gives 628 by 628.
                printablePageWidth = Math.Min(printablePageWidth, printablePageHeight / exchangerAspectRatio);
            }
            else if (printablePageHeight > printablePageWidth)
            {
                // On a taller area the width is kept; only the width and the ratio decide the
                // widget's final size below.
                printablePageHeight = printablePageWidth * exchangerAspectRatio;
            }

            widget.Width = printablePageWidth;
            // Height follows from width, so the exchanger keeps its preferred ratio; for example,
            // 700 wide at ratio 1.2 gives 840 high.
            widget.Height = widget.Width * exchangerAspectRatio;

            // It is very likely that the control has not received a valid RenderSize value because it has yet to be displayed.
            // so we'll explicitly call a UpdateLayout while print is executing.

            // Will be removed from Window upon closing.
            Window win = new Window
            {
                ShowInTaskbar = false,
                ShowActivated = false,
                Left = -10000d,
                Top = -10000d,
                Width = 100d,
                Height = 100d,
                Content = widget
            };
            // The -10000 position keeps the shown window out of view, and ShowActivated false
            // leaves focus where it was.
            win.Show();

            // Disable scroll bar after parent grid is changed. It has to run after Window has been shown.
            // We still allow vertical scroll bar for the other views.
            widget.EnableScrollBar = false;

            // Clearing Content before Close detaches the widget so PrintHelper can place it in the
            // document.
            win.Content = null;
            win.Close();

            //Add widget only.
            elements.Add(widget);

            // Printed under the title "Setting Plan", with no data grid extra info.
            PrintHelper.PrintElements(elements, content, "Setting Plan", fixedDocument, paperSize, printableArea, margin, null);
        }

        private void ApleDrawings_ShellZoomChanged(object sender, ShellZoomChangedEventArgs args)
        {
            double dZoomPercent = args.ZoomToSet;
            ShellZoomChanged(dZoomPercent);
        }

        private void ShellZoomChanged(double dZoomFactor)
        {
            // Returns without zooming when the main window is not a CommonShellWindow.
            CommonShellWindow window = Application.Current.MainWindow as CommonShellWindow;
            if (window == null)
            {
                return;
            }

            ScreenContentControl activeDocument = window.ActiveDocumentScreen;

            // Clamps to the document's range: with a minimum of 0.25 and a maximum of 4, a factor
            // of 1.5 is used as is, 0.1 becomes 0.25 and 5 becomes 4.
            if (dZoomFactor > activeDocument.ZoomMinimum && dZoomFactor < activeDocument.ZoomMaximum)
            {
                activeDocument.Zoom = dZoomFactor;
                return;
            }

            if (dZoomFactor <= activeDocument.ZoomMinimum)
            {
                activeDocument.Zoom = activeDocument.ZoomMinimum;
                return;
            }

            if (dZoomFactor >= activeDocument.ZoomMaximum)
            {
                activeDocument.Zoom = activeDocument.ZoomMaximum;
            }
        }

        /// <summary>
        /// Zoom-to-Fit Command Implementation.
        /// </summary>
        private void ExecuteZoomToFitCommand()
        {
            // Same steps as IShellZoomable.ZoomToFit; the pattern test also fails when
            // drawExchanger is null.
            if (this.drawExchanger is IShellZoomable shellZoomable)
            {
                shellZoomable.ZoomToFit();

                this.ShellZoomChanged(1d);
            }
        }
    }
}
