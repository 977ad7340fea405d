/*
 * Makes the fixedPage fit its first child on every size change and prints GroupBox1 and GroupBox2
 * under the heading "Problem Def". Resize calls LoadPage. LoadPage always sets the page height to
 * the child's desired height, and it only ever widens the page, never narrows it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for ProblemDefView.xaml
    /// </summary>
    public partial class ProblemDefView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region Constructor
        public ProblemDefView()
        {
            InitializeComponent();
            SizeChanged += new SizeChangedEventHandler(Resize);
        }
        #endregion

        #region IEDRPrintable Members
        public void LoadPage()
        {
            // Children[0] must exist. Its DesiredSize comes from the last measure pass.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            // Worked example: a 400-wide page with a child wanting 520 becomes 520 wide, while a
            // child wanting 300 leaves it at 400.
            if (fixedPage.Width != double.NaN && fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
        }

        public void UnloadPage()
        {
        }

        #endregion

        // IEDRPrintContent Members
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elements = new List<FrameworkElement>();
            List<string> titles = new List<string>();
            elements.Add(GroupBox1);
            titles.Add(string.Empty);
            elements.Add(GroupBox2);
            titles.Add(string.Empty);
            // No DataGridExtraInfo list is passed, because neither element carries grid print
            // settings.
            PrintHelper.PrintElements(elements, titles, "Problem Def", fixedDocument, paperSize, printableArea, margin, null);
        }

        #region events
        private void Resize(object sender, EventArgs e)
        {
            // DefaultContent is fixed page
            LoadPage();
        }
        #endregion
    }
}
