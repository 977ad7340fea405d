/*
 * Builds a flat grid with one field per column, each tagged with its ColumnInfo. Each visible
 * column's header is then styled at its position among the visible columns.
 */
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVInterfacesVB;
using Infragistics.Windows.DataPresenter;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    public class SingleLayerGridBuilder : GridBuilder
    {
        public SingleLayerGridBuilder(DataOrientation orient, ColumnsCollection cols, RowsCollection rows, IATVApp app) : base(orient, cols, rows, app)
        {
        }

        public override void BuildFieldLayout(FieldLayout fieldLayout)
        {
            base.BuildFieldLayout(fieldLayout);            

            foreach (ColumnInfo col in columnCollection)
            {                        
                Field column = GenerateField(col);
                column.Tag = col;
                fieldLayout.Fields.Add(column);                
            }
        }

        public override void BuildFieldHeader(EDRDataGridCtrl control, List<int> hideColumn)
        {            
            // skipCol counts the hidden columns met so far, so ColumnIndex minus skipCol closes
            // the gaps. With indices 0 to 3 and index 1 hidden, index 3 is styled at position 2.
            int skipCol = 0;
            foreach (ColumnInfo col in columnCollection)
            {
                if (IsSkipColumn(hideColumn, col.ColumnIndex))
                {
                    skipCol++;
                }
                else
                {
                    SetColumnHeaderStyle(control, col, col.ColumnIndex - skipCol);
                }                        
            }
        }

        
    }
}
