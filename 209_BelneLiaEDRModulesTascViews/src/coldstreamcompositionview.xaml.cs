/*
 * Prints the cold stream composition grid as a single element with an empty tag and an empty
 * label. The caption is the default tab caption of the form-tab view model that is the data
 * context.
 */
using BelneLia.EDR.Infrastructure.CommonControls;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for ColdStreamCompositionView.xaml
    /// </summary>
    public partial class ColdStreamCompositionView : EDRTabPage, IEDRPrintContent
    {
        #region Public Methods

        public ColdStreamCompositionView()
        {
            InitializeComponent();
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> FrameworkElements = new List<FrameworkElement>();
            List<string> tags = new List<string>();

            FrameworkElements.Add(grdbCSStreamCompositions);
            tags.Add("");

            List<DataGridExtraInfo> extraInfos = new List<DataGridExtraInfo>();
            // The frozen settings are left at FrozenInfo's own defaults, and the grid name ties
            // this entry to the element added above.
            DataGridExtraInfo dg1 = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo(),
                DataGridName = grdbCSStreamCompositions.Name,
                Label = ""
            };
            extraInfos.Add(dg1);

            PrintHelper.PrintElements(FrameworkElements, tags, (DataContext as FormTabViewModelBase).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, extraInfos);

        }

        #endregion
    }
}
