/*
 * Shows two summary grids on a tab page and prints them. The constructor attaches a resize handler
 * that caps the width of the second grid. The print method hands both grids to PrintHelper under
 * the title "PlateFin Summary". The load and unload hooks do nothing.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.PlateFinViews
{
	public partial class PlateFinSummaryView : EDRTabPage, IEDRPrintable
	{
		#region Constructor
		public PlateFinSummaryView()
		{
			this.InitializeComponent();
			this.EDRTabPage.SizeChanged += new SizeChangedEventHandler(this.EDRTabPage_SizeChanged);
		}
		#endregion

		#region IEDRPrintable implementation
		public void LoadPage()
		{
		}

		public void UnloadPage()
		{
		}

		/// <summary>
		/// This builds three parallel lists for PrintHelper: the elements, an empty caption for
		/// each, and one DataGridExtraInfo per grid. Each DataGridExtraInfo is matched by grid Name
		/// and holds a default FrozenInfo. The landscape flag is not read.
		/// </summary>
		public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, System.Windows.Size paperSize, System.Windows.Rect printableArea, Thickness? margin, bool landscape)
		{
			List<FrameworkElement> elements = new List<FrameworkElement>();
			List<string> names = new List<string>();

			elements.Add(this.grdSummary1);
			elements.Add(this.grdSummary2);
			names.Add("");
			names.Add("");

			List<DataGridExtraInfo> info = new List<DataGridExtraInfo>();
			DataGridExtraInfo frozen = new DataGridExtraInfo();
			frozen.Frozen = new FrozenInfo();
			frozen.DataGridName = grdSummary1.Name;
			frozen.Label = "";
			info.Add(frozen);
			frozen = new DataGridExtraInfo();
			frozen.Frozen = new FrozenInfo();
			frozen.DataGridName = grdSummary2.Name;
			frozen.Label = "";
			info.Add(frozen);
			PrintHelper.PrintElements(elements, names, "PlateFin Summary", fixedDocument, paperSize, printableArea, margin, info);
		}
		#endregion

		#region Private methods

		/// <summary>
		/// Only the second grid is capped. When the page is wider than 500, the limit is the page
		/// width less 20, so an 800-wide page gives 780. When the page is 500 or narrower, the
		/// limit is set to 500000, which leaves the grid effectively unbounded.
		/// </summary>
		private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			if (e.NewSize.Width > 500)
			{
				this.grdSummary2.MaxWidth = (e.NewSize.Width - 20);
			}
			else
			{
				this.grdSummary2.MaxWidth = 500000;
			}
		}

		#endregion
	}
}
