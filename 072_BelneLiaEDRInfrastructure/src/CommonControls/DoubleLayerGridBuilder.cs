/*
 * Lays out a grid with two header tiers. A top-level column that has a header text and at least
 * one sub column becomes a centred group label in row 0, with its sub columns' fields under it in
 * row 1. Any other column becomes one field spanning both rows. BuildFieldHeader walks the columns
 * again in the same order and styles each visible leaf header at a running position.
 */
using System;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Infragistics.Windows.DataPresenter;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    public class DoubleLayerGridBuilder : GridBuilder
    {
        public DoubleLayerGridBuilder(DataOrientation orient, ColumnsCollection cols, RowsCollection rows, IATVApp app) : base(orient, cols,rows,app)
        {
        }

        public override void BuildFieldLayout(FieldLayout fieldLayout)
        {
            base.BuildFieldLayout(fieldLayout);

            // firstLayerIndex is the next free grid column, and secondLayerIndex is a sub column's
            // offset inside its group. For example, an ungrouped column followed by a group with
            // SubColumnNumber 3 puts the single field at column 0 and the group over columns 1 to
            // 3, with sub fields at 1, 2 and 3, leaving firstLayerIndex at 4.
            int firstLayerIndex = 0;
            int secondLayerIndex = 0;
            foreach (ColumnInfo col in columnCollection)
            {
                if (col.SubColumnNumber >= 1 && !String.IsNullOrEmpty(col.ColumnHeaderInfo.Value))
                {
                    UnboundField gridGroup = new UnboundField();                    
                    gridGroup.Row = 0;
                    gridGroup.Column = firstLayerIndex;
                    gridGroup.ColumnSpan = col.SubColumnNumber;
                    gridGroup.Settings.CellContentAlignment = CellContentAlignment.Middle;
                    gridGroup.Settings.LabelTextAlignment = System.Windows.TextAlignment.Center;
                    gridGroup.Label = col.ColumnHeaderInfo.Value;
                    CalculateLabelWidth(col, gridGroup);
                    fieldLayout.Fields.Add(gridGroup);
                    secondLayerIndex = 0;
                    foreach (ColumnInfo subCol in col.SubColumns)
                    {
                        Field column = GenerateField(subCol);
                        column.Row = 1;
                        column.Column = firstLayerIndex + secondLayerIndex;
                        column.Tag = subCol;
                        fieldLayout.Fields.Add(column);
                        secondLayerIndex++;
                    }
                    // The advance uses SubColumnNumber, not the count of sub columns iterated, so
                    // the next column starts right after the span given to this group.
                    firstLayerIndex += col.SubColumnNumber;                    
                }
                else
                {
                    ColumnInfo subCol = null;
                    // An auto-number column with no sub columns stands for itself. Every other
                    // ungrouped column is shown through its first sub column, so it must have one.
                    if (col.SubColumns.Count == 0 && col.ColVarName == EDRBaseGridViewModel.AUTONUMBERVAR)
                    {
                        subCol = col;
                    }
                    else
                    {
                        subCol = col.SubColumns[0];
                    }

                    if (subCol != null)
                    {
                        Field column = GenerateField(subCol);
                        column.Row = 0;
                        column.RowSpan = 2;
                        column.Column = firstLayerIndex;
                        column.Tag = subCol;
                        fieldLayout.Fields.Add(column);
                        firstLayerIndex++;
                    }
                }
            }
        }

        public override void BuildFieldHeader(EDRDataGridCtrl control, List<int> hideColumn)
        {
            int headerIndex = 0;
            foreach (ColumnInfo col in columnCollection)
            {
                if (col.SubColumnNumber > 1)
                {
                    foreach (ColumnInfo subCol in col.SubColumns)
                    {
                        if (!IsSkipColumn(hideColumn, subCol.ColumnIndex))
                        {
                            SetColumnHeaderStyle(control, subCol, headerIndex);                        
                            headerIndex++;
                        }
                        
                    }
                }
                else if (col.SubColumnNumber == 1)
                {
                    if (!IsSkipColumn(hideColumn, col.ColumnIndex))
                    {
                        if (col.SubColumns.Count > 0)
                        {
                            SetColumnHeaderStyle(control, col.SubColumns[0], headerIndex);
                        }                        
                        // The position advances for a visible column even when it has no sub
                        // column to style.
                        headerIndex++;
                    }                    
                }
                else
                {
                    // A column with no sub columns but a variable name, such as the auto-number
                    // column, takes a header position without being styled.
                    if (!String.IsNullOrEmpty(col.ColVarName))
                    {
                        headerIndex++;
                    }
                }
            }
        }

        
    }
}
