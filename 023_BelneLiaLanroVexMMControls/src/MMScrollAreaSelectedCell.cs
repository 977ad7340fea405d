using System;
using System.Linq;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Class for manipulating selected cells.  A "cell" is a
    /// combination of a Record and Field.
    /// </summary>
    public class MMScrollAreaSelectedCell
    {
        /// <summary>
        /// Field of the selected cell.
        /// </summary>
        public MMScrollAreaField Field
        {
            get;
            set;
        }


        /// <summary>
        /// Record of the selected cell.
        /// </summary>
        public MMScrollAreaSelectedRecord Record
        {
            get;
            set;
        }


        /// <summary>
        /// Determines whether this instance and a specified object, which must also be
        /// a MMScrollAreaSelectedCell object, have the same value.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Only an exact MMScrollAreaSelectedCell matches; a subclass instance is never equal.
            if (obj == null || obj.GetType() != typeof(MMScrollAreaSelectedCell))
            {
                return false;
            }

            MMScrollAreaSelectedCell SelectedCell = obj as MMScrollAreaSelectedCell;
            // Fields compare by reference and records by Index alone, so two cells with different
            // DisplayIndex values but the same data row are equal.
            return (SelectedCell.Field == this.Field && SelectedCell.Record.Index == this.Record.Index);
        }
        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            // The hash uses the record Index only, so equal cells always hash alike.
            return this.Record == null ? 0 : this.Record.Index.GetHashCode();
        }

        /// <summary>
        /// Compare two cells to see if they are the same.
        /// </summary>
        internal static int CompareSelectedCell(MMScrollAreaSelectedCell a, MMScrollAreaSelectedCell b)
        {
            // Without an MMScrollArea parent the comparison falls back to vertical order.
            bool isHorizontal = false;
            MMScrollArea scrollArea = a.Field.ParentScrollArea as MMScrollArea;
            if (scrollArea != null)
            {
                isHorizontal = scrollArea.DataOrientation == System.Windows.Controls.Orientation.Horizontal;
            }

            // When the cell selection is in horizontal mode, the fields are sorted according to 
            // the Row property. Since the ID property is only assigned when the field is inserted
            // in the field array, it is busy following other field (when a new field is added).
            if (isHorizontal)
            {
                if (a.Field.Field == null || b.Field.Field == null)
                {
                    // With no linked grid field there is no layout position, so the insertion Id
                    // is used instead.
                    return a.Field.Id - b.Field.Id;
                }

                if (a.Field.Field.ActualPosition.Row == b.Field.Field.ActualPosition.Row)
                {
                    // Within one layout row the cells are ordered by their visible record
                    // position.
                    return a.Record.DisplayIndex - b.Record.DisplayIndex;
                }
                else
                {
                    return a.Field.Field.ActualPosition.Row - b.Field.Field.ActualPosition.Row;
                }
            }
            else 
            {
                // In vertical mode cells are ordered by visible record, then by column within the
                // record.
                if (a.Record.DisplayIndex == b.Record.DisplayIndex)
                {
                    if (a.Field.Field == null || b.Field.Field == null)
                    {
                        return a.Field.Id - b.Field.Id;
                    }

                    return a.Field.Field.ActualPosition.Column - b.Field.Field.ActualPosition.Column;
                }
                else
                {
                    return a.Record.DisplayIndex - b.Record.DisplayIndex;
                }
            }
        }
    }
}
