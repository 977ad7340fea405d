/*
 * Declares the enums, structs and constants used by the plot contracts. These are axis ids, visual
 * elements, styles, data types and layout modes, plus small value carriers for ranges, annotation
 * positions and annotator state.
 */
using System;
using System.Windows;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// Each real axis has its own bit, so axes can be combined and tested with bitwise operations.
	/// </summary>
	[Flags]		public enum	PlotAxisID
	{
		None			= 0,
		X				= 1,
		X2				= 2,
		Y				= 4,
		Y2				= 8,
		Z				= 16,
		Z2				= 32,

		/// <summary>
		/// Each mask joins the primary and secondary axis of one direction: XMask 3 = X | X2. For
		/// example, (X2 | Y) = 6, and 6 &amp; XMask = 2 = X2.
		/// </summary>
		XMask			= 3,
		YMask			= 12,
		ZMask			= 48
	}

	[Flags]		public enum	PlotAxisVisualElements
	{
		MajorTicks					= 0x0001,
		MinorTicks					= 0x0002,
		MajorGridLines				= 0x0004,
		MinorGridLines				= 0x0008,
		Labels						= 0x0010,
		Title						= 0x0020,
		Edge						= 0x0040
	}


	[Flags]		public enum	PlotSeriesVisualElements
	{
		Line						= 0x0001,
		Symbol						= 0x0002,
		Fill						= 0x0004,
		Label						= 0x0008,
		Legend						= 0x0010,
		LineLabelStart				= 0x0020,
		LineLabelEnd				= 0x0040,
        HiLoLine					= 0x0080,
        HiLoTicks					= 0x0100
    }


	public enum	TickType
	{
		None						= 0,
		Minor						= 1,
		Major						= 2
	}


	[Flags]		public enum PlotControlInteractions
	{
		None						= 0x0000,
		Zoom						= 0x0001,
		Track						= 0x0002,
		ContextMenu					= 0x0004,
		/// <summary>
		/// All = 7 = Zoom | Track | ContextMenu.
		/// </summary>
		All							= 0x0007
	}



	public enum PlotAxisType
	{
		Linear						= 0,
		Logarithmic					= 1,
		Probability					= 2,
		DateTime					= 3
	}


	[Flags]		public enum PlotAxisScaling
	{
		None						= 0x00000000,
		Auto						= 0x00000001,
		/// <summary>
		/// AutoMargin = 3 includes the Auto bit, so testing with Auto is true for both automatic
		/// modes.
		/// </summary>
		AutoMargin					= 0x00000003
	}
	
	

    [Flags]
    public enum PlotAxisDataType
    {
        Number                      = 0x00000001,
        DateTime                    = 0x00000002,
        ElapsedTime                 = 0x00000004,
        TextLabel                   = 0x00000008

    }


	/// <summary>
	/// Every automatic mode sets bit 1, so mode &amp; AutoMask is 1 for AutoSquare (3), AutoRows
	/// (5) and AutoColumns (9), and 0 for Manual.
	/// </summary>
	public enum	PlotLayoutMode
	{
		Manual						= 0,
		AutoSquare					= 1 | 0x00000002,
		AutoRows					= 1 | 0x00000004,
		AutoColumns					= 1 | 0x00000008,
		AutoMask					= 1
	}

	public enum	PlotAxesStyle
	{
		RectXY						= 0,
		Rect2XY						= 1,
		RectX2Y						= 2,
		Rect2X2Y					= 3,
		RectXMultiY					= 4,
		RectXStackedY				= 5,
		TriangXYZ					= 6,
		ThreeDXYZ					= 7
	}

	public enum	PlotDataSourceType
	{
		Line						= 0,
		Bar							= 1,
		Histogram					= 2,
		Surface						= 3,
		Bubble						= 4,
        HiLo                        = 5,
        HiLoAvg                     = 6,
		StackedBar					= 7
    }

	public enum	AxisArea
	{
		None						= 0,
		LeftAxis					= 1,
		RightAxis					= 2,
		TopAxis						= 3,
		BottomAxis					= 4,
		ZAxis						= 5
	}


    public enum LabelOrientation
    {
        Horizontal                  = 0,
        Vertical                    = 1,
        HorizontalSlant             = 2,
        VerticalSlant               = 3,
    }

    public enum	ScooterType
	{
		Data						= 0,
		Axis						= 1
	}

	/// <summary>
	/// Shapes 1 to 8 are numbers in the low four bits, not separate bits, while Filled is bit 16.
	/// </summary>
	[Flags]		public enum	SymbolStyle
	{
		None						= 0x0000,
		Circle						= 0x0001,
		Cross						= 0x0002,
		Diamond						= 0x0003,
		Dot							= 0x0004,
		Plus						= 0x0005,
		Square						= 0x0006,
		TriangleUp					= 0x0007,
		TriangleDown				= 0x0008,

		/// <summary>
		/// ShapeMask extracts the shape: FilledCircle = 17, and 17 &amp; 15 = 1 = Circle.
		/// </summary>
		ShapeMask					= 15,
		Filled						= 0x0010
		,FilledCircle				= Circle | Filled,
		FilledTriangleDown			= TriangleDown | Filled
	}

	public enum	LineStyle
	{
		None						= 0,
		Solid						= 1,
		Dot							= 2,
		Dash						= 3,
		DashDot						= 4,
		DashDotDot					= 5
	}


	/// <summary>
	/// Pairs a range bound with a flag saying whether it holds a value.
	/// </summary>
	public struct RRangeValue
	{
		public double		Value;
		public bool			Valid;
	}


	/// <summary>
	/// How an annotation was last placed: at a relative point, or at data values on two axes or
	/// on the axes of a series.
	/// </summary>
	public struct RAnnotationPositionInfo
	{
		/// <summary>
		/// Each constructor chains to this() so every auto-property starts at its default before
		/// the chosen ones are assigned. Fields this constructor leaves unset stay null or None.
		/// </summary>
		public RAnnotationPositionInfo(Point relativePos, AnnotationRelativeTo relativeTo) : this()
		{
			RelativePos = relativePos;
			RelativeTo = relativeTo;
		}
		public RAnnotationPositionInfo(object xValue, object yValue, PlotAxisID xMapping, PlotAxisID yMapping) : this()
		{
			XValue = xValue; YValue = yValue; XMapping = xMapping; YMapping = yMapping;
			RelativeTo = AnnotationRelativeTo.Axes;
		}
		/// <summary>
		/// This form sets DataSeries but leaves XMapping and YMapping at None (0).
		/// </summary>
		public RAnnotationPositionInfo(object xValue, object yValue, IDataSeries dataSeries) : this()
		{
			XValue = xValue; YValue = yValue; DataSeries = dataSeries;
			RelativeTo = AnnotationRelativeTo.Axes;
		}
		public Point				RelativePos			{ get; private set; }
		public AnnotationRelativeTo	RelativeTo			{ get; private set; }
		public object				XValue				{ get; private set; }
		public object				YValue				{ get; private set; }
		public PlotAxisID			XMapping			{ get; private set; }
		public PlotAxisID			YMapping			{ get; private set; }
		public IDataSeries			DataSeries			{ get; private set; }
	}


	public struct RAxisAnnotatorState
	{
		public double				MajorStep;
		public double				MinorStep;
		public double				GridLineSteps;
		public double				MinVisible;
		public double				MaxVisible;
		public double				MinView;
		public double				MaxView;
		public double				MinExtent;
		public double				MaxExtent;
		public double				MinDetail;
		public double				MaxDetail;
	}





	/// <summary>
	/// Fixed sizes used for axis layout: tick lengths, label and title sizes, and spacing.
	/// </summary>
	public static class PlotAxisConstants
	{
		public const double			MajorTickLength			= 8.0;
		public const double			MinorTickLength			= 5.0;
		public const double			LabelSize				= 10.0;
		public const double			TitleSize				= 12.0;
		public const double			Spacing					= 4.0;
	}
}
