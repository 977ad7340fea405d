using System;
using System.Threading;

namespace BelneLia.Engineering.GridControls.Internal
{
    /// <summary>
    /// Helps to try execute something by given times
    /// </summary>
    public static class TimesExecution
    {
        /// <summary>
        /// Try to execute something and get return value
        /// </summary>
        /// <typeparam name="T">Return value type</typeparam>
        /// <param name="func">Func to use</param>
        /// <returns>Func Return value</returns>
        public static T TryExecute<T>(Func<T> func)
        {
            // When every try fails, default(T) is returned.
            T result = default(T);
            TryExecute(() => result = func(), 2);
            return result;
        }

        /// <summary>
        /// Try to execute something by given times
        /// </summary>
        /// <param name="action">Action to use</param>
        /// <param name="tryTimes">Try times, at least 1</param>
        public static void TryExecute(Action action, int tryTimes = 2)
        {
            if (action == null)
            {
                return;
            }
            // Zero or negative try counts still run the action once.
            var currentTimes = System.Math.Max(1, tryTimes);
            for (int i = 1; i <= currentTimes; i++)
            {
                try
                {
                    action();
                    break;
                }
                catch
                {
                    if (i < currentTimes)
                    {
                        // 0 second duration, do not have effect on UI
                        Thread.Sleep(0);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Row and column indexes are in display order; CellInfo is the resolved target cell.
    /// </summary>
    internal class PasteCellInfo
    {
        public int RowIndex { get; set; }

        public int ColumnIndex { get; set; }

        public DataCellInfo CellInfo { get; set; }

        public string Text { get; set; }

        public PasteCellInfo() { }
    }

    /// <summary>
    /// Helping class for number selection.
    /// </summary>
    public class NumberSelectionInfo
    {
        public int StartRowIndex { get; set; }
        public int StartColumnIndex { get; set; }

        public int SelectedRowsCount { get; set; }
        public int SelectedColumnsCount { get; set; }

        public NumberSelectionInfo() { }
    }
}
