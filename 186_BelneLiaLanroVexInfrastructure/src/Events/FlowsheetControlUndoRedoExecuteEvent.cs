/*
 * Routed event whose read-only arguments carry an action type, a step type, a 16-bit current index
 * and the active screen as an untyped object.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class FlowsheetControlUndoRedoExecuteEventArgs : EventArgs
    {
        public string StepType { get; private set; }

        public string ActionType { get; private set; }

        public Int16 CurIndex { get; private set; }

        public Object ActiveScreen { get; private set; }

        /// <summary>
        /// Action type comes before step type here, so swapped string arguments still compile.
        /// </summary>
        public FlowsheetControlUndoRedoExecuteEventArgs(string strActionType, string strStepType, short iCurIndex, Object objActiveScreen)
        {
            ActionType = strActionType;
            StepType = strStepType;
            CurIndex = iCurIndex;
            ActiveScreen = objActiveScreen;
        }
    }

    public class FlowsheetControlUndoRedoExecuteEvent : RoutedCompositePresentationEvent<FlowsheetControlUndoRedoExecuteEventArgs>
    {
    }
}
