/*
 * Shows the pressure drop tab page. Whenever its data context changes, it shows one of the rows
 * PDD1 to PDD5 for each hot side pass and collapses the rest. Printing sends the fixed page to
 * PrintHelper under the title "Pressure Drop". LoadPage and UnloadPage are empty, so no sizing
 * logic runs in this view.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure;


namespace BelneLia.EDR.Modules.PlateViews
{
    /// <summary>
    /// Interaction logic for PressureDropView.xaml
    /// </summary>
    public partial class PressureDropView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public PressureDropView()
        {
            this.InitializeComponent();
            // Row visibility is recomputed on each DataContext change rather than once on load, so
            // assigning another view model updates the rows.
            this.DataContextChanged += this.PressureDropView_DataContextChanged;
        }

        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elementList = new List<FrameworkElement>();
            List<string> headersList = new List<string>();
            elementList.Add(this.fixedPage);
            headersList.Add(string.Empty);

            PrintHelper.PrintElements(elementList, headersList, "Pressure Drop", fixedDocument, paperSize, printableArea, margin);
        }

        private void PressureDropView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A null context or one of another type returns early and leaves the rows as they
            // were.
            var _viewModel = this.DataContext as FixedReportViewModel;
            if (_viewModel == null)
            {
                return;
            }

            // The pass counts are read for the hot and the cold side, with an empty string as the
            // second key.
            var num1String = _viewModel.App.ResultArrays["NumberOfPasses"].Values[(short)Enums.Sides.Hot, string.Empty];
            var num2String = _viewModel.App.ResultArrays["NumberOfPasses"].Values[(short)Enums.Sides.Cold, string.Empty];

            int num1 = 0;
            // A null value skips parsing, so the count stays zero and every row is collapsed.
            if (num1String != null)
            {
                // TryParse writes zero when the text is not an integer, so text that cannot be
                // parsed also collapses all five rows.
                Int32.TryParse(num1String.ToString(), out num1);
            }

            int num2 = 0;
            if (num2String != null)
            {
                Int32.TryParse(num2String.ToString(), out num2);
            }

            //at this time, the intermediate header pressure drop are always dependent on the hot side # of passes
            int num = num1;

            int maxGridCount = 5;
            // All rows are first made visible, so rows collapsed for an earlier data context do
            // not stay hidden.
            this.PDD5.Visibility = Visibility.Visible;
            this.PDD4.Visibility = Visibility.Visible;
            this.PDD3.Visibility = Visibility.Visible;
            this.PDD2.Visibility = Visibility.Visible;
            this.PDD1.Visibility = Visibility.Visible;

            // Each check collapses the rows above the pass count. For example, 3 passes collapses
            // PDD5 and PDD4 and keeps PDD1 to PDD3. Zero or a negative count collapses all five,
            // and 5 or more shows all five.
            if (num < 5)
            {
                this.PDD5.Visibility = Visibility.Collapsed;
            }

            if (num < 4)
            {
                this.PDD4.Visibility = Visibility.Collapsed;
            }

            if (num < 3)
            {
                this.PDD3.Visibility = Visibility.Collapsed;
            }

            if (num < 2)
            {
                this.PDD2.Visibility = Visibility.Collapsed;
            }

            if (num < 1)
            {
                this.PDD1.Visibility = Visibility.Collapsed;
            }           
        }
    }
}
