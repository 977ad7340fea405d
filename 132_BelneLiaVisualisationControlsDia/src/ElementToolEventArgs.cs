using System;
using System.Windows;

namespace BelneLia.Visualisation.Controls.DiagramEditor
{
    /// <summary>
	/// Event arguments for the ElementCreated event.
	/// </summary>
	public class ElementToolEventArgs : EventArgs
	{
        /// <summary>
        /// The element that was created.
        /// </summary>
        public UIElement Element { get; private set; }

        /// <summary>
        /// Initializes a new instance of the ElementToolEventArgs class.
        /// </summary>
        /// <param name="element">The element created.</param>
        public ElementToolEventArgs(UIElement element)
        {
            // The element is set once here; PreviewElementToolEventArgs reuses this constructor
            // and only adds a Cancel flag on top.
            this.Element = element;
        }
	}
}
