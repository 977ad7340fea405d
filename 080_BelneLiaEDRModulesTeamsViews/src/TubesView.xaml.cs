/*
 * Code-behind for a printable tab page. Every size change of the control reruns LoadPage, which
 * fits the fixed page to its first child. PrintElements passes the frames fraTeaISTubes and
 * fraTeaISLayout to the shared print helper under the title "Tubes".
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for TubesView.xaml
    /// </summary>
    public partial class TubesView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        /// <summary>
        /// TubesView

        /// </summary>
        public TubesView()
        {
            InitializeComponent();
            // SizeChanged is hooked after InitializeComponent, so the fixed page is refitted each
            // time layout changes the control's size.
            this.SizeChanged += new System.Windows.SizeChangedEventHandler(Resize);
        }

        /// <summary>
        /// Load tube view

        /// </summary>
        public void LoadPage()
        {
            // The height always follows the first child's DesiredSize from the last measure pass,
            // and Children must hold at least one element or the index throws.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            if (fixedPage.Width != double.NaN) //If Width is set
            {
                // The width only grows: a width of 500 with a desired width of 640 becomes 640,
                // while a desired width of 400 leaves it at 500.
                if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                {
                    fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
                }
            }

        }

        /// <summary>
        /// Unload tube view

        /// </summary>
        public void UnloadPage()
        {
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> contentToPrint = new List<FrameworkElement>();
            // Elements print in the order they are added, and one empty description is added for
            // each element so the two lists stay the same length.
            contentToPrint.Add(fraTeaISTubes);
            contentToPrint.Add(fraTeaISLayout);
            List<String> Description = new List<string>();
            Description.Add(string.Empty);
            Description.Add(string.Empty);
            PrintHelper.PrintElements(contentToPrint, Description, "Tubes", fixedDocument, paperSize, printableArea, margin, null);
        }

        /// <summary>
        /// Resize event handler to resize the fixed page on abrupt resize
        /// </summary>
        /// <param name="sender"></param>

        /// <param name="e"></param>
        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }
    }
}
