using System.Collections.Generic;
using System.Windows;

namespace RalriRex
{
    /// <summary>
    ///  Add Exchanger UI State
    /// </summary>
    public class AddXchangerState
    {
        /// <summary>
        ///  Get or set the zoom factor of the screen resolution
        /// </summary>
        public double ScreenZoomFactor { get; set; }
        /// <summary>
        ///  Get or set whether to show all exchange or not
        /// </summary>
        public bool ShowAllExchange { get; set; }
        /// <summary>
        ///  Get the field visibility dictionary
        /// </summary>
        public Dictionary<string, Visibility> FieldVisibilities => _fieldVisibilities;
        /// <summary>
        /// The dictionary is created once and never replaced, so bindings to FieldVisibilities keep
        /// the same instance; callers change visibility by adding or updating entries, keyed by
        /// field name.
        /// </summary>
        private readonly Dictionary<string, Visibility> _fieldVisibilities = new Dictionary<string, Visibility>();
    }
}
