/*
 * Describes a plot's full content: titles with interpreted forms, Y axis titles by axis and labels
 * by index, point and variable counts, X and Y data, display options, annotations and per-curve
 * styling. RefreshValues takes an ICxvViewDataContainer, Clone returns another IPlotValue and Save
 * returns the value as a string.
 */
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMControls.Plotting
{
    public interface IPlotValue
    {
        string Context { get; set; }
        string Title { get; set; }
        string InterpretedTitle { get; }

        string XAxisTitle { get; set; }
        string InterpretedXAxisTitle { get; }
        /// <summary>
        /// Y axis titles are indexed by axis number, so each Y axis can carry its own title.
        /// </summary>
        string GetYAxisTitle(int axis);
        string GetInterpretedYAxisTitle(int axis);
        void SetYAxisTitle(int axis, string value);
        string ZAxisTitle { get; set; }
        string InterpretedZAxisTitle { get; }

        string GetLabel(int index);
        string GetInterpretedLabel(int index);
        void SetLabel(int index, string value);

        int Points { get; set; }
        int Variables { get; set; }
        int XVariables { get; set; }

        /// <summary>
        /// Data is addressed by variable index and data number; XDataValue returns a double while
        /// GetXData adds an attribute selector and returns object.
        /// </summary>
        double XDataValue(int index, int datano);
        object GetXData(int index, int datano, int attribute);
        bool XDataIsInteger(int index);
        void SetXDataIsInteger(int index, bool value);
        void SetXData(int index, int datano, int attribute, object value);
        double YDataValue(int index, int datano);
        object GetYData(int index, int datano, int attribute);
        void SetYData(int index, int datano, int attribute, object value);

        void Clear();

        bool SwapAxis { get; set; }
        bool ReverseXAxis { get; set; }
        bool AddTimeStamp { get; set; }
        bool ShowLegend { get; set; }

        /// <summary>
        /// PlotType, GridType and LineStyle are the enums of this namespace.
        /// </summary>
        PlotType PlotType { get; set; }
        bool SquarePlot { get; set; }
        bool Parametric { get; set; }

        bool Live { get; set; }
        bool CanLive { get; set; }

        void AddAnnotation(string annotation);
        int AnnotationCount { get; }
        string Annotation(int index);
        void RemoveAnnotations();

        GridType GridType { get; set; }
        int MarkerSize { get; set; }
        bool ShowDiagonalLine { get; set; }
        bool ShowZeroLine { get; set; }
        LineStyle LineStyle { get; set; }

        int GetCurveStyle(int index);
        void SetCurveStyle(int index, int value);
        int GetAxisMap(int index);
        void SetAxisMap(int index, int value);
        int GetAxisScale(int index);
        void SetAxisScale(int index, int value);
        void RefreshValues(ICxvViewDataContainer dataContext);
        IPlotValue Clone();
        string Save();
    }
}
