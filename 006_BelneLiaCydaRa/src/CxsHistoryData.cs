using System;
using System.Collections.ObjectModel;

namespace BelneLia.CydaRa {
    /// <summary>
    /// Expresses the results of historical data queries received
    /// from CxsObjects APIs.
    /// </summary>
    /// <remarks>
    /// Once created, the history data values cannot be changed.
    /// </remarks>
    public class CxsHistoryData {
        /// <summary>
        /// Row 0 holds the sample times and rows 1 onward hold one variable each, all indexed by
        /// time sample. A null entry in a variable row means no value at that sample.
        /// </summary>
        private Collection<Collection<Nullable<double>>> _HistoryData;

        /// <summary>
        /// Creates a new instance containing historical observation data.
        /// </summary>
        /// <param name="historyData">The data to insert into the instance.</param>
        public CxsHistoryData(Collection<Collection<Nullable<double>>> historyData) {
            _HistoryData = historyData;
        }

        /// <summary>
        /// Gets the number of time samples in the historical data.
        /// </summary>
        public int TimeCount {
            get {
                if (_HistoryData == null || _HistoryData.Count <= 0) {
                    return 0;
                }
                // The sample count is read from the time row only. The variable rows are assumed
                // to have the same length.
                return _HistoryData[0].Count;
            }
        }

        /// <summary>
        /// Gets the number of variables in the historical data.
        /// </summary>
        public int VariableCount {
            get {
                if (_HistoryData == null) {
                    return 0;
                }
                // Row 0 is the time row, so it is not counted. An empty, non-null collection gives
                // -1.
                return _HistoryData.Count - 1;
            }
        }

        /// <summary>
        /// Gets the time at the first sample in the historical data.
        /// </summary>
        public double StartTime {
            get {
                if (_HistoryData == null) {
                    return 0;
                }
                // An empty collection or empty time row throws here, not 0. A null time entry
                // throws InvalidOperationException.
                return _HistoryData[0][0].Value;
            }
        }

        /// <summary>
        /// Gets the time at the last sample in the historical data.
        /// </summary>
        public double EndTime {
            get {
                if (_HistoryData == null) {
                    return 0;
                }
                // With no samples, TimeCount - 1 is -1, and the index throws.
                return _HistoryData[0][TimeCount - 1].Value;
            }
        }

        /// <summary>
        /// Gets the simulation time of the indexed historical data sample.
        /// </summary>
        public double TimeAt(int timeIndex) {
            if (_HistoryData == null) {
                return 0;
            }
            return _HistoryData[0][timeIndex].Value;
        }

        /// <summary>
        /// Gets the value of the variable at the given sample.
        /// </summary>
        /// <param name="timeIndex">Index into the time samples.</param>
        /// <param name="variable">Index into the variables.</param>
        /// <returns></returns>
        public Nullable<double> ValueAt(int timeIndex, int variable) {
            // The range checks run before the null check. Against null data, VariableCount is 0,
            // so this always throws instead of returning null.
            if (variable < 0 || variable >= VariableCount) {
                //this is a bug in the client code.
                throw new ArgumentOutOfRangeException("variable");
            }
            if (timeIndex < 0 || timeIndex >= TimeCount) {
                //this is a bug in the client code.
                throw new ArgumentOutOfRangeException("timeIndex");
            }
            if (_HistoryData == null) {
                return null;
            }

            // Variable indexes start at 0, but row 0 holds the times, hence the +1.
            return _HistoryData[variable + 1][timeIndex];
        }

        /// <summary>
        /// Gets the container this object wraps, primarily
        /// to allow access to the contained data.
        /// </summary>
        internal Collection<Collection<Nullable<double>>> RawHistory {
            get {
                return _HistoryData;
            }
        }

    }
}
