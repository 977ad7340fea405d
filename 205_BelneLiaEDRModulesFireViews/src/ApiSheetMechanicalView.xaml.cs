/*
 * Shows a mechanical data sheet split into two groups, grpSheet1 and grpSheet2, on a fixed page.
 * Every resize re-runs LoadPage, which sets the page height to its first child's measured size and
 * widens the page if that child needs more room. Printing always sends sheet 1, and adds sheet 2
 * only when the view model's Fbox_NumCbanks scalar parses to more than four. The back and forward
 * buttons switch between the two sheets on screen by flipping a pair of visibility flags on the
 * view model.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for ApiSheetMechanicalView.xaml
    /// </summary>
    public partial class ApiSheetMechanicalView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region Constructors

        public ApiSheetMechanicalView()
        {
            InitializeComponent();
            // Each size change goes through Resize to LoadPage, so the fixed page keeps following
            // its content's measured size.
            this.SizeChanged += new System.Windows.SizeChangedEventHandler(Resize);

        }

        #endregion

        #region Interface Implementation
        /// <summary>
        /// Load the page, dynamically size, width and height.
        /// </summary>
        public void LoadPage()
        {
            // DesiredSize comes from the most recent layout measure pass, so the height reflects
            // that pass and is zero if the child has not been measured yet.
            this.fixedPage.Height = this.fixedPage.Children[0].DesiredSize.Height;
            // Width can only grow here. For example, a width of 600 with a child wanting 750
            // becomes 750, while a child wanting 500 leaves it at 600.
            if (this.fixedPage.Width != double.NaN && this.fixedPage.Width < this.fixedPage.Children[0].DesiredSize.Width)
            {
                this.fixedPage.Width = this.fixedPage.Children[0].DesiredSize.Width;
            }

        }

        public void UnloadPage()
        {
            
        }
        
        public void PrintElements(FixedDocument fixedDocument, System.Windows.Size paperSize, Rect printableArea,
            Thickness? margin, bool landscape)
        {
            var viewModel = this.DataContext as ApiSheetMechanicalViewModel;


            // sections and descriptions are parallel lists with one entry each per printed group,
            // so their counts must stay equal.
            var sections = new List<FrameworkElement>();
            sections.Add(this.grpSheet1);
            int numberOfBanks;
            // The bank count arrives as a string. For example, "6" adds sheet 2, while "4" or
            // unparseable text prints sheet 1 alone.
            if (Int32.TryParse(viewModel.App.Scalars["Fbox_NumCbanks"].szValuePureSI, out numberOfBanks) && numberOfBanks > 4)
            {
                sections.Add(this.grpSheet2);
            }
            var descriptions = new List<string>();
            descriptions.Add(String.Empty);
            // The same test runs again so that descriptions gets a second entry exactly when
            // sections did.
            if (Int32.TryParse(viewModel.App.Scalars["Fbox_NumCbanks"].szValuePureSI, out numberOfBanks) && numberOfBanks > 4)
            {
                descriptions.Add(String.Empty);
            }

            // The null final argument means no data-grid extra info is supplied for these
            // sections.
            PrintHelper.PrintElements(sections, descriptions, "API Mechanical", fixedDocument, paperSize, printableArea, margin, null);
        }
        

        #endregion        

        #region Event Handlers
        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }

        /// <summary>
        /// Both flags are set so that only sheet 1 ends up visible.
        /// </summary>
        private void BackButton_Click(object sender, RoutedEventArgs e)
        {
            var viewModel = this.DataContext as ApiSheetMechanicalViewModel;
            viewModel.Sheet2Visible = false;
            viewModel.Sheet1Visible = true;
        }

        /// <summary>
        /// This mirrors BackButton_Click, making sheet 2 the only visible sheet.
        /// </summary>
        private void ForwardButton_Click(object sender, RoutedEventArgs e)
        {
            var viewModel = this.DataContext as ApiSheetMechanicalViewModel;
            viewModel.Sheet2Visible = true;
            viewModel.Sheet1Visible = false;
        }
        #endregion
    }
}
