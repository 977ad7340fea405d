/*
 * Presents a tab whose fixed page is refitted to its first child whenever the view's size changes,
 * and prints that page through PrintHelper on request. LoadPage does the resize handler's work and
 * is also callable directly. PrintElements depends on the DataContext being a FixedReportViewModel
 * for the document caption.
 */
namespace BelneLia.EDR.Modules.TascViews
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using BelneLia.EDR.Infrastructure.BasicDataTypes;
    using BelneLia.EDR.Infrastructure.CommonControls;
    using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
    using BelneLia.EDR.Modules.Common;
    using BelneLia.EDR.Infrastructure.Interfaces;
    using BelneLia.EDR.Resources;
    using ATVInterfacesVB;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.DataPresenter.Events;
    using BelneLia.EDR.Infrastructure;
    using System.Printing;

    /// <summary>
    /// DutyDistributionView.xaml 之互動邏輯
    /// </summary>
    public partial class DutyDistributionView : EDRTabPage, IEDRPrintable
    {
        public DutyDistributionView()
        {
            InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(Resize);
        }

        public void LoadPage()
        {            
            
            // DesiredSize comes from the child's last measure pass, so the page height matches
            // whatever that pass produced.
            this.fixedPage.Height = this.fixedPage.Children[0].DesiredSize.Height;

            // Equals returns true for NaN, so a page without an explicit width is left alone. An
            // explicit width grows to the child's desired width but never shrinks.
            if (!this.fixedPage.Width.Equals(double.NaN))
            {
                if (this.fixedPage.Width < this.fixedPage.Children[0].DesiredSize.Width)
                {
                    this.fixedPage.Width = this.fixedPage.Children[0].DesiredSize.Width;
                }
            }
        }

        public void UnloadPage()
        {
            
        }

        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elementsToPrint = new List<FrameworkElement>();
            List<string> pageCaption = new List<string>();

            // One element and one empty caption, kept at matching positions for PrintHelper.
            elementsToPrint.Add(fixedPage);
            pageCaption.Add(string.Empty);

            PrintHelper.PrintElements(elementsToPrint, pageCaption, (this.DataContext as FixedReportViewModel).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin);
        }

        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }

    }
}
