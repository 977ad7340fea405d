/*
 * Fits a fixed page to the measured size of its first child and prints two group boxes as one
 * titled document. LoadPage runs on every size change of the view, through Resize. PrintElements
 * passes the boxes, blank titles and a caption to PrintHelper.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Windows;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for NozzlesGlobalView.xaml
    /// </summary>
    public partial class NozzlesGlobalView : EDRTabPage, IEDRPrintable
    {
        public NozzlesGlobalView()
        {
            InitializeComponent();
            // Each size change reruns LoadPage, so the page tracks the child's latest measured
            // size.
            SizeChanged += Resize;
        }


        #region IEDRPrintable Members

        public void LoadPage()
        {
            // Height always follows the child's desired height, while width is only raised to fit
            // the child, so a page that is already wider keeps its width.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            if (fixedPage.Width != double.NaN)
            {
                if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                {
                    fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
                }
            }
        }

        public void UnloadPage()
        {
        }

        #endregion IEDRPrintable Members

        #region IEDRPrintContent Members

        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            var lstSpecFrame = new List<FrameworkElement>();
            lstSpecFrame.Add(GroupBox1);
            lstSpecFrame.Add(GroupBox2);
            var titles = new List<string>();
            titles.Add(string.Empty);
            titles.Add(string.Empty);
            // The caption is the view model's TabCaptionDefault, or a fixed name when no data
            // context is set.
            PrintHelper.PrintElements(lstSpecFrame, titles, DataContext == null ? "Nozzles-Global" : (DataContext as FormTabViewModelBase).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin);
        }

        #endregion IEDRPrintContent Members

        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }
    }
}
