using System;

// ReSharper disable once CheckNamespace
namespace BelneLia.LanroVex.MMControls.Plotting
{
    /// <summary>Query for the x-value of a record; the handler sets Value.</summary>
    public class SpecPlotXAxisDataQueryEventArgs : EventArgs
    {
        public SpecPlotXAxisDataQueryEventArgs(int recordIndex)
        {
            RecordIndex = recordIndex;
        }

        public int RecordIndex { get; private set; }

        public double Value { get; set; }
    }

    /// <summary>Query for the value of a series at a record; the handler sets Value (null: no point).</summary>
    public class SpecPlotPointDataQueryEventArgs : EventArgs
    {
        public SpecPlotPointDataQueryEventArgs(int recordIndex, double xAxisValue, SpecPlotDataSeries series)
        {
            RecordIndex = recordIndex;
            XAxisValue = xAxisValue;
            Series = series;
        }

        public int RecordIndex { get; private set; }

        public double XAxisValue { get; private set; }

        public SpecPlotDataSeries Series { get; private set; }

        public double? Value { get; set; }
    }
}
