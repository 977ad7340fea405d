using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Wind/Seismic view.
    /// </summary>
    public partial class WindSeismicView : EDRTabPage, IEDRPrintContent
    {
        /// <summary>
        /// Initializes new instance of WindSeismicView class.
        /// </summary>
        public WindSeismicView()
        {
            InitializeComponent();
            // Runs once at construction; a later change to the command line has no effect on this
            // view.
            CheckValidation();
        }

        /// <summary>
        /// Prints the elements to the specified fixed
        /// document.
        /// </summary>
        /// <param name="fixedDocument">Document to add the page contents
        /// to.</param>
        /// <param name="paperSize">Size of the paper to print on.</param>
        /// <param name="printableArea">Actual area that can be printed
        /// too.</param>
        /// <param name="margin">Margin of the page.</param>
        /// <param name="landscape">Indicates if the document needs to be
        /// printed in landscape layout.</param>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> fElements = new List<FrameworkElement>();
            fElements.Add(WindResultsGrid);
            fElements.Add(SeismicResultsGrid);
            fElements.Add(WeightResultsGrid);

            // One header entry per grid, in the same order as fElements; adding or removing a grid
            // means changing both lists.
            List<string> headerText = new List<string>();
            headerText.Add(string.Empty);
            headerText.Add("");
            headerText.Add("");
            PrintHelper.PrintElements(fElements, headerText, "Wind/Seismic", fixedDocument, paperSize,
                printableArea, margin);
        }

        /// <summary>
        /// Checks if the page should display the weight
        /// grid or not.
        /// </summary>
        private void CheckValidation()
        {
            // When the command line contains the validation GUID, in any letter case, the weight
            // grid is hidden.
            if (Environment.CommandLine.IndexOf(Tab.validationGUID, System.StringComparison.OrdinalIgnoreCase) >= 0)
            {
                // Hidden keeps the grid's layout space, so the other groups do not shift position.
                WeightResultsGrid.Visibility = System.Windows.Visibility.Hidden;
            }
        }
    }
}
