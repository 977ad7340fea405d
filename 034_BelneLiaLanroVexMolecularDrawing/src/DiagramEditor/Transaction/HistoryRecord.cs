/*
 * Holds the changes of one undoable step in the order they were added, along with a description
 * for display. A nested group folds into its parent by appending its changes after the parent's
 * own. Undo and redo act on one change at a time, chosen by index.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Transaction
{
    /// <summary>
    /// collects IChangeRecord objects
    /// prototype for a transaction
    /// </summary>
    public class HistoryRecord
    {
        private readonly List<IChangeRecord> _changeRecords = new List<IChangeRecord>();

        public HistoryRecord()
        {
        }

        public bool IsEmpty
        {
            get { return _changeRecords.Count == 0; }
        }

        public string Description { get; set; }

        public void MergeHistory(HistoryRecord recordToMerge)
        {
            // A null record merges nothing. Afterwards both records share the same change objects.
            if (recordToMerge == null)
            {
                return;
            }
            foreach (IChangeRecord changeRecord in recordToMerge._changeRecords)
            {
                _changeRecords.Add(changeRecord);
            }
        }

        public void AddRecord(IChangeRecord record)
        {
            if (record == null)
            {
                throw new ArgumentNullException("record");
            }
            _changeRecords.Add(record);
        }

        public int ChangeCount
        {
            get { return _changeRecords.Count; }
        }

        public bool UndoChange(int index)
        {
            bool retVal = false;
            // An out-of-range index, or any exception from the change, is swallowed and reported
            // as false, the same as a change that declined.
            try
            {
                retVal = _changeRecords[index].Undo();
            }
            catch (Exception)
            {
            }

            return retVal;
        }

        public bool RedoChange(int index)
        {
            bool retVal = false;
            try
            {
                retVal = _changeRecords[index].Redo();
            }
            catch (Exception)
            {
            }

            return retVal;
        }
    }
}
