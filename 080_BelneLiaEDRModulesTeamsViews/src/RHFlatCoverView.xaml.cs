/*
 * Shows a tab page whose fixed page is re-sized to fit its first child every time the view's size
 * changes, and sends its two group boxes to a shared print helper when printed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for RHFlatCoverView.xaml
    /// </summary>
    public partial class RHFlatCoverView : EDRTabPage, IEDRPrintable
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public RHFlatCoverView()
        {
            InitializeComponent();
            // Each size change reruns LoadPage, so the fixed page keeps following the child's
            // latest measured size.
            this.SizeChanged += Resize;
        }

        /// <summary>
        /// Loads the control
        /// </summary>
        public void LoadPage()
        {
            // DesiredSize holds the result of the last layout measure pass, so it reads zero until
            // the child has been measured.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            if (fixedPage.Width != double.NaN)
            {
                // Width can only grow here: a child measuring 800 on a 600-wide page gives 800,
                // while a page already wider keeps its width.
                if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                {
                    fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
                }
            }
        }
        /// <summary>
        /// Unloads the control
        /// </summary>
        public void UnloadPage()
        {
        }
        /// <summary>
        /// Prints the control
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin,bool landscape)
        {
            List<FrameworkElement> uiElementList = new List<FrameworkElement>();
            uiElementList.Add(GroupBox1);
            uiElementList.Add(GroupBox2);
            // One header entry is added per printed element, and each is empty, so the group boxes
            // print without captions.
            List<string> controlHeaders = new List<string>();
            controlHeaders.Add(String.Empty);
            controlHeaders.Add(String.Empty);
            PrintHelper.PrintElements(uiElementList, controlHeaders, "RH Flat Cover", fixedDocument, paperSize, printableArea, margin, null);
        }

        /// <summary>
        ///  Event: SizeChanged Resizes the control
        /// </summary>
        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }
    }
}
