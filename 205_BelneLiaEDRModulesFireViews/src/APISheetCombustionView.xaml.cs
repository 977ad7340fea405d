using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for APISheetCombustionView.xaml
    /// </summary>
    public partial class ApiSheetCombustionView : EDRTabPage, IEDRPrintable
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ApiSheetCombustionView()
        {
            this.InitializeComponent();
            this.SizeChanged += Resize;
        }

		/// <summary>
		/// Does the Loading of the grids
		/// </summary>
        public void LoadPage()
        {
            // The page height follows the first child's measured height.
            this.fixedPage.Height = this.fixedPage.Children[0].DesiredSize.Height;
            
            if(this.fixedPage.Width != double.NaN)
            {
                // The width only grows to fit the first child and is never shrunk.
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
            List<FrameworkElement> gridsToBePrinted = new List<FrameworkElement>();
            // The whole fixed page is printed as one element, unlike the process view, which
            // prints each sheet separately.
            gridsToBePrinted.Add(this.fixedPage);  

            List<string> pageName = new List<string>();
            // There is exactly one page name, matching the single printed element.
            pageName.Add(string.Empty);

            PrintHelper.PrintElements(gridsToBePrinted, pageName, "API Combustion", fixedDocument, paperSize, printableArea, margin);
        }

		/// <summary>
        /// Resize event handler for the main view.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">event arguements</param>
        private void Resize(object sender, EventArgs e)
        {
            // Every size change refits the fixed page to its content.
            this.LoadPage();
        }        
    }
}
