/*
 * Shows the tie rods and spacers content in a fixed page that resizes to fit its first child each
 * time the view's size changes, and prints that content under a fixed title.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for TieRodsSpacersView.xaml
    /// </summary>
    public partial class TieRodsSpacersView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public TieRodsSpacersView()
            : base()
        {
            InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(Resize);
        }

        /// <summary>
        /// Requires at least one child in fixedPage, because Children[0] is read without a check.
        /// </summary>
        public void LoadPage()
        {
            // The height always follows the first child's desired height, so it can shrink as well
            // as grow.
            this.fixedPage.Height = this.fixedPage.Children[0].DesiredSize.Height;

            if (this.fixedPage.Width != Double.NaN)
            {
                // The width only grows: a desired width of 700 on a 600-wide page sets 700, but a
                // smaller desired width leaves it unchanged.
                if (this.fixedPage.Width < this.fixedPage.Children[0].DesiredSize.Width)
                {
                    this.fixedPage.Width = this.fixedPage.Children[0].DesiredSize.Width;
                }
            }
        }

        public void UnloadPage()
        {
        }

        /// <summary>
        /// Prints one element with an empty caption, under the fixed title "Tie Rods/Spacers", and
        /// passes no grid details.
        /// </summary>
        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            //Elements to print in Front end Order  
            List<FrameworkElement> elements = new List<FrameworkElement>();
            elements.Add(fraTeaISTieRodsSpacers);
            List<string> captions = new List<string>();
            captions.Add(string.Empty);
            //Caption to print in Front end Order              
            PrintHelper.PrintElements(elements, captions, "Tie Rods/Spacers", fixedDocument, paperSize, printableArea, margin,null);
        }

        private void Resize(object sender, EventArgs e)
        {
            this.LoadPage();
        }
    }
}
