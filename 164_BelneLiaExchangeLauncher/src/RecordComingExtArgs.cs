using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.DynamicCore.Model;
using System.Windows;


namespace BelneLia.Exchange.Launcher
{
    /// <summary>
    /// Routed args that carry the document record to update and the detail or share control it came
    /// from; a handler sets Handled so later handlers skip the record.
    /// </summary>
    public class RecordComingExtArgs : RoutedEventArgs
    {
        /// <summary>
        /// Record(document) information which will be updated
        /// </summary>
        public DocumentSetInfo CurrentFileInfo { get; set; }

        /// <summary>
        /// record has been handled, other won't handle this record
        /// </summary>
        public bool Handled { get; set; }

        /// <summary>
        /// the detail window or share window
        /// </summary>
        public IViewDetails DetailsControl { get; set; }
    }
}
