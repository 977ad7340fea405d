using System;
using System.Windows;

namespace BelneLia.Visualisation.Controls.DiagramEditor
{
    public class PasteExecutingEventArgs : EventArgs
    {
        /// <param name="pastePosition">
        /// Not null when pasting using the keyboard.
        /// </param>
        public PasteExecutingEventArgs(object data, Point? pastePosition)
        {
            // Data and position are read-only; PastePosition is null unless the paste came from
            // the keyboard.
            this.Data = data;
            this.PastePosition = pastePosition;
        }

        public object Data { get; private set; }

        /// <summary>
        /// Not null when pasting using the keyboard.
        /// </summary>
        public Point? PastePosition { get; private set; }

        /// <summary>
        /// Handled starts false; a handler sets it to say the paste was dealt with.
        /// </summary>
        public bool Handled { get; set; }
    }
}
