using System.ComponentModel;
using System.Windows;

namespace BelneLia.Visualisation.Controls.DiagramEditor
{
    /// <summary>
    /// Innehåller argument till PreviewElementRemoved-eventet, vars syfte är att ge användaren chans att cancela borttagningen av ett objekt från diagrammet.
    /// </summary>
    public class PreviewElementRemovedEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Ny instans av PreviewElementRemovedEventArgs.
        /// </summary>
        /// <param name="element">Det element som nu ska tas bort.</param>
        public PreviewElementRemovedEventArgs(UIElement element)
        {
            // The element is handed over unchecked and cannot be replaced by a handler.
            this.Element = element;
            // Removal goes ahead by default; any one handler setting Cancel to true is enough to
            // stop it.
            this.Cancel = false;
        }

        /// <summary>
        /// Det element som nu ska tas bort.
        /// </summary>
        public UIElement Element { get; private set; }
    }
}
