/*
 * Pairs a row offset with a table id. The constructor is private, so only code inside this class
 * can create one.
 */
using System.Windows.Forms;
using BelneLia.ASWXL.Collections;

namespace BelneLia.ASWXL.Data
{
    class TableBuilderRow
    {
        int row;
        int id;

        TableBuilderRow(int row)
        {
            this.row = row;
        }

        public int RowOffset
        {
            get { return row; }
            set { row = value; }
        }

        public int TableID
        {
            get { return id; }
            set { id = value; }
        }
    }
}
