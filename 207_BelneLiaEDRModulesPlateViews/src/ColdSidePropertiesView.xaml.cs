/*
 * Prints the cold-side property page. PrintElements gathers six on-screen elements, a matching
 * list of blank captions and extra settings for five of its data grids, then hands them all to
 * PrintHelper.PrintElements with the heading text "Code Side Properties".
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.PlateViews
{
    public partial class ColdSidePropertiesView : EDRTabPage, IEDRPrintContent
    {
        public ColdSidePropertiesView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The landscape flag is accepted but not passed on, so orientation reaches PrintHelper
        /// only through paperSize and printableArea.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // The order here is the print order. grpDBCS comes first and is the one element with
            // no DataGridExtraInfo entry.
            List<FrameworkElement> elems = new List<FrameworkElement>();
            elems.Add(this.grpDBCS);
            elems.Add(this.grdbCSDatabankRef);
            elems.Add(this.grdbCSStreamProp);
            elems.Add(this.grdbCSLiqProp);
            elems.Add(this.grdbCSVapProp);
            elems.Add(this.grdbCSLiquid2Prop);

            // Holds one empty caption per element, at the same count and order as elems. Add an
            // entry here whenever an element is added above.
            List<string> labels = new List<string>();
            labels.Add("");
            labels.Add("");
            labels.Add("");
            labels.Add("");
            labels.Add("");
            labels.Add("");

            // Each entry ties a grid, by its Name, to zero frozen rows and columns and to a
            // caption. The caption is copied from the matching tb1 to tb5 text block when printing
            // runs, so the current on-screen text is used.
            List<DataGridExtraInfo> dataGridExtraInfoList = new List<DataGridExtraInfo>();
            DataGridExtraInfo extraInfoBankCode = new DataGridExtraInfo() { Frozen = new FrozenInfo() { FrozenColumns = 0, FrozenRows = 0 }, DataGridName = this.grdbCSDatabankRef.Name, Label = tb1.Text };
            DataGridExtraInfo extraInfoStreamProps = new DataGridExtraInfo() { Frozen = new FrozenInfo() { FrozenColumns = 0, FrozenRows = 0 }, DataGridName = this.grdbCSStreamProp.Name, Label = tb2.Text };
            DataGridExtraInfo extraInfoLiqProps = new DataGridExtraInfo() { Frozen = new FrozenInfo() { FrozenColumns = 0, FrozenRows = 0 }, DataGridName = this.grdbCSLiqProp.Name, Label = tb3.Text };
            DataGridExtraInfo extraInfoVapProps = new DataGridExtraInfo() { Frozen = new FrozenInfo() { FrozenColumns = 0, FrozenRows = 0 }, DataGridName = this.grdbCSVapProp.Name, Label = tb4.Text };
            DataGridExtraInfo extraInfoLiqProps2 = new DataGridExtraInfo() { Frozen = new FrozenInfo() { FrozenColumns = 0, FrozenRows = 0 }, DataGridName = this.grdbCSLiquid2Prop.Name, Label = tb5.Text };
            dataGridExtraInfoList.Add(extraInfoBankCode);
            dataGridExtraInfoList.Add(extraInfoStreamProps);
            dataGridExtraInfoList.Add(extraInfoLiqProps);
            dataGridExtraInfoList.Add(extraInfoVapProps);
            dataGridExtraInfoList.Add(extraInfoLiqProps2);

            PrintHelper.PrintElements(elems, labels, "Code Side Properties", fixedDocument, paperSize, printableArea, margin, dataGridExtraInfoList);
        }
    }
}
