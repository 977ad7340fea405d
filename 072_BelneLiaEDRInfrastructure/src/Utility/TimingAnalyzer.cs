using System.Collections.Generic;
using System.Diagnostics;

namespace BelneLia.EDR.Infrastructure.Utility
{
    /// <summary>
    /// Times nested blocks of work (for example showing a form node) and keeps, per block name, the
    /// last time taken in milliseconds; the report is written to the debug output under the key
    /// of the object registered for it.
    /// </summary>
    public static class TimingAnalyzer
    {
        private static readonly Stack<KeyValuePair<string, Stopwatch>> s_OpenBlocks = new Stack<KeyValuePair<string, Stopwatch>>();
        private static readonly Dictionary<string, long> s_Timings = new Dictionary<string, long>();
        private static string s_ReportKey = string.Empty;

        public static IDictionary<string, long> Timings
        {
            get { return s_Timings; }
        }

        public static void Reset()
        {
            s_OpenBlocks.Clear();
            s_Timings.Clear();
            s_ReportKey = string.Empty;
        }

        public static void BeginTimingBlock(string name)
        {
            s_OpenBlocks.Push(new KeyValuePair<string, Stopwatch>(name, Stopwatch.StartNew()));
        }

        public static void RegisterTimingReportKey(object owner)
        {
            s_ReportKey = owner == null ? string.Empty : owner.GetType().Name;
        }

        /// <summary>Ends the innermost open block; with none open nothing happens.</summary>
        public static void EndTimingBlock()
        {
            if (s_OpenBlocks.Count == 0)
            {
                return;
            }
            KeyValuePair<string, Stopwatch> block = s_OpenBlocks.Pop();
            block.Value.Stop();
            s_Timings[block.Key] = block.Value.ElapsedMilliseconds;
            Debug.WriteLine(string.Format("{0} {1}: {2} ms", s_ReportKey, block.Key, block.Value.ElapsedMilliseconds));
        }
    }
}
