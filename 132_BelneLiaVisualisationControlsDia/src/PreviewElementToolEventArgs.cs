using System.Windows;

namespace BelneLia.Visualisation.Controls.DiagramEditor
{
    /// <summary>
    /// Event arguments for the PreviewElementCreated event.
    /// </summary>
    public class PreviewElementToolEventArgs : ElementToolEventArgs
    {
        /// <summary>
        /// Gets or sets a value indicating whether the event should be canceled. The default value is false.
        /// </summary>
        public bool Cancel { get; set; }
        
		/// <summary>
        /// Initializes a new instance of the PreviewElementToolEventArgs class.
		/// </summary>
		/// <param name="element">The element to be created.</param>
        public PreviewElementToolEventArgs(UIElement element)
            : base(element)
		{
		}
    }
}
