/*
 * Keeps fixedPage sized to its first child and prints three group boxes under "Program Options1".
 * Every SizeChanged calls LoadPage. LoadPage sets the page height to the child's measured height
 * and widens the page when the child is wider. PrintElements passes the boxes with empty titles to
 * PrintHelper.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonViewModel;
namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for ProgramOptions1View.xaml
    /// </summary>
    public partial class ProgramOptions1View : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public ProgramOptions1View()
        {
            InitializeComponent();
            SizeChanged += Resize;
            this.Loaded += ProgramOptions1View_Loaded;
        }

        public void LoadPage()
        {
            // Uses the first child's DesiredSize, so fixedPage needs at least one child. The
            // height follows that child exactly, shrinking as well as growing.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;

            if (fixedPage.Width != Double.NaN)
                if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                    fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
        }

        public void UnloadPage()
        {
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> UiElements = new List<FrameworkElement>();
            UiElements.Add(GroupBox1);
            UiElements.Add(GroupBox2);
            UiElements.Add(GroupBox3);

            List<string> Titles = new List<string>();
            Titles.Add("");
            Titles.Add("");
            Titles.Add("");
            PrintHelper.PrintElements(UiElements, Titles, "Program Options1", fixedDocument, paperSize, printableArea, margin, null);
        }

        private void ProgramOptions1View_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Reapplies the LoadPage sizing whenever this view's size changes, so the page tracks its
        /// content after layout.
        /// </summary>
        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }

    }
}
