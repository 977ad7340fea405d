using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Asks handlers for the in-context guidance context id of a control; a handler sets <see cref="ContextId"/>.
    /// </summary>
    public class ContextIdRequestedEventArgs : RoutedEventArgs
    {
        public string ContextId { get; set; }
    }
}
