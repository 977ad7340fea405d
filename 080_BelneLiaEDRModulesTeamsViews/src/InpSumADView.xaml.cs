using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Resources;
using ATVInterfacesVB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Interop;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for InpSumADView.xaml
    /// </summary>
    public partial class InpSumADView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region Constructor
        /// <summary>
        /// TeamsView's Summary.InpSumADView's view component is constructed
        /// </summary>
        public InpSumADView()
        {
            InitializeComponent();
            // Every size change re-runs LoadPage, so the fixed page follows its content's measured
            // size.
            SizeChanged += Resize;
        }
        #endregion

        #region Override Public Method

        /// <summary>
        /// method used to perform operation after view is loaded in UI Tabs
        /// 
        /// </summary>
        public void LoadPage()
        {
            // Requires fixedPage to have at least one child. Height always follows the first
            // child's desired height, so it can both grow and shrink.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;

            if (fixedPage.Width != Double.NaN)
            {
                // Width only ever grows to fit the first child and is never reduced here.
                if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                {
                    fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
                }
            }
        }

        /// <summary>
        /// method used to perform operation after view is removed from UI Tabs
        /// 
        /// </summary>
        public void UnloadPage()
        {
        }

        /// <summary>
        /// Print Elements
        /// </summary>
        /// <param name="fixedDocument"></param>
        /// <param name="paperSize"></param>
        /// <param name="printableArea"></param>
        /// <param name="margin"></param>
        /// <param name="landscape"></param>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> PrintableObjects = new List<FrameworkElement>();

            // Only the fraTeaISCodap frame is printed, with one empty title matching it.
            PrintableObjects.Add(fraTeaISCodap);

            List<string> Titles = new List<string>();

            Titles.Add(string.Empty);

            // No extra grid info is passed, so this page prints without super headers or
            // frozen-column data.
            PrintHelper.PrintElements(PrintableObjects, Titles, "InpSumADView", fixedDocument, paperSize, printableArea, margin);
        }
        #endregion

        #region Methods --> Private Event Handler

        /// <summary>
        /// Method which fire Resize Event
        /// Resize Event will Call LoadPage Method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }

        #endregion Methods --> Private Event Handler

    }
}
