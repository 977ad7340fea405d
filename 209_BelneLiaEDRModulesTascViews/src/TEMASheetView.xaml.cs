/*
 * Shows a TEMA sheet tab that embeds an outline drawing built from the attached application
 * object, and prints the sheet with a resized copy of that drawing. The app arrives through
 * InitView, which subscribes to its RunFinished event. Data-context changes and the Loaded event
 * also feed the view. Every rebuild goes through ReloadDiagram: it is queued on the dispatcher,
 * then tears down the old package, builds a new one with InitDrawing and swaps it into
 * settingPlanGrid. UpdateView toggles panel visibility from scalar values of the app. For
 * printing, PrintElements measures the grid cell that holds settingPlanGrid, builds a separate
 * drawing package sized to that cell, hands its drawing to PrintHelper and disposes the package
 * once printing returns.
 */
using ATVDrawingPackage;
using ATVInterfacesVB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Documents;
using ATVSTDrawings;
using Microsoft.Practices.Unity;
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Drawing;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for TEMASheetView.xaml.
    /// </summary>
    public partial class TEMASheetView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage, BelneLia.EDR.Infrastructure.Interfaces.IFormTabView, BelneLia.EDR.Infrastructure.Interfaces.IEDRPrintContent
    {
        /// <summary>
        /// The application.
        /// </summary>
        private IATVApp mApp;

        #region ConstructorC

        /// <summary>
        /// Constructor.
        /// </summary>
        public TEMASheetView()
        {
            InitializeComponent();

            // Both handlers stay attached for the lifetime of the control; nothing in this class
            // detaches them.
            DataContextChanged += OnDataContextChanged;
            Loaded += TEMASheetView_Loaded;
        }

        #endregion ConstructorC

        /// <summary>
        /// Gets or sets the drawing package.
        /// </summary>
        public DrawingPackage DrawingPackage1 { get; set; }

        #region Methods

        /// <summary>
        /// Prints the elements.
        /// </summary>
        /// <param name="fixedDocument">The fixed document.</param>
        /// <param name="paperSize">Size of the paper.</param>
        /// <param name="printableArea">The printable area.</param>
        /// <param name="margin">The margin.</param>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // controlsToPrint and captionList are paired by index, so each control added needs one
            // caption; here there is one page element with an empty caption.
            List<FrameworkElement> controlsToPrint = new List<FrameworkElement>();
            controlsToPrint.Add(fixedPage);

            List<string> captionList = new List<string>();
            captionList.Add(string.Empty);
            // The cell position and spans of settingPlanGrid inside its parent grid decide the
            // size of the printed diagram.
            var col = Grid.GetColumn(settingPlanGrid);
            var row = Grid.GetRow(settingPlanGrid);
            var colSpan = Grid.GetColumnSpan(settingPlanGrid);
            var rowSpan = Grid.GetRowSpan(settingPlanGrid);
            // GetSystemDecimalSymbol yields the current culture's separator, which is used below
            // to parse row and column sizes.
            var decimalSymbol = this.GetSystemDecimalSymbol();
            // If the parent is not a Grid, both totals stay 0, no diagram is prepared and the page
            // is printed without one.
            var grid = settingPlanGrid.Parent as Grid;

            double totalWidth = 0;
            double totalHeight = 0;
            if (grid != null)
            {
                for (int i = 0; i < grid.RowDefinitions.Count; i++)
                {
                    // Only the row where settingPlanGrid starts triggers the sum, so the loop
                    // amounts to a lookup of that row; with no row definitions, totalHeight stays
                    // 0.
                    if (i == row)
                    {
                        if (rowSpan > 1)
                        {
                            // This runs from the start row over all rowSpan rows. With row 2 and
                            // rowSpan 3, rows 2, 3 and 4 are summed.
                            for (int j = i; j < i + rowSpan; j++)
                            {
                                double itemHeight = 0;
                                // The height text has its dot replaced by the culture separator
                                // before TryParse, which uses the current culture, so 120.5 is
                                // read as 120.5 under either a dot or a comma culture; text that
                                // is not a number, such as Auto or a star size, adds a fixed 20
                                // instead.
                                if (double.TryParse(grid.RowDefinitions[j].Height.ToString().Replace(".", decimalSymbol), out itemHeight))
                                {
                                    totalHeight = totalHeight + itemHeight;
                                }
                                else
                                {
                                    totalHeight = totalHeight + 20;
                                }
                            }
                        }
                        else
                        {
                            // With a rowSpan of 1 only the start row is read, with the same
                            // parse-or-20 rule.
                            double itemHeight = 0;
                            if (double.TryParse(grid.RowDefinitions[i].Height.ToString().Replace(".", decimalSymbol), out itemHeight))
                            {
                                totalHeight = totalHeight + itemHeight;
                            }
                            else
                            {
                                totalHeight = totalHeight + 20;
                            }
                        }
                    }
                }

                for (int i = 0; i < grid.ColumnDefinitions.Count; i++)
                {
                    // The width is built the same way as the height, except that a width which
                    // does not parse, such as Auto, adds 100.
                    if (i == col)
                    {
                        if (colSpan > 1)
                        {
                            // As with the rows, every spanned column is included in the sum.
                            for (int j = i; j < i + colSpan; j++)
                            {
                                double itemWidth = 0;
                                if (double.TryParse(grid.ColumnDefinitions[j].Width.ToString().Replace(".", decimalSymbol), out itemWidth))
                                {
                                    totalWidth = totalWidth + itemWidth;
                                }
                                else
                                {
                                    totalWidth = totalWidth + 100;
                                }
                            }
                        }
                        else
                        {
                            double itemWidth = 0;
                            if (double.TryParse(grid.ColumnDefinitions[i].Width.ToString().Replace(".", decimalSymbol), out itemWidth))
                            {
                                totalWidth = totalWidth + itemWidth;
                            }
                            else
                            {
                                totalWidth = totalWidth + 100;
                            }
                        }
                    }
                }
            }

            DrawingPackage package = null;
            // A diagram is prepared only when both totals are non-zero; otherwise
            // PrintHelper.TEMASheetSketchDiagram is left as it was.
            if (totalWidth != 0 && totalHeight != 0)
            {
                package = new DrawingPackage();
                package.DrawingName = "Tasc_Outline";
                package.IsEnabled = false;

                // A fresh package separate from DrawingPackage1 is used, so the on-screen drawing
                // is not resized for printing; if its STDrawings1 cannot be found, the method
                // returns here and nothing is printed.
                STDrawings stDrawings = package.FindName("STDrawings1") as STDrawings;

                if (stDrawings == null)
                {
                    return;
                }

                //disable the designer
                var zDesigner = stDrawings.FindName("ZDiagram") as UIElement;
                if (zDesigner != null)
                {
                    zDesigner.IsEnabled = false;
                }

                // IsPrinting is set and the border is zeroed before sizing, so the print copy is
                // laid out in print mode.
                stDrawings.IsPrinting = true;
                stDrawings.BorderThickness = new Thickness(0, 0, 0, 0);
                package.SetApp(mApp);

                // The aspect ratio is read while the control still sits in its package; the
                // control is then taken out of its Grid parent, because a WPF element can have
                // only one parent and it is about to become a window's content.
                var aspectRatio = stDrawings.AspectRatio;
                if (stDrawings.Parent is Grid)
                {
                    (stDrawings.Parent as Grid).Children.Remove(stDrawings);
                }

                // The cell is fitted to the drawing's ratio. With width 400, height 300 and ratio
                // 0.5, the width becomes 300 / 0.5 = 600 and the height 600 * 0.5 = 300. With
                // width 200, height 300 and ratio 0.5, the width stays 200 and the height becomes
                // 100.
                if (totalWidth >= totalHeight)
                {
                    totalWidth = totalHeight / aspectRatio;
                }
                else
                {
                    totalHeight = totalWidth * aspectRatio;
                }

                // The height is derived again from the final width, so the control keeps the
                // drawing's ratio whichever branch ran.
                stDrawings.Width = totalWidth;
                stDrawings.Height = stDrawings.Width * aspectRatio;
                stDrawings.EnableScrollBar = false;

                //workaround to load and unload stDrawings
                var windowToHostDiagram = new Window()
                {
                    ShowActivated = false,
                    ShowInTaskbar = false,
                    WindowStyle = WindowStyle.None,
                    Top = -10000, //off screen
                    Left = -1000,  //off screen
                    Content = stDrawings,
                    Width = stDrawings.Width,
                    Height = stDrawings.Height
                };
                // Showing the off-screen window makes the control go through load and layout at
                // its new size; clearing Content before Close detaches it, so it can be added to
                // another parent afterwards.
                windowToHostDiagram.Show();
                windowToHostDiagram.Content = null;
                windowToHostDiagram.Close();

                // The drawing is stored on PrintHelper before PrintHelper.PrintElements is called,
                // and the package is disposed only after that call returns.
                PrintHelper.TEMASheetSketchDiagram = stDrawings;
            }

            // Set Page Print header.
            PrintHelper.PrintElements(controlsToPrint, captionList, (DataContext as FixedReportViewModel).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin);

            // dispose the drawing package
            if (package != null)
            {
                package.Dispose();
            }
        }

        /// <summary>
        /// OnDestroy of View.
        /// </summary>
        public void DestroyView()
        {
            // DrawingPackage1 is disposed but keeps its reference, so it stays non-null until
            // InitDrawing replaces it.
            if (DrawingPackage1 != null)
            {
                DrawingPackage1.Dispose();
            }

            // Because RunFinished is detached here, a caller that keeps using mApp, as
            // ReloadDiagram does, must attach the handler again.
            if (mApp != null)
            {
                mApp.RunFinished -= this.mApp_RunFinished;
            }
        }

        /// <summary>
        /// InitDrawing after creating of DrawingPackage.
        /// </summary>
        public void InitView(DORLAZAInterfacesVB.IATVApp pApp)
        {
            // Calling DestroyView first removes the handler from the previous app before mApp is
            // replaced, so the view listens only to the current app; it also disposes the current
            // package.
            DestroyView();

            mApp = pApp;

            // A null app leaves the view with no subscription, and ReloadDiagram then does
            // nothing.
            if (mApp == null)
            {
                return;
            }

            mApp.RunFinished += this.mApp_RunFinished;
        }

        /// <summary>
        /// Initialize the drawing package.
        /// </summary>
        private void InitDrawing()
        {
            // Each call makes a new package and overwrites DrawingPackage1; ReloadDiagram calls
            // DestroyView beforehand to dispose the previous one.
            DrawingPackage1 = new DrawingPackage();

            if (DrawingPackage1 != null)
            {
                DrawingPackage1.RemoveBorderThickness();
                DrawingPackage1.DrawingName = "Tasc_Outline";
                DrawingPackage1.IsEnabled = false;

                STDrawings stDrawings = DrawingPackage1.FindName("STDrawings1") as STDrawings;

                if (stDrawings != null)
                {
                    stDrawings.EnableScrollBar = false;
                }

                // SetApp is given mApp as it stands now, which is non-null only after InitView has
                // received an app.
                DrawingPackage1.SetApp(mApp);
            }
        }

        /// <summary>
        /// Place drawing in grid.
        /// </summary>
        private void PlaceDrawingInGrid()
        {
            if (DrawingPackage1 != null)
            {
                // The package is wrapped in a UserControl named SettingPlan, and that name is what
                // RemoveExistingDrawingFromGrid looks for when the drawing is swapped.
                UserControl usercontrol = new UserControl();
                usercontrol.Content = DrawingPackage1;
                usercontrol.Name = "SettingPlan";
                settingPlanGrid.Children.Add(usercontrol);
                Grid.SetRow(DrawingPackage1, 0);
                Grid.SetColumn(DrawingPackage1, 0);
            }
        }

        /// <summary>
        /// SP Check event.
        /// </summary>
        /// <param name="sender">Control.</param>
        /// <param name="e">Event argument.</param>
        private void SPCheck(object sender, RoutedEventArgs e)
        {
            // Removal runs before placement, so after a rebuild settingPlanGrid holds one wrapper;
            // DrawingPackage1 already refers to the new package by then, so the non-null check
            // passes and the old wrapper is found by its name.
            RemoveExistingDrawingFromGrid();
            PlaceDrawingInGrid();
        }

        /// <summary>
        /// Remove the existing drawing from grid.
        /// </summary>
        private void RemoveExistingDrawingFromGrid()
        {
            if (DrawingPackage1 != null)
            {
                UIElement element;
                // Only the first matching child, a bare DrawingPackage or the SettingPlan wrapper,
                // is removed, and the break ends the loop right after the collection shrinks;
                // nothing is removed while DrawingPackage1 is null.
                for (int i = 0; i < settingPlanGrid.Children.Count; i++)
                {
                    element = settingPlanGrid.Children[i];
                    if (element.GetType().Equals(typeof(DrawingPackage)) || (element.GetType().Equals(typeof(UserControl)) && (element as UserControl).Name == "SettingPlan"))
                    {
                        settingPlanGrid.Children.Remove(element);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Tab view data context changed.
        /// </summary>
        /// <param name="sender">Control.</param>
        /// <param name="e">Event argument.</param>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The handler is taken off the old view model, so a replaced model no longer drives
            // this view.
            if (e.OldValue is FormTabViewModelBase)
            {
                (e.OldValue as FormTabViewModelBase).RequestViewUpdate -= this.UpdateView;
            }

            if (DataContext is FormTabViewModelBase)
            {
                var tabVM = DataContext as FormTabViewModelBase;
                // The bag carries the view model's App under the key App, the same key UpdateView
                // reads, so visibility is set at once instead of waiting for the next update
                // request.
                EDRPropertyBag prop = new EDRPropertyBag();

                prop.WriteProperty("App", tabVM.App);
                tabVM.RequestViewUpdate += this.UpdateView;
                this.UpdateView(prop);
            }
        }

        /// <summary>
        /// Updates Tema Sheet page when view gets loaded.
        /// </summary>
        /// <param name="sender">Control.</param>
        /// <param name="e">Event argument.</param>
        private void TEMASheetView_Loaded(object sender, RoutedEventArgs e)
        {
            // ReloadDiagram queues its work, and IsLoaded is true by the time that work runs, so
            // the drawing is rebuilt as long as an app has been set through InitView.
            this.ReloadDiagram(false);
        }

        /// <summary>
        /// Update view.
        /// </summary>
        /// <param name="bag">EDR Property bag.</param>
        private void UpdateView(EDRPropertyBag bag)
        {
            // The app comes from the bag, not from mApp, so UpdateView works even before InitView;
            // with no app in the bag nothing changes.
            IATVApp app = bag.ReadProperty<IATVApp>("App", null);

            if (app != null)
            {
                // Exactly one of KShelss and NonKShelss is visible, and KShelss is shown only when
                // ShlType is the text 6.
                if (app.Scalars["ShlType"].szValue != "6")
                {
                    KShelss.Visibility = Visibility.Collapsed;
                    NonKShelss.Visibility = Visibility.Visible;
                }
                else
                {
                    NonKShelss.Visibility = Visibility.Collapsed;
                    KShelss.Visibility = Visibility.Visible;
                }

                // TubeNumberUbend is shown only when the TEMAType result text ends with U.
                if (app.ResultScalars["TEMAType"].szValue.EndsWith("U"))
                {
                    TubeNumberUbend.Visibility = Visibility.Visible;
                }
                else
                {
                    TubeNumberUbend.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Get decimal symbol.
        /// </summary>
        /// <returns>decimal symbol.</returns>
        private string GetSystemDecimalSymbol()
        {
            // Formats 0.1 with the current culture and strips the digits, leaving the separator:
            // 0.1 gives a dot and 0,1 gives a comma.
            return (0.1).ToString().Replace("0", string.Empty).Replace("1", string.Empty);
        }

        /// <summary>
        /// Run finished event.
        /// </summary>
        private void mApp_RunFinished()
        {
            // Each finished run rebuilds the drawing, but only while the view is loaded.
            this.ReloadDiagram(false);
        }

        /// <summary>
        /// Load the diagram.
        /// </summary>
        public void LoadDiagramForCopy()
        {
            // Unlike ReloadDiagram, this runs at once on the calling thread, and it neither calls
            // DestroyView nor removes an earlier wrapper first.
            this.InitDrawing();
            this.PlaceDrawingInGrid();
        }

        /// <summary>
        /// Center the diagram on the clipboard.
        /// </summary>
        /// <param name="height">The height.</param>
        /// <param name="width">The width.</param>
        public void CenterDiagramForCopy(double height, double width)
        {
            // Expects DrawingPackage1 to hold a package containing STDrawings1, as it does after
            // LoadDiagramForCopy.
            STDrawings stDrawings = DrawingPackage1.FindName("STDrawings1") as STDrawings;

            DrawingBox diagram = stDrawings.Diagram;

            diagram.Height = height;

            // The width follows from height / ratio, so height 300 and ratio 0.5 give width 600;
            // with a ratio of 0 or less, the diagram keeps its earlier width.
            if (stDrawings.AspectRatio > 0)
            {
                diagram.Width = height / stDrawings.AspectRatio;
            }

            if (diagram.Width > width)
            {
                // When the width goes over the limit, the height is multiplied by limit/width and
                // the width is clamped. With height 300, width 600 and limit 400 this gives 200.
                diagram.Height = diagram.Height * (width / diagram.Width);
                diagram.Width = width;
            }

            // ResetZoom is called only after both sizes are final.
            diagram.ResetZoom();
        }


        /// <summary>
        /// Request view updating.
        /// </summary>
        /// <param name="refreshAlways">if set to <c>true</c> [refresh always].</param>
        public void ReloadDiagram(bool refreshAlways = false)
        {
			if (Application.Current != null)
            {
                // The work is queued at Input priority on the application dispatcher, so it runs
                // later on the UI thread rather than inside the caller; with no
                // Application.Current nothing happens.
                Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, (Action)(() =>
                {
                    // The non-short-circuit | is used, and both sides are bools, so the rebuild
                    // happens if the view is loaded or refreshAlways is true, once an app is set.
                    if ((this.IsLoaded | refreshAlways) && mApp != null)
                    {
                        // DestroyView disposes the old package, then InitDrawing builds a new one
                        // and SPCheck swaps the wrappers in settingPlanGrid.
                        this.DestroyView();
                        // DestroyView detaches RunFinished, so it is attached again here.
                        mApp.RunFinished += this.mApp_RunFinished;
                        // IsMatch is read before InitDrawing and written back after it, so the
                        // rebuild leaves that flag as it was.
                        bool prevIsMatch = mApp.IsMatch;
                        this.InitDrawing();
						mApp.IsMatch = prevIsMatch;
                        this.SPCheck(this, null);
                        // UpdateView is run again with mApp, so the panel visibility matches the
                        // app that drew the diagram.
                        EDRPropertyBag propBag = new EDRPropertyBag();
                        propBag.WriteProperty("App", mApp);
                        this.UpdateView(propBag);
                    }
                }));
            }
        }
        #endregion Methods
    }
}
