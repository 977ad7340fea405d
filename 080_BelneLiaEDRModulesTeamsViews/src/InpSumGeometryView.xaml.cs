/*
 * A printable tab page that sizes its fixed page from the measured size of the page's first child.
 * The handler hooked to size changes reruns LoadPage, which copies the child's desired height and
 * raises an explicitly set page width to the child's width when it is narrower. PrintElements
 * prints one group box, with an empty caption, through PrintHelper under the name "Geometry".
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using Microsoft.Practices.Unity;
using MessageBox = System.Windows.MessageBox;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public partial class InpSumGeometryView : EDRTabPage, IEDRPrintable
    {
        #region Constructors

        public InpSumGeometryView()
        {

            this.InitializeComponent();

            // Each layout size change reruns LoadPage so the page keeps up with its content.
            this.SizeChanged += new SizeChangedEventHandler(Resize);
        }
        #endregion Constructors

        #region Implementation of IEDRPrintable

        //Sets any of the appropriate page(s) properties
        public void LoadPage()
        {
            //Set page height
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;

            //Check to see whether the pages width is less than the form width.
            //If so, set the page to the frame width.  
            if (!double.IsNaN(fixedPage.Width))
            {
                // NaN means the width was never set and is left alone; an explicit width only
                // grows, e.g. 500 becomes 640 if the child wants 640.
                if (fixedPage.Width < (double)fixedPage.Children[0].DesiredSize.Width)
                {
                    fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
                }
            }
        }

        public void UnloadPage()
        {
            //nothing to unload
        }

        #endregion Implementation of IEDRPrintable

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            var elements = new List<FrameworkElement>();
            elements.Add(GroupBox1);

            // One empty caption per element, matched by position.
            var captions = new List<string>();
            captions.Add(string.Empty);

            PrintHelper.PrintElements(elements, captions, "Geometry", fixedDocument, paperSize, printableArea, margin);
        }

        #region Methods

        /// <summary>
        /// Calculates screen size
        /// </summary>
        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }

        #endregion Methods
    }
}
