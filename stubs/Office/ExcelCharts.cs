// Stand-in for Microsoft.Office.Interop.Excel's charts: a chart built from a source range, one series per
// column or row, with a title and category/value axes; chart sheets (Application.Charts) and embedded charts
// (Worksheet.ChartObjects).
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlChartType { xlLineMarkers = 65, xlXYScatterLines = 74 }
    public enum XlRowCol { xlRows = 1, xlColumns = 2 }
    public enum XlAxisType { xlCategory = 1, xlValue = 2, xlSeriesAxis = 3 }
    public enum XlAxisGroup { xlPrimary = 1, xlSecondary = 2 }

    public class ChartTitle { public string Text { get; set; } }
    public class AxisTitle { public string Text { get; set; } }

    public class Axis
    {
        public bool HasTitle { get; set; }
        public AxisTitle AxisTitle { get; } = new AxisTitle();
    }

    public class Series
    {
        public Range Values { get; set; }
        public object XValues { get; set; }
    }

    public class Chart
    {
        private readonly List<Series> _series = new List<Series>();
        private readonly Dictionary<XlAxisType, Axis> _axes = new Dictionary<XlAxisType, Axis>();
        public XlChartType ChartType { get; set; }
        public bool HasTitle { get; set; }
        public ChartTitle ChartTitle { get; } = new ChartTitle();
        public Range SourceData { get; private set; }

        /// <summary>One series per column (or row) of the source range.</summary>
        public void SetSourceData(Range Source, object PlotBy = null)
        {
            SourceData = Source;
            _series.Clear();
            bool byRows = PlotBy is XlRowCol rc && rc == XlRowCol.xlRows;
            int n = byRows ? Source.Rows.Count : Source.Columns.Count;
            for (int i = 1; i <= n; i++)
                _series.Add(new Series { Values = byRows ? (Range)Source.Rows[i] : (Range)Source.Columns[i] });
        }

        /// <summary>The 1-based series.</summary>
        public object SeriesCollection(object Index = null)
        {
            return Index == null ? (object)_series : _series[System.Convert.ToInt32(Index) - 1];
        }

        public Axis Axes(object Type, XlAxisGroup AxisGroup = XlAxisGroup.xlPrimary)
        {
            XlAxisType t = (XlAxisType)System.Convert.ToInt32(Type);
            Axis a;
            if (!_axes.TryGetValue(t, out a))
                _axes[t] = a = new Axis();
            return a;
        }
    }

    public class ChartObject
    {
        public double Left { get; set; }
        public double Top { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public Chart Chart { get; } = new Chart();
    }

    public class ChartObjects : List<ChartObject>
    {
        public ChartObject Add(double Left, double Top, double Width, double Height)
        {
            ChartObject co = new ChartObject { Left = Left, Top = Top, Width = Width, Height = Height };
            base.Add(co);
            return co;
        }
    }

    /// <summary>The chart sheets of the application's workbooks.</summary>
    public class Charts : List<Chart>
    {
        public object Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            Chart c = new Chart();
            base.Add(c);
            return c;
        }
    }
}
