/*
 * Wraps a fixed page of properties at one point for display and printing. LoadPage sizes the page
 * to its first child's desired size, and every resize runs LoadPage again. PrintElements hands
 * that one page to PrintHelper under the title "Properties at One Point".
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.PropsViews
{
    public partial class OutPropertiesatOnePointView : EDRTabPage,IEDRPrintable,IEDRPrintContent
    {
        public OutPropertiesatOnePointView()
        {
            this.InitializeComponent();
            
            this.SizeChanged += new SizeChangedEventHandler(Resize);
        }

        public void LoadPage()
        {
            // The height always follows the first child, so the page grows or shrinks with its
            // content.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
          
            if (fixedPage.Width != double.NaN)
            {
                // The width is only raised to the child's desired width and is never reduced here.
                if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                    fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
            }
        }

        public void UnloadPage()
        {
           
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> printableElement = new List<FrameworkElement>();
            printableElement.Add(fixedPage);

            // Holds one entry, paired with the one printable element in the list above.
            List<string> marginArg = new List<string> { "" };
            PrintHelper.PrintElements(printableElement, marginArg, "Properties at One Point", fixedDocument, paperSize, printableArea, margin);
        }

        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }
    }
}
