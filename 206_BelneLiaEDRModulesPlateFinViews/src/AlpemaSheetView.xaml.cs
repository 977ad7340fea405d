/*
 * Prints ALPEMA sheets by building one hidden copy of this view for each sheet. PrintElements
 * takes the container and app from the current view model. For each entry in its SheetList it
 * makes a new view and view model, sets that model's sheet number, and briefly shows the view in a
 * window placed off screen. It then collects the view's fixedPage. PrintHelper receives the
 * collected pages together with a list of blank page labels. LoadPage and UnloadPage do nothing.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for AlpemaSheetView.xaml
    /// </summary>
    public partial class AlpemaSheetView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public AlpemaSheetView()
        {
            InitializeComponent();
        }

        public void LoadPage()
        {}
        public void UnloadPage()
        {}
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            var pages = new List<FrameworkElement>();
            var pageNumbers = new List<string>();
            // If the DataContext is not an OutAlpemaFixedReportViewModel, both lists stay empty
            // but PrintHelper is still called with them.
            if (DataContext is OutAlpemaFixedReportViewModel)
            {
                var viewModel = DataContext as OutAlpemaFixedReportViewModel;
                var container = viewModel.UnitContainer;
                var app = viewModel.App;
                if (viewModel.SheetList.Count > 0)
                {
                    for (int i = 0; i < viewModel.SheetList.Count; i++)
                    {
                        AlpemaSheetView curver = new AlpemaSheetView();
                        OutAlpemaFixedReportViewModel curModel = new OutAlpemaFixedReportViewModel(container);
                        curver.DataContext = curModel;
                        curModel.InitViewModel(app);
                        // The sheet number is taken from the new model's own SheetList at index i,
                        // after InitViewModel has run on it; the loop count comes from the
                        // original model's list.
                        curModel.SheetNumber = curModel.SheetList[i];
                        
                        // Showing the window makes WPF create and lay out the new view, so
                        // fixedPage is built before it is collected; the far-off position keeps it
                        // out of sight.
                        Window wind = new Window { Content = curver, WindowStartupLocation = WindowStartupLocation.Manual, Left = -40000, Top = 40000 };
                        wind.Show();

                        pages.Add(curver.fixedPage);
                        // Each page gets one blank label, which keeps the pages and labels lists
                        // the same length.
                        pageNumbers.Add("");
                        wind.Close();
                    }
                }
            }
            PrintHelper.PrintElements(pages, pageNumbers, "ALPEMA Sheet", fixedDocument, paperSize, printableArea, margin);      
        }
    }
}
