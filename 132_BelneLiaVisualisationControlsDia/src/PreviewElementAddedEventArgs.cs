using System.Windows;
using System.ComponentModel;

namespace BelneLia.Visualisation.Controls.DiagramEditor
{
    /// <summary>
	/// Innehåller argument till PreviewElementAdded-eventet, vars syfte är att ge user möjligheten att förhindra att valfritt objekt läggs till i diagrameditorn.
	/// </summary>
	public class PreviewElementAddedEventArgs : CancelEventArgs
	{
        /// <summary>
		/// Ny instans av PreviewElementAddedEventArgs
		/// </summary>
        public PreviewElementAddedEventArgs(UIElement element)
		{
			// Element is fixed for the event's lifetime; a handler can only block the add.
			this.Element = element;
            // Setting Cancel to false restates the CancelEventArgs default, so adding proceeds
            // unless a handler vetoes it.
            this.Cancel = false;
		}
		
		/// <summary>
		/// Det element som håller på att placeras i editorn.
		/// </summary>
        public UIElement Element { get; private set; }
	}
}
