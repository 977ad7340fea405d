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
        /// record has been handled, other won't handle this record. Args raised without a
        /// RoutedEvent keep the flag in a field, as RoutedEventArgs refuses to set Handled then.
        /// </summary>
        public new bool Handled
        {
            get { return RoutedEvent != null ? base.Handled : _Handled; }
            set { if (RoutedEvent != null) base.Handled = value; else _Handled = value; }
        }
        private bool _Handled;

        /// <summary>
        /// the detail window or share window
        /// </summary>
        public IViewDetails DetailsControl { get; set; }
    }
}
