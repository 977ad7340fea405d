using System;
using System.Collections;

namespace BelneLia.RensaVex.EOGridData
{
    /// <summary>
    /// One column of an EO sheet: the engine's field name and how the grid shows it.
    /// </summary>
    public class EOVariableField
    {
        public string Header { get; set; }

        public string EngineName { get; set; }

        public Type DataType { get; set; }

        public bool IsKeyField { get; set; }

        public bool IsReadOnly { get; set; }

        public bool IsFrozen { get; set; }

        public bool IsVisible { get; set; }

        public bool CanQuery { get; set; }

        public bool CanModify { get; set; }

        public bool UseComboBoxForBoolValue { get; set; }

        public IEnumerable ItemsSource { get; set; }

        /// <summary>
        /// C-style format such as "%.4g"; empty for the grid's own format.
        /// </summary>
        public string DoubleValueFormat { get; set; }

        public double InitialWidth { get; set; }
    }

    /// <summary>
    /// Outcome of writing one cell back to the engine; ErrorNumber is set when it failed.
    /// </summary>
    public class CellValueUpdateResult
    {
        public bool IsUpdateSucceeded { get; set; }

        public int ErrorNumber { get; set; }
    }
}
