/*
 * Shows a single group box on a fixed page and prints it under the title "Lift Lug Details". The
 * page height is set to match its first child, and its width is raised when that child is wider.
 * This sizing runs again on every resize.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for LiftLugDetailsView.xaml
    /// </summary>
    public partial class LiftLugDetailsView : EDRTabPage, IEDRPrintable
    {
        /// <summary>
        /// Initializes a new instance of the LiftLugDetailsView class
        /// </summary>
        public LiftLugDetailsView()
        {
            //This call is required by the designer.
            this.InitializeComponent();

            // The page size depends on measured content, so it is recomputed whenever the view's
            // size changes.
            this.SizeChanged += new SizeChangedEventHandler(Resize);
        }

        /// <summary>
        /// Loads UI member.
        /// </summary>
        public void LoadPage()
        {
            // DesiredSize comes from the last measure pass, so the height tracks the content
            // whether it grows or shrinks.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;

            // Width is only increased. A child that wants 300 widens a 200-wide page to 300, but a
            // narrower child leaves the page as it is.
            if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width && fixedPage.Width != Double.NaN)
            {
                fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
            }
        }

        /// <summary>
        /// Unloads the page.
        /// </summary>
        public void UnloadPage()
        {
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> element = new List<FrameworkElement>();
            List<string> Caption = new List<string>();
            // The group box is the only printed element, paired with one empty caption.
            element.Add(GroupBox1);
            Caption.Add(string.Empty);
            // The title is fixed text, and no grid details are passed.
            BelneLia.EDR.Infrastructure.PrintHelper.PrintElements(element, Caption, "Lift Lug Details", fixedDocument, paperSize, printableArea, margin);
        }

        #region EventHandler
        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }
        #endregion

    }
}
