/*
 * Prints the hot side properties tab. It collects the tab's group box and five data grids, gives
 * each grid a label from a matching text block, and passes them to PrintHelper with the title "Hot
 * Side Properties".
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows.Controls;


namespace BelneLia.EDR.Modules.PlateViews
{
    public partial class HotSidePropertiesView : EDRTabPage, IEDRPrintContent
	{
		public HotSidePropertiesView()
		{
			// This creates the markup-defined controls, such as grpDBHS, the grids and tb1 to tb5,
			// that PrintElements reads, so it must run before any printing.
			InitializeComponent();
		}

		private string myPropertyPackage;

		/// <summary>
		/// Method that deals with low level printing of Heat Exchanger print page
		/// </summary>
		/// <param name="fixedDocument">Fixed Document reference</param>
		/// <param name="paperSize">The total size of the paper.</param>
		/// <param name="printableArea">The printable area of the paper.</param>
		/// <param name="margin">Specifies the thickness of a frame around the printing dimension.</param>
		/// <param name="landscape"></param>
		public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
		{
			List<FrameworkElement> printElements = new List<FrameworkElement>
                                                   {
                                                       grpDBHS,
                                                       grdbHSDatabankRef,
                                                       grdbHSStreamProp,
                                                       grdbHSLiqProp,
                                                       grdbHSVapProp,
                                                       grdbHSLiquid2Prop
                                                   };
            // There is one empty sheet name per print element, six in all, so both lists keep the
            // same length.
            List<string> sheetNames = new List<string>{"", "", "", "", "",""};
			// There are five entries, one per data grid, matched by the grid's Name. grpDBHS has
			// no entry. Each label is read from tb1 to tb5 when printing runs, so it shows their
			// current text. Zero frozen rows and columns means no header rows or columns are
			// fixed.
			List<DataGridExtraInfo> extraInfos = new List<DataGridExtraInfo>
                                                { 
                                                    new DataGridExtraInfo{Frozen=new FrozenInfo{FrozenRows = 0, FrozenColumns = 0}, DataGridName = grdbHSDatabankRef.Name, Label = tb1.Text },
                                                    new DataGridExtraInfo{Frozen=new FrozenInfo{FrozenRows = 0, FrozenColumns = 0}, DataGridName = grdbHSStreamProp.Name, Label = tb2.Text },
                                                    new DataGridExtraInfo{Frozen=new FrozenInfo{FrozenRows = 0, FrozenColumns = 0}, DataGridName = grdbHSLiqProp.Name, Label = tb3.Text },
                                                    new DataGridExtraInfo{Frozen=new FrozenInfo{FrozenRows = 0, FrozenColumns = 0}, DataGridName = grdbHSVapProp.Name, Label = tb4.Text },
                                                    new DataGridExtraInfo{Frozen=new FrozenInfo{FrozenRows = 0, FrozenColumns = 0}, DataGridName = grdbHSLiquid2Prop.Name, Label = tb5.Text },
                                                };
            
			// PrintHelper gets the paper size, printable area and margin, but not the landscape
			// flag.
			PrintHelper.PrintElements(printElements, sheetNames, "Hot Side Properties", fixedDocument, paperSize, printableArea, margin, extraInfos);
	    }
	}
}
