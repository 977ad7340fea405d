/*
 * Shows a single data grid of wall temperature ranges as a tab page. The grid is kept within the
 * tab as the tab resizes, and PrintElements hands it to PrintHelper for printing. LoadPage and
 * UnloadPage do nothing, so the page's behaviour comes from the resize handler and PrintElements.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.PlateFinViews
{
	/// <summary>
	/// Interaction logic for WallTemperatureRangeView.xaml
	/// </summary>
	public partial class WallTemperatureRangeView : EDRTabPage, IEDRPrintable, IEDRPrintContent
	{
		public WallTemperatureRangeView()
		{
			InitializeComponent();

			EDRTabPage.SizeChanged += EDRTabPage_SizeChanged;
		}

		public void LoadPage()
		{
		}

		public void UnloadPage()
		{
		}

		public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
		{
			// Elements and descriptions are parallel lists: the grid at index 0 pairs with the
			// empty description at index 0.
			var elements = new List<FrameworkElement>();
			var descriptions = new List<string>();

			elements.Add(grdbWallHeat1);
			descriptions.Add("");

			var extraInfos = new List<DataGridExtraInfo>();
			// Frozen settings are matched to the grid by its name, with no rows and one column
			// frozen.
			var extraInfo = new DataGridExtraInfo
			{
				Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 1 },
				DataGridName = grdbWallHeat1.Name,
				Label = ""
			};
			extraInfos.Add(extraInfo);

			PrintHelper.PrintElements(elements, descriptions, "Wall Temperature Range", fixedDocument, paperSize, printableArea, margin, extraInfos);
		}

		private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			// The 20 px margin keeps the grid inside the tab; a tab smaller than 20 px gives a
			// zero limit.
			grdbWallHeat1.MaxHeight = Math.Max(0, e.NewSize.Height - 20);
			grdbWallHeat1.MaxWidth = Math.Max(0, e.NewSize.Width - 20);
		}
	}
}
