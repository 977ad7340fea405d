/*
 * Gathers the cold-side property groups of the view into a print job: a header group box, one
 * component grid chosen by the view model's database setting, and four stream and phase property
 * grids. Each grid is paired with label text from a text block on the view. The element, tag and
 * label lists then go together to the shared print helper under the view model's default tab
 * caption.
 */
using BelneLia.EDR.Infrastructure.CommonControls;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for ColdSidePropertiesView.xaml
    /// </summary>
    public partial class ColdSidePropertiesView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region Public Methods

        public ColdSidePropertiesView()
        {
            InitializeComponent();
        }

        public void LoadPage()
        {

        }
        public void UnloadPage()
        {
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> FrameworkElements = new List<FrameworkElement>();
            List<string> tags = new List<string>();

            // The view model is read once here and cast again for the caption at the print call
            // below.
            ColdSidePropertiesViewModel vm = DataContext as ColdSidePropertiesViewModel;

            FrameworkElements.Add(GroupBox1);
            String grid1Name = String.Empty;

            // Only the values 1, 2 and 3 add a component grid; any other value adds none and
            // leaves grid1Name empty, so the first label entry then names no grid. For example,
            // value 2 gives six printed elements: GroupBox1, ThermoCompViewModel and the four
            // property grids.
            if (vm.CurDataBase == 1) //aspen
            {
                FrameworkElements.Add(AspenCompViewModel);
                grid1Name = AspenCompViewModel.Name;
            }
            else if (vm.CurDataBase == 2) //thermo
            {
                FrameworkElements.Add(ThermoCompViewModel);
                grid1Name = ThermoCompViewModel.Name;
            }
            else if (vm.CurDataBase == 3) //jaldevik
            {
                FrameworkElements.Add(JaldevikCompViewModel);
                grid1Name = JaldevikCompViewModel.Name;
            }

            FrameworkElements.Add(StreamProps);
            FrameworkElements.Add(LiquidProps);
            FrameworkElements.Add(VaporProps);
            FrameworkElements.Add(Liquid2Props);

            // One empty tag per element keeps the tags as long as the element list, which has five
            // or six entries depending on the branch above.
            for (var i = 0; i < FrameworkElements.Count; i++)
            {
                tags.Add("");
            }

            List<DataGridExtraInfo> extraInfos = new List<DataGridExtraInfo>();

            // The five label entries follow the grid order of the element list, and none of them
            // freezes any row or column.
            DataGridExtraInfo dg1 = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = grid1Name,
                Label = txbColdDatabank.Text
            };
            DataGridExtraInfo dg2 = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = StreamProps.Name,
                Label = txbColdStream.Text
            };
            DataGridExtraInfo dg3 = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = LiquidProps.Name,
                Label = txbColdLiquid.Text
            };
            DataGridExtraInfo dg4 = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = VaporProps.Name,
                Label = txbColdVapor.Text
            };
            DataGridExtraInfo dg5 = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = Liquid2Props.Name,
                Label = txbCold2ndLiquid.Text
            };
            extraInfos.Add(dg1);
            extraInfos.Add(dg2);
            extraInfos.Add(dg3);
            extraInfos.Add(dg4);
            extraInfos.Add(dg5);

            PrintHelper.PrintElements(FrameworkElements, tags, (DataContext as ColdSidePropertiesViewModel).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, extraInfos);

        }

        #endregion
    }
}
