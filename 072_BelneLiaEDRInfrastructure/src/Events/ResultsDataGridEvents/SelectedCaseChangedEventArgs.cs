/*
 * Carries a case number and its caption. The caption is set only by the two-argument constructor,
 * so the one-argument form leaves SelectedCaseCaption null. Both properties are read-only outside
 * the class.
 */
using System;

namespace BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents
{
    public class SelectedCaseChangedEventArgs : EventArgs
    {
        public SelectedCaseChangedEventArgs(int selectedCase, string selectedCaseCaption)
        {
            SelectedCase = selectedCase;
            SelectedCaseCaption = selectedCaseCaption;
        }

        public SelectedCaseChangedEventArgs(int selectedCase)
        {
            SelectedCase = selectedCase;
        }

        public int SelectedCase { get; private set; }

        public string SelectedCaseCaption { get; private set; }
    }
}
