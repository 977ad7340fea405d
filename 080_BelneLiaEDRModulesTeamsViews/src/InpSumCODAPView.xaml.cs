/*
 * A printable tab page whose fixed page is sized from the measured size of its first child. Every
 * size change of the view reruns LoadPage, which sets the page height to that child's desired
 * height and widens the page only when a width is already set and is smaller than the child.
 * PrintElements hands two framed regions, each with an empty caption, to PrintHelper under the
 * name "InpSumCODAPView".
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using Microsoft.Practices.Unity;
using MessageBox = System.Windows.MessageBox;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public partial class InpSumCODAPView: EDRTabPage, IEDRPrintable
    {
        #region Constructors

        public InpSumCODAPView()
        {
            
            this.InitializeComponent();

            // Each layout size change reruns LoadPage, so the fixed page keeps following its
            // content's measured size.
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
                // A NaN width means no explicit width is set, and that stays untouched; an
                // explicit width only grows, e.g. 600 becomes 750 when the child wants 750, while
                // 900 stays 900.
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
            elements.Add(fraTeaISCodap);
            elements.Add(fraTeaISCodapSF);

            // Captions pair with elements by position, one empty caption for each of the two
            // frames.
            var captions = new List<string>();
            captions.Add(string.Empty);
            captions.Add("");

            PrintHelper.PrintElements(elements, captions, "InpSumCODAPView", fixedDocument, paperSize, printableArea, margin);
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
