/*
 * Routed event whose arguments carry undo items, redo items and a screen-type label as three
 * strings. Private setters leave them read-only once the constructor has set them.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class FlowsheetControlUndoRedoEventArgs : EventArgs
    {
        public string UndoItems { get; private set; }

        public string RedoItems { get; private set; }

        public string UndoRedoScreenType { get; private set; }

        /// <summary>
        /// The strings are stored unchecked, so nulls pass through.
        /// </summary>
        public FlowsheetControlUndoRedoEventArgs(string strUndoItems, string strRedoItems, string strUndoRedoScreenType)
        {
            UndoItems = strUndoItems;
            RedoItems = strRedoItems;
            UndoRedoScreenType = strUndoRedoScreenType;

        }
    }

    public class FlowsheetControlUndoRedoEvent : RoutedCompositePresentationEvent<FlowsheetControlUndoRedoEventArgs>
    {
    }
}
