/*
 * Lays out a page of three group boxes and prints them. LoadPage and UnloadPage take no action.
 * Printing sends the three boxes to PrintHelper under the heading "Problem Definition".
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for ProblemDefinitionView.xaml
    /// </summary>
    public partial class ProblemDefinitionView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public ProblemDefinitionView()
        {
            InitializeComponent();
        }

        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }

        #region Printing

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
          
            List<FrameworkElement> UiElements = new List<FrameworkElement>();
            UiElements.Add(GroupBox1);
            UiElements.Add(GroupBox2);
            UiElements.Add(GroupBox3);

            // Titles line up with UiElements by position, one empty title per box. Null is passed
            // because no data grid settings apply.
            List<string> Titles = new List<string>();
            Titles.Add(string.Empty);
            Titles.Add(string.Empty);
            Titles.Add(string.Empty);
            PrintHelper.PrintElements(UiElements, Titles, "Problem Definition", fixedDocument, paperSize, printableArea, margin, null);
        }
        #endregion
    }
}
