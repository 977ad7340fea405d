/*
 * Routed event data that lets handlers look at text about to be pasted into the grid and decide,
 * through CanPaste, whether the paste may go ahead.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.Engineering.GridControls.EventArgs
{
    public class GridControlCanPasteEventArgs : GridControlEventArgs
    {
        public bool CanPaste { get; set; }
        public IList<IList<string>> PastingData { get; private set; }

        /// <summary>
        /// The grid is passed both as the owning control and as the routed event source;
        /// PastingData holds rows of cell strings.
        /// </summary>
        public GridControlCanPasteEventArgs(IList<IList<string>> data, GridControl gc, System.Windows.RoutedEvent routedEvent)
            : base(gc, routedEvent, gc)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            this.PastingData = data;
        }
    }
}
