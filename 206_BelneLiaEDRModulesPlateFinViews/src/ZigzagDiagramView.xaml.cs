/*
 * Draws zigzag diagrams of an exchanger side by side: one frame shows the whole exchanger as a
 * single curve, and the other stacks several detailed zigzags at vertical offsets. InitView must
 * run first: it stores the application, maps logical names to result keys through a property bag,
 * parses the point and zigzag counts from result scalars, then calls SetData. SetData draws only
 * when both the main and detail arrays exist. Plot clears the frames and builds both graphs in two
 * passes that share the min, max, axis-bound and offset fields. A mouse-wheel preview handler
 * selects the frame under the cursor, and DestroyView detaches it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;

using ATVInterfacesVB;

using BelneLia.Visualisation.Controls.Plot;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Components.Plot;
using Colors = System.Windows.Media.Colors;

namespace BelneLia.EDR.Modules.PlateFinViews
{
	/// <summary>
	/// Interaction logic for ZigzagDiagramView.xaml
	/// </summary>
	public partial class ZigzagDiagramView : EDRTabPage, IFormTabView
	{
		public ZigzagDiagramView()
		{
			this.InitializeComponent();

			// DestroyView removes this handler, so the two calls are paired.
			myPlotControl.PreviewMouseWheel += this.myPlotControl_PreviewMouseWheel;
		}

		/// <summary>
		/// DestroyView
		/// </summary>
		public void DestroyView()
		{
			myPlotControl.PreviewMouseWheel -= this.myPlotControl_PreviewMouseWheel;
		}

		/// <summary>
		/// InitView
		/// </summary>
		public void InitView(IATVApp pApp)
		{
			mApp = pApp;

			var propertyBag = new EDRPropertyBag();
			propertyBag.WriteProperty("NumberOfZigzagPoints", "ZigZag_NumPoint");
			propertyBag.WriteProperty("NumberOfDetailedZigzags", "ZigZag_NumDetail");
			propertyBag.WriteProperty("ZigzagDetails", "ZigZag_Detail");
			propertyBag.WriteProperty("ZigzagMain", "ZigZag_Main");

			ReadProperties(propertyBag);

			// A missing scalar or an empty value gives a count of 0; a value that is not an
			// integer makes int.Parse throw.
			if (mApp.ResultScalars[m_NumberOfZigzagPoints] != null &&
				!string.IsNullOrEmpty(mApp.ResultScalars[m_NumberOfZigzagPoints].szValuePureSI))
				numberOfPoints = int.Parse(mApp.ResultScalars[m_NumberOfZigzagPoints].szValuePureSI);
			else
				numberOfPoints = 0;

			if (mApp.ResultScalars[m_NumberOfDetailedZigzags] != null &&
				!string.IsNullOrEmpty(mApp.ResultScalars[m_NumberOfDetailedZigzags].szValuePureSI))
				numberOfZigzags = int.Parse(mApp.ResultScalars[m_NumberOfDetailedZigzags].szValuePureSI);
			else
				numberOfZigzags = 0;

			SetData();
		}

		/// <summary>
		/// SetData
		/// </summary>
		public void SetData()
		{
			// When either array is missing nothing is redrawn, and any existing frames remain.
			if (mApp.ResultArrays[m_ZigzagMain] == null ||
				mApp.ResultArrays[m_ZigzagDetails] == null)
				return;

			Refresh();
		}

		#region Private

		private void Refresh()
		{
			Plot();
		}

		private void SetUnit()
		{
			Refresh();
		}

		private void Plot()
		{
			var atvService = mApp.ATVService;

			var plot = myPlotControl.Plot;
			if (plot.Frames.Count > 0)
			{
				plot.ClearFrames();
			}

			// Frames are laid out horizontally, so the two graphs created below sit next to each
			// other.
			plot.LayoutMode = PlotLayoutMode.HorizontalRight;

			var zigzagMain = mApp.ResultArrays[m_ZigzagMain];
			zigzagMain.AddControl(this);
			var zigzagDetail = mApp.ResultArrays[m_ZigzagDetails];
			zigzagDetail.AddControl(this);

			// Pass 1 builds the whole-exchanger graph from the main array, and pass 2 builds the
			// details graph from the detail array; the bounds and offsets are recomputed on each
			// pass.
			for (var i = 1; i <= 2; i++)
			{
				var graph = new Graph();

				if (i == 1)
				{
					// Only the first graph's legend position is set, to Right.
					graph.GraphLayout.LegendPosition = GraphElementPosition.Right;

					myPlotControl.Plot.CreateFrame(new Rect(0, 0, 1, 1), graph.GraphLayout);
				}
				else
				{
					myPlotControl.Plot.CreateFrame(new Rect(0, 0, 1, 1), graph.GraphLayout);
				}


				// These seeds are replaced by any parsed value; if both survive the scan, there
				// were no points.
				zigzagMin = float.MaxValue;
				zigzagMax = float.MinValue;

				if (i != 1)
				{
					// Detail values are indexed by (point, zigzag).
					for (short j = 1; j <= numberOfZigzags; j++)
					{
						for (short k = 1; k <= numberOfPoints; k++)
						{
							float zigzagPoint =
								(float)
									CIntlSafeConversion.CIntlSafeDbl(zigzagDetail.get_szValues2PureSI(k, j));
							if (zigzagPoint > zigzagMax)
								zigzagMax = zigzagPoint;

							if (zigzagPoint < zigzagMin)
								zigzagMin = zigzagPoint;
						}
					}
				}
				else
				{
					for (short j = 1; j <= numberOfPoints; j++)
					{
						float zigzagPoint = (float) CIntlSafeConversion.CIntlSafeDbl(zigzagMain.get_szValuesPureSI(j));
						if (zigzagPoint > zigzagMax)
							zigzagMax = zigzagPoint;

						if (zigzagPoint < zigzagMin)
							zigzagMin = zigzagPoint;
					}
				}

				// With zero points, or zero zigzags on the second pass, Plot returns here before
				// myPlotControl.Refresh; on the second pass the first frame has already been built
				// by then.
				if (zigzagMax == float.MinValue || zigzagMin == float.MaxValue)
					return;
				
				// The bounds are widened one unit past the rounded extremes: Convert.ToInt32
				// rounds to nearest, so a min of 3.4 and a max of 7.6 give iYMin 2 and iYMax 9.
				// Values outside the Int32 range are clamped instead.
				if (zigzagMin < 0 && zigzagMin < Int32.MinValue)
					iYMin = Int32.MinValue + 2;
				else
					iYMin = Convert.ToInt32(zigzagMin) - 1;

				if (zigzagMax > 0 && zigzagMax > Int32.MaxValue)
					iYMax = Int32.MaxValue - 1;
				else
					iYMax = Convert.ToInt32(zigzagMax) + 1;

				// diff holds one vertical offset per detailed zigzag; its 11 slots bound the
				// details pass to at most 11 zigzags, and the first pass leaves every offset at 0.
				diff = new int[11];

				for (var k = 0; k <= 10; k++)
				{
					diff[k] = 0;
				}

				if (i != 1)
				{
					// Offsets step by 2 from the last zigzag up, roughly centred on 0: 4 zigzags
					// give diff 2, 0, -2, -4 and 3 give 2, 0, -2, so the first zigzag is drawn
					// highest.
					if (numberOfZigzags % 2 == 0)
					{
						diff[numberOfZigzags - 1] = -numberOfZigzags;
					}
					else
					{
						diff[numberOfZigzags - 1] = -numberOfZigzags + 1;
					}

					for (var k = numberOfZigzags - 2; k >= 0; k--)
					{
						diff[k] = diff[k + 1] + 2;
					}
				}

				if (i != 1)
				{
					graph.Title = "Details: Sections of exchanger";
				}
				else
				{
					graph.Title = "Whole exchanger";
				}

				var graphAxisLeft = graph.Axes.GetAxis(PlotAxisID.Left);
				graphAxisLeft.Title = "Layer number";
				graphAxisLeft.Scaling = PlotAxisScaling.Linear;
				graphAxisLeft.DataType = PlotAxisDataType.Number;
				// Integer division rounds the x range up past the point count to a multiple of 20:
				// 35 points give 0 to 40, and 40 points give 0 to 60.
				graphAxisLeft.DataRange.SetAbsolute(0, (numberOfPoints/20 + 1)*20, true);

				var axisRight = graph.Axes.GetAxis(PlotAxisID.Right);
				axisRight.Title = "";
				axisRight.Scaling = PlotAxisScaling.Linear;
				axisRight.DataType = PlotAxisDataType.Number;

				if (i != 1)
				{
					// The details y range spans the offsets with a margin of 2 on each side, so 4
					// zigzags give -6 to 4; gridlines take the place of ticks here.
					axisRight.DataRange.SetAbsolute(diff[numberOfZigzags - 1] - 2, diff[0] + 2, true);
					axisRight.SetVisualElementVisibility(PlotAxisVisualElements.MajorGrid, true);
					axisRight.SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks, false);
				}
				else
				{
					axisRight.DataRange.SetAbsolute(iYMin, iYMax, true);
					axisRight.SetVisualElementVisibility(PlotAxisVisualElements.MajorGrid, false);
					axisRight.SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks, true);
				}

				var axisLabels = new AxisLabels();

				if (i != 1)
				{
					// On the details pass the label bounds come from that pass's detail min and
					// max, with the one-unit widening removed.
					axisLabels.Multiple = true;
					axisLabels.YMin = iYMin + 1;
					axisLabels.YMax = iYMax - 1;
				}
				else
				{
					axisLabels.Multiple = false;
					axisLabels.YMin = iYMin;
					axisLabels.YMax = iYMax;
				}

				axisLabels.NumberOfPoints = numberOfPoints;

				// Only the first four offsets are copied into the labels, whatever the zigzag
				// count.
				for (var k = 0; k <= 3; k++)
				{
					axisLabels.Diff[k] = diff[k];
				}

				graphAxisLeft.LabelCallback = axisLabels;
				graphAxisLeft.GridCallback = axisLabels;
				axisRight.LabelCallback = axisLabels;
				axisRight.GridCallback = axisLabels;
				graph.Axes.ZoomableAxes = PlotAxisID.None;
				graphAxisLeft.SetVisualElementColour(PlotAxisVisualElements.Lines, Colors.Black);
				axisRight.SetVisualElementColour(PlotAxisVisualElements.Lines, Colors.Black);
				graphAxisLeft.SetVisualElementColour(PlotAxisVisualElements.MajorGrid, Colors.Black);
				axisRight.SetVisualElementColour(PlotAxisVisualElements.MajorGrid, Colors.Black);
				graphAxisLeft.SetVisualElementColour(PlotAxisVisualElements.Line, Colors.Black);
				axisRight.SetVisualElementColour(PlotAxisVisualElements.Line, Colors.Black);
				graphAxisLeft.SetVisualElementVisibility(PlotAxisVisualElements.Line, true, false);
				axisRight.SetVisualElementVisibility(PlotAxisVisualElements.Line, true, false);

				IDataSeries currentDataSeries = null;
				DataStore currentDataStore = null;

				if (i != 1)
				{
					for (short j = 1; j <= numberOfZigzags; j++)
					{
						currentDataSeries = graph.NewDataSeries();
						currentDataStore = currentDataSeries.DataSource as DataStore;

						currentDataSeries.LineStyle = LineStyle.Solid;
						// Colour indexed from 1 and wrapped round the ten-colour table, so Blue
						// is first used by a tenth zigzag.
						currentDataSeries.LineColour = RGBColours[j % RGBColours.Length];
						currentDataSeries.SymbolStyle = SymbolStyle.None;

						// With a single zigzag, j = 1 takes the Top label, so no series is
						// labelled Bottom.
						if (j == 1)
						{
							currentDataSeries.Label = $"Details Top ({j})";
						}
						else if (j == numberOfZigzags)
						{
							currentDataSeries.Label = $"Details Bottom ({j})";
						}
						else
						{
							currentDataSeries.Label = $"Details ({j})";
						}

						for (short k = 1; k <= numberOfPoints; k++)
						{
							// x is the point position counted from 0; y is the detail value raised
							// by this zigzag's offset, so zigzag 1 of 4 sits 2 units up.
							currentDataStore.AddPoint(k - 1, CIntlSafeConversion.CIntlSafeDbl(zigzagDetail.get_szValues2PureSI(k, j)) + diff[j-1 ], 0, "", false);
						}
					}
				}
				else
				{
					// The whole-exchanger pass draws one blue, unlabelled curve with no offset.
					currentDataSeries = graph.NewDataSeries();
					currentDataStore = currentDataSeries.DataSource as DataStore;

					currentDataSeries.LineStyle = LineStyle.Solid;
					currentDataSeries.LineColour = Colors.Blue;
					currentDataSeries.Label = "";
					currentDataSeries.SymbolStyle = SymbolStyle.None;

					for (short k = 1; k <= numberOfPoints; k++)
					{
						currentDataStore.AddPoint(k-1, CIntlSafeConversion.CIntlSafeDbl(zigzagMain.get_szValuesPureSI(k)), 0, "", false);
					}
				}
			}

			myPlotControl.Refresh();
		}

		/// <summary>
		/// InitView writes no entries for PlotXVariable, PlotYVariable or ChartTitle, so these
		/// three take their empty defaults.
		/// </summary>
		private void ReadProperties(EDRPropertyBag propertyBag)
		{
			m_PlotXVariable = (string) propertyBag.ReadProperty("PlotXVariable", m_def_PlotXVariable);
			m_PlotYVariable = (string) propertyBag.ReadProperty("PlotYVariable", m_def_PlotYVariable);
			m_ChartTitle = (string) propertyBag.ReadProperty("ChartTitle", m_def_ChartTitle);
			m_NumberOfZigzagPoints = (string) propertyBag.ReadProperty("NumberOfZigzagPoints", m_def_NumberOfZigzagPoints);
			m_NumberOfDetailedZigzags = (string) propertyBag.ReadProperty("NumberOfDetailedZigzags",
				m_def_NumberOfDetailedZigzags);
			m_ZigzagDetails = (string) propertyBag.ReadProperty("ZigzagDetails", m_def_ZigzagDetails);
			m_ZigzagMain = (string) propertyBag.ReadProperty("ZigzagMain", m_def_ZigzagMain);
		}
		/// <summary>
		/// Handle the mouse wheel operation.
		/// </summary>
		private void myPlotControl_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
		{
			// PreviewMouseWheel tunnels, so the frame under the cursor becomes the selected frame
			// before the plot control handles the wheel itself.
			foreach (var plotFrame in myPlotControl.Plot.Frames)
			{
				if (plotFrame.Renderer.Visual.IsMouseOver)
				{
					myPlotControl.Plot.SelectedFrame = plotFrame;
				}
			}
		}
		#endregion

		#region Private Fields

		private IATVApp mApp;
		private string m_PlotXVariable;
		private string m_PlotYVariable;
		private string m_ChartTitle;
		private string m_NumberOfZigzagPoints;
		/// <summary>
		/// Counts parsed by InitView; together they bound every loop in Plot.
		/// </summary>
		private int numberOfPoints;
		private string m_NumberOfDetailedZigzags;
		private int numberOfZigzags;
		private string m_ZigzagDetails;
		private string m_ZigzagMain;
		/// <summary>
		/// diff, the integer bounds and the float extremes are rebuilt on each pass of Plot and
		/// only carry values between the steps of one pass.
		/// </summary>
		private int[] diff;
		private int iYMax;
		private int iYMin;
		private float zigzagMin;
		private float zigzagMax;

		private const string m_def_PlotXVariable = "";
		private const string m_def_PlotYVariable = "";
		private const string m_def_ChartTitle = "";
		private const string m_def_NumberOfZigzagPoints = "";
		private const string m_def_NumberOfDetailedZigzags = "";
		private const string m_def_ZigzagDetails = "";
		private const string m_def_ZigzagMain = "";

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
			Colors.DarkRed
		};

		#endregion
	}
}
