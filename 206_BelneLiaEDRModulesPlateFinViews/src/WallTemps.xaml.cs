/*
 * Plots wall temperatures from the application's result arrays, with one series per wall or per
 * line, in one of four layouts chosen by WallTempPlotTypes. Initialize must run first: it stores
 * the application, maps four logical names to result-array keys through a property bag, reads them
 * into fields and draws. Every redraw goes through SetData or a check change to Refresh and then
 * DoPlot. DoPlot replaces the plot's frame, builds the axes and titles, and adds one series per
 * non-empty entry of the line or wall number array.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

using ATVInterfacesVB;

using BelneLia.Visualisation.Controls.Plot;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

using BelneLia.EDR.Resources;
using BelneLia.EDR.Components.Plot;
using Colors = System.Windows.Media.Colors;
using Rectangle = System.Drawing.Rectangle;
using Size = System.Windows.Size;

namespace BelneLia.EDR.Modules.PlateFinViews
{
	/// <summary>
	/// Interaction logic for WallTemps.xaml
	/// </summary>
	public partial class WallTemps : EDRTabPage
	{
		public WallTemps()
		{
			this.InitializeComponent();
		}

		public void Initialize(IATVApp pApp, WallTempPlotTypes plotType)
		{
			mApp = pApp;
			EDRPropertyBag PropertyBag = new EDRPropertyBag();
			PropertyBag.WriteProperty("WallTemperatures", "PartingSheet_Temperatures");
			PropertyBag.WriteProperty("WallNumbers", "PartingSheet_PlotWallNumber");
			PropertyBag.WriteProperty("LineNumbers", "PartingSheet_PlotTableNumber");
			PropertyBag.WriteProperty("Distance", "PartingSheet_DistanceFromA");

			m_PlotType = plotType;

			// ReadProperties needs the bag filled above; a key it cannot find falls back to an
			// empty string.
			ReadProperties(PropertyBag);
			SetData();
		}

		private void Streams_IsCheckChanged(object sender, EventArgs e)
		{
			Refresh();
		}

		private void DoPlot()
		{
			IATVService atvService = mApp.ATVService as IATVService;

			IPlot plot = myPlotControl.Plot;

			// Only the first frame is removed before a new full-size frame is created.
			if (plot.Frames.Count > 0)
			{
				plot.DeleteFrame(plot.Frames[0]);
			}

			IGraph graph = new Graph();
			myPlotControl.Plot.CreateFrame(new Rect(0, 0, 1, 1), graph.GraphLayout);

			IATVArray lineDataArray = null; 
			IATVArray temperatureDataArray = null; 
			IATVArray distanceDataArray = null;
			string xAxisTitle = null; 
			string yAxisTitle;

			// Wall and TQWall plot temperature against distance from the distance array; Line and
			// TQLine plot it against a position index and read no distance array.
			if (m_PlotType == WallTempPlotTypes.Wall)
			{
				lineDataArray = mApp.ResultArrays[m_WallNumbers];
				distanceDataArray = mApp.ResultArrays[m_Distance];

				xAxisTitle = string.Format("{0} ({1})", atvService.GetCaption(mApp.Name, m_Distance, mApp.Language, true),
					distanceDataArray.Uom);
			}
			else if (m_PlotType == WallTempPlotTypes.Line)
			{
				lineDataArray = mApp.ResultArrays[m_LineNumbers];

				xAxisTitle = "Wall number";
			}
			else if (m_PlotType == WallTempPlotTypes.TQLine)
			{
				lineDataArray = mApp.ResultArrays[m_LineNumbers];

				// The field itself is overwritten, so later refreshes also read this key until
				// Initialize reads the properties again.
				m_WallTemperatures = "LayerSaved_Temperatures";

				xAxisTitle = "Layer Number";
			}
			else
			{
				lineDataArray = mApp.ResultArrays[m_WallNumbers];
				distanceDataArray = mApp.ResultArrays[m_Distance];

				m_WallTemperatures = "LayerSaved_Temperatures";

				xAxisTitle = string.Format("{0} ({1})", atvService.GetCaption(mApp.Name, m_Distance, mApp.Language, true),
					distanceDataArray.Uom);
			}

			temperatureDataArray = mApp.ResultArrays[m_WallTemperatures];
			yAxisTitle = string.Format("{0} ({1})", atvService.GetCaption(mApp.Name, m_WallTemperatures, mApp.Language, true),
				temperatureDataArray.Uom);

			graph.Axes.GetAxis(PlotAxisID.Left).Title = xAxisTitle;
			graph.Axes.GetAxis(PlotAxisID.Right).Title = yAxisTitle;

			graph.Axes.GetAxis(PlotAxisID.Left).AxisAnnotator = new LinearAxisAnnotator();
			graph.Axes.GetAxis(PlotAxisID.Right).AxisAnnotator = new LinearAxisAnnotator();

			graph.Axes.GetAxis(PlotAxisID.Left).SetVisualElementColour(PlotAxisVisualElements.Lines, Colors.Black);
			graph.Axes.GetAxis(PlotAxisID.Right).SetVisualElementColour(PlotAxisVisualElements.Lines, Colors.Black);

			graph.Axes.GetAxis(PlotAxisID.Left).SetVisualElementColour(PlotAxisVisualElements.Line, Colors.Black);
			graph.Axes.GetAxis(PlotAxisID.Right).SetVisualElementColour(PlotAxisVisualElements.Line, Colors.Black);

			graph.Axes.GetAxis(PlotAxisID.Left).SetVisualElementVisibility(PlotAxisVisualElements.Line, true, false);
			graph.Axes.GetAxis(PlotAxisID.Right).SetVisualElementVisibility(PlotAxisVisualElements.Line, true, false);

			// Only the Wall layout puts the distance caption in the title without its unit; the
			// others reuse the x-axis title, which for TQWall includes the unit.
			if (m_PlotType == WallTempPlotTypes.Wall)
				graph.Title = string.Format("{0} vs {1}", atvService.GetCaption(mApp.Name, m_WallTemperatures,
					mApp.Language, true), atvService.GetCaption(mApp.Name, m_Distance, mApp.Language, true));
			else
				graph.Title = string.Format("{0} vs {1}", atvService.GetCaption(mApp.Name, m_WallTemperatures,
					mApp.Language, true), xAxisTitle);

			short wallNumber = 0;
			IDataSeries currentDataSeries = null;
			DataStore currentDataStore = null;
			short Line = 0;

			// i runs over every stored entry from 1; empty entries are skipped but still advance
			// i, and with it the colour and symbol chosen for later series.
			for (short i = 1; i <= lineDataArray.GetNonEmptySize(); i++)
			{
				if (!string.IsNullOrEmpty(lineDataArray.get_szValues(i)))
				{
					// The entry must parse as an integer or int.Parse throws; it is then narrowed
					// to short and used as an index into the temperature array.
					wallNumber = (short) int.Parse(lineDataArray.get_Values(i, "").ToString());

					currentDataSeries = graph.NewDataSeries();
					currentDataStore = currentDataSeries.DataSource as DataStore;

					// Colour is indexed by i from 1 and wraps round the 20-entry table.
					currentDataSeries.LineColour = RGBColours[i % RGBColours.Length];
					currentDataSeries.SymbolColour = RGBColours[i % RGBColours.Length];
					// Symbols cycle through the five styles in the same way: i = 1 gives
					// OpenDiamond, i = 5 gives OpenCircle and i = 6 repeats OpenDiamond.
					currentDataSeries.SymbolStyle = DataStyles[i % DataStyles.Length];

					// From the sixth entry on the shapes repeat, and these repeated shapes are
					// drawn filled while the first five stay open.
					if (i > DataStyles.Length)
					{
						currentDataSeries.SymbolPen.IsFillVisible = true;
					}

					if (m_PlotType == WallTempPlotTypes.Wall)
					{
						// Each point pairs distance (j, Line) with temperature (wallNumber, j) and
						// is dropped when either string is empty; Line stays 0 throughout.
						for (short j = 1; j <= distanceDataArray.GetNonEmptySize(); j++)
						{
							if (!string.IsNullOrEmpty(distanceDataArray.get_szValues2(j, Line)) && !string.IsNullOrEmpty(
								temperatureDataArray.get_szValues2(wallNumber, j)))
								currentDataStore.AddPoint(distanceDataArray.get_szValues2(j, Line),
									temperatureDataArray.get_szValues2(wallNumber, j), 0, "", false);
						}
					}
					else
					{
						// Here the temperature array is indexed with the position first, and x is
						// the position j itself, from 1 to SizePerSet.
						for (short j = 1; j <= temperatureDataArray.SizePerSet; j++)
						{
							if (!string.IsNullOrEmpty(
								temperatureDataArray.get_szValues2(j, wallNumber)))
								currentDataStore.AddPoint(j,
									temperatureDataArray.get_szValues2(j, wallNumber), 0, "", false);
						}
					}

					string label = null;

					if (m_PlotType == WallTempPlotTypes.Wall || m_PlotType == WallTempPlotTypes.TQWall)
					{
						label = "Wall " + wallNumber;
					}
					else
					{
						label = "Line " + wallNumber;
					}

					currentDataSeries.Label = label;
				}
			}

			myPlotControl.Refresh();
		}

		//========================================================
		// Binding Methods
		//========================================================

		public void SetData()
		{
			Refresh();
		}

		private void Refresh()
		{
			DoPlot();
		}

		//========================================================
		// Private Methods
		//========================================================

		private void ReadProperties(EDRPropertyBag propertyBag)
		{
			// A property missing from the bag yields the empty-string default.
			m_WallTemperatures = (string) propertyBag.ReadProperty("WallTemperatures", m_def_WallTemperatures);
			m_WallNumbers = (string) propertyBag.ReadProperty("WallNumbers", m_def_WallNumbers);
			m_LineNumbers = (string) propertyBag.ReadProperty("LineNumbers", m_def_LineNumbers);
			m_Distance = (string) propertyBag.ReadProperty("Distance", m_def_Distance);
		}

		//========================================================
		// Private Fields
		//========================================================

		private IATVApp mApp;
		private string m_WallTemperatures;
		private string m_WallNumbers;
		private string m_LineNumbers;
		private string m_Distance;
		private WallTempPlotTypes m_PlotType;

		private const string m_def_WallTemperatures = "";
		private const string m_def_WallNumbers = "";
		private const string m_def_LineNumbers = "";
		private const string m_def_Distance = "";
		private const WallTempPlotTypes m_def_PlotType = WallTempPlotTypes.Wall;

		private readonly Color[] RGBColours = new Color[]
		{
			Colors.Blue,
			Colors.Red,
			Colors.Cyan,
			Colors.Green,
			Colors.Magenta,
			Colors.Brown,
			Colors.Gray,
			Colors.Yellow,
			Colors.DarkBlue,
			Colors.DarkRed,
			Colors.DarkCyan,
			Colors.DarkGreen,
			Colors.DarkMagenta,
			Color.FromRgb(60, 20, 0),
			Colors.DarkGray,
			Color.FromRgb(200, 200, 0),
			Color.FromRgb(0, 153, 102),
			Colors.Orange,
			Colors.Pink,
			Color.FromRgb(102, 153, 0)
		};

		/// <summary>
		/// Its length sets both the symbol cycle and the entry after which symbols are filled in
		/// DoPlot.
		/// </summary>
		protected SymbolStyle[] DataStyles = new[]
		{
			SymbolStyle.OpenCircle,
			SymbolStyle.OpenDiamond,
			SymbolStyle.OpenTriangleUp,
			SymbolStyle.OpenTriangleDown,
			SymbolStyle.Rectangle
		};
	}
}
