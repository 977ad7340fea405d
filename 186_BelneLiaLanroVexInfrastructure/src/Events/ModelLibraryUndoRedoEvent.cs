/*
 * Routed event whose read-only arguments hold undo items, redo items and a screen-type label as
 * strings. It has the same shape as the flowsheet undo/redo arguments but is a separate type.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class ModelLibraryUndoRedoEventArgs : EventArgs
    {
        public string UndoItems { get; private set; }

        public string RedoItems { get; private set; }

        public string UndoRedoScreenType { get; private set; }

        /// <summary>
        /// Nulls are stored as given.
        /// </summary>
        public ModelLibraryUndoRedoEventArgs(string strUndoItems, string strRedoItems, string strUndoRedoScreenType)
        {
            UndoItems = strUndoItems;
            RedoItems = strRedoItems;
            UndoRedoScreenType = strUndoRedoScreenType;
        }
    }

    public class ModelLibraryUndoRedoEvent : RoutedCompositePresentationEvent<ModelLibraryUndoRedoEventArgs>
    {
    }
}
