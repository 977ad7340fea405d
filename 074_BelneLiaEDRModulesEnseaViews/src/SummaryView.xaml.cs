/*
 * Shows a summary fixed page whose tube-per-pass grid is rebuilt from application results whenever
 * the data context changes to a FixedReportViewModel. SetTubePassNum numbers the PassNum result
 * array from the TubePassNum scalar. It then binds a new two-row grid view model over that array
 * and disposes the previous one. LoadPage sizes the fixed page to its first child, and printing
 * sends the whole page as one element.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.EnseaViews;


namespace BelneLia.EDR.Modules.EnseaViews
{
	/// <summary>
	/// Interaction logic for SummaryView.xaml
	/// </summary>
	public partial class SummaryView : EDRTabPage, IEDRPrintable, IEDRPrintContent
	{
		/// <summary>
		/// Application object that supplies the result scalars, result arrays and captions for the
		/// pass grid.
		/// </summary>
		private readonly IATVApp _App;

		public SummaryView(IATVApp App)
		{
			_App = App;
			this.InitializeComponent();
			this.DataContextChanged += new DependencyPropertyChangedEventHandler(SummaryView_DataContextChanged);
		}

		void SummaryView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			FixedReportViewModel viewModel = this.DataContext as FixedReportViewModel;
			// Any other data context, including null, leaves the grid unchanged.
			if (viewModel == null)
				return;

			this.SetTubePassNum(viewModel);
		}

		public void LoadPage()
		{

			// Height follows the first child's desired height; width only grows, never shrinks.
			this.fixedPage.Height = this.fixedPage.Children[0].DesiredSize.Height;
			if (this.fixedPage.Width != Double.NaN)
			{
				if (this.fixedPage.Width < this.fixedPage.Children[0].DesiredSize.Width)
				{
					this.fixedPage.Width = this.fixedPage.Children[0].DesiredSize.Width;
				}

			}
		}

		public void UnloadPage()
		{

		}

		public void PrintElements(FixedDocument fixedDocument, Size paperSize, System.Windows.Rect printableArea, Nullable<Thickness> margin, bool landscape)
		{
			List<FrameworkElement> elements = new List<FrameworkElement>();
			// The entire fixed page is printed as one element with an empty title under the
			// heading Summary.
			elements.Add(this.fixedPage);
			List<string> titles = new List<string>();
			titles.Add("");

			PrintHelper.PrintElements(elements, titles, "Summary", fixedDocument, paperSize, printableArea, margin, null);
		}

		private void SetTubePassNum(FixedReportViewModel vm)
		{
			// The old grid view model is disposed before a new one is bound, so repeated data
			// context changes release each replaced instance.
			if (grdTubePerPass.DataContext != null && grdTubePerPass.DataContext is EDRResultsRowDataGridViewModel)
			{
				EDRResultsRowDataGridViewModel dgvm = grdTubePerPass.DataContext as EDRResultsRowDataGridViewModel;
				if (dgvm != null)
					dgvm.Dispose();
			}
			//Set TubePassNum
			int _TubePassNum;
			var tubepassnum = _App.ResultScalars["TubePassNum"];
			string sTubePassNum = tubepassnum.szValue;
			var parray = _App.ResultArrays["PassNum"];

			// When the scalar parses, PassNum fields "1" to "n" get the values 1 to n; e.g. "3"
			// sets fields 1, 2 and 3 to 1, 2 and 3. A value that does not parse leaves the array
			// as it was.
			if (int.TryParse(sTubePassNum, out _TubePassNum))
			{
				for (int i = 1; i <= _TubePassNum; i++)
				{
					parray.SetField(i.ToString(), (short)(i));
				}
			}

			//Create PassNum DataGrid
			EDRRowDataGridViewModelArgs passNumGridViewModelArgs = new EDRRowDataGridViewModelArgs();
			passNumGridViewModelArgs.App = _App;
			RowDataInfo rowInfo11 = new RowDataInfo();
			rowInfo11.Key = "PassNum";
			// Headers come from the caption lookup; a caption that is not a string becomes a null
			// header.
			rowInfo11.Header = _App.GetCaptionByValue(rowInfo11.Key, true) as string;
			RowDataInfo rowInfo12 = new RowDataInfo();
			rowInfo12.Key = "TubeNumPerPass";
			rowInfo12.Header = _App.GetCaptionByValue(rowInfo12.Key, true) as string;
			passNumGridViewModelArgs.Info.Add(rowInfo11);
			passNumGridViewModelArgs.Info.Add(rowInfo12);
			passNumGridViewModelArgs.TabViewModel = vm;
			// The row count is the size of the PassNum array, read after its fields have been set
			// above.
			passNumGridViewModelArgs.TotalRecords = _App.ResultArrays["PassNum"].GetSize();
			this.grdTubePerPass.DataContext = new EDRResultsRowDataGridViewModel(passNumGridViewModelArgs);
		}
	}
}
