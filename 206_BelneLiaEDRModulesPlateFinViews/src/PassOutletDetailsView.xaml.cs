using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonControls;


using BelneLia.EDR.Modules.PropertiesViews;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;




namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for PassOutletDetailsView.xaml
    /// </summary>
    public partial class PassOutletDetailsView : EDRTabPage, IEDRPrintable
    {
        public PassOutletDetailsView()
        {
            this.InitializeComponent();

            //Add the size change event - To adjust the spreadsheet size
            EDRTabPage.SizeChanged += new SizeChangedEventHandler(EDRTabPage_SizeChanged);
        }


        /// <summary>
        /// Any page-specific initialization.
        /// </summary>
        public void LoadPage()
        { }

        /// <summary>
        /// Any page-specific cleanup.
        /// </summary>
        public void UnloadPage()
        { }

        #region IEDRPrintable
        /// <summary>
        /// Without a PassOutletDetailsViewModel there is no stream selector to pass along, so
        /// nothing is printed.
        /// </summary>
        public void PrintElements(
                FixedDocument fixedDocument, Size paperSize, Rect printableArea,
                Thickness? margin, bool landscape)
        {
            var vm = this.DataContext as PassOutletDetailsViewModel;
            if (vm == null) return;

            // Arrange the elements in a List
            List<FrameworkElement> elements = new List<FrameworkElement>();

            // Caption List - To define the caption for each spreadsheet
            List<string> captions = new List<string>();

            // add the input grids and the captions
            elements.Add(grdbPassOutletDetails);
            elements.Add(grdbPassOutletDetailsContd);
            // One caption is added here for each of the two elements added above.
            captions.Add("");
            captions.Add("");


            #region Create the extras
            List<DataGridExtraInfo> extras = new List<DataGridExtraInfo>();

            // Passing the stream selector lets the printed grid carry the stream information shown
            // with it on the page.
            DataGridExtraInfo dgInfo = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo(),
                DataGridName = grdbPassOutletDetails.Name,
                Label = "",
                EDRSeriesComboBoxViewModelInstance = vm.streams
            };


            extras.Add(dgInfo);
            #endregion

            //Print the elements 
            PrintHelper.PrintElements(elements, captions, "Pass Outlet Details", fixedDocument, paperSize, printableArea, margin, extras);
        }
        #endregion


        /// <summary>
        /// Handler for size change event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EDRTabPage_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            // Both grids use the same 50-unit height margin and 20-unit width margin. For example,
            // a 700×500 page gives each grid 680×450.
            if (e.NewSize.Height - 50 > 0)
            {
                // A limit is changed only when the new value would be positive; otherwise the
                // previous limit stays in place.
                grdbPassOutletDetails.MaxHeight = e.NewSize.Height - 50;
            }

            if (e.NewSize.Width - 20 > 0)
            {
                grdbPassOutletDetails.MaxWidth = e.NewSize.Width - 20;
            }

            if (e.NewSize.Height - 50 > 0)
            {
                grdbPassOutletDetailsContd.MaxHeight = e.NewSize.Height - 50;
            }

            if (e.NewSize.Width - 20 > 0)
            {
                grdbPassOutletDetailsContd.MaxWidth = e.NewSize.Width - 20;
            }
        }
    }
}
