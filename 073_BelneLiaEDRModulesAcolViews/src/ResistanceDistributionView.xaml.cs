/*
 * Sizes a fixed page to its first child's measured size and prints that page together with the d1
 * element under the "Resistance Distribution" heading. Every size change reruns the sizing, so the
 * page follows the child's layout.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// Interaction logic for ResistanceDistributionView.xaml
    /// </summary>
    public partial class ResistanceDistributionView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public ResistanceDistributionView()
        {
            InitializeComponent();
            SizeChanged += Resize;
        }

        public void LoadPage()
        {            
            // DesiredSize comes from the last layout measure, so this reflects the child's size as
            // of that pass.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;

            // Width only grows here, never shrinks, so the page stays at least as wide as its
            // content.
            if (fixedPage.Width != double.NaN && fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
            {
                fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;                
            }
        }

        public void UnloadPage()
        {

        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elementsToPrint = new List<FrameworkElement>();
            List<string> printedTitles = new List<string>();            
            elementsToPrint.Add(this.fixedPage);
            elementsToPrint.Add(this.d1);
            printedTitles.Add("");
            printedTitles.Add("");
            // Two elements get two matching empty titles, and no data-grid extra info is passed.
            PrintHelper.PrintElements(elementsToPrint, printedTitles, "Resistance Distribution", fixedDocument, paperSize, printableArea, margin, null);
        }

        private  void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }      

    }
}
