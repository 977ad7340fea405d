using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Microsoft.Practices.Composite.Logging;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for APISheetProcessView.xaml
    /// </summary>
    public partial class ApiSheetProcessView : EDRTabPage, IEDRPrintable
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ApiSheetProcessView()
        {
            this.InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(Resize);
        }

        /// <summary>
        /// Does the Loading of the grids
        /// </summary>
        public void LoadPage()
        {
            // The page height follows the first child's measured height, so the content must
            // already have been measured.
            this.fixedPage.Height = this.fixedPage.Children[0].DesiredSize.Height;
            
            if(this.fixedPage.Width != double.NaN)
            {
                // The width only grows to fit the first child and is never shrunk here.
                if(this.fixedPage.Width < this.fixedPage.Children[0].DesiredSize.Width)
                {
                    this.fixedPage.Width = this.fixedPage.Children[0].DesiredSize.Width;
                }
            }
        }

        /// <summary>
        /// Undos the operation done on LoadPage.
        /// </summary>
        public void UnloadPage()
        {
        }

        /// <summary>
        /// Create a FixedPage for each  grid and add FixedPage to PageContent
        /// object. Places the PageContent inside the FixedDocument
        /// </summary>
        /// <param name="fixedDocument">FixedDocument to which FixedPage should be added</param>
        /// <param name="paperSize">Size of the print page</param>
        /// <param name="printableArea">printable area</param>
        /// <param name="margin">Page margin to be used for printing</param>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // DataContext is expected to be an ApiSheetProcessViewModel; the Scalars lookup below
            // dereferences it.
            ApiSheetProcessViewModel viewModel = (this.DataContext as ApiSheetProcessViewModel);
             
            List<FrameworkElement> gridsToBePrinted = new List<FrameworkElement>();

            gridsToBePrinted.Add(this.grpSheet1);
            int NumCbanks;
            // The second sheet is printed only when Fbox_NumCbanks parses as an integer greater
            // than 4; for example, 5 prints two pages and 4 or text prints one.
            if(int.TryParse(viewModel.App.Scalars["Fbox_NumCbanks"].szValuePureSI, out NumCbanks) && NumCbanks > 4)
            {
                gridsToBePrinted.Add(this.grpSheet2);
            }

            List<string> pageName = new List<string>();
            pageName.Add(string.Empty);
            // This uses the same test as above, so page names stay one-for-one with the printed
            // sheets.
            if(int.TryParse(viewModel.App.Scalars["Fbox_NumCbanks"].szValuePureSI, out NumCbanks) && NumCbanks > 4)
            {
                pageName.Add(string.Empty);
            }

            PrintHelper.PrintElements(gridsToBePrinted, pageName, "API Process", fixedDocument, paperSize, printableArea, margin);
        }

		/// <summary>
        /// Resize event handler for the main view.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">event arguements</param>
        private void Resize(object sender, EventArgs e)
        {
            this.LoadPage();
        }

		/// <summary>
		/// Back button event.
		/// </summary>
		/// <param name="sender">Event source</param>
		/// <param name="e">event arguements</param>
        private void BackButton_Click(object sender, RoutedEventArgs e)
        {
            ApiSheetProcessViewModel viewModel = (this.DataContext as ApiSheetProcessViewModel);
            // Sheet 2 is hidden before sheet 1 is shown, so both are never visible together.
            viewModel.Sheet2Visible = false;
            viewModel.Sheet1Visible = true;
        }

		/// <summary>
		/// Forward Button Click event.
		/// </summary>
		/// <param name="sender">Event source</param>
		/// <param name="e">Event args</param>
        private void ForwardButton_Click(object sender, RoutedEventArgs e)
        {
            ApiSheetProcessViewModel viewModel = (this.DataContext as ApiSheetProcessViewModel);
            // This is the reverse of the back button: sheet 2 is shown and sheet 1 is hidden.
            viewModel.Sheet2Visible = true;
            viewModel.Sheet1Visible = false;
        }
    }
}
