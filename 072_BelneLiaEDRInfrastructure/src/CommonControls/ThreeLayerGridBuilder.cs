/*
 * Lays out a grid with three header tiers. A top-level column that has a header text and sub
 * columns becomes a group label in row 0, each of its sub columns becomes a group label in row 1,
 * and their sub columns become data fields in row 2. Any other column becomes one field spanning
 * all three rows. Group widths come from the SubColumnNumber of the level below, and GetColumnSpan
 * sums these for the top tier. BuildFieldHeader repeats the same walk to give each visible leaf a
 * consecutive header position.
 */
using System;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Infragistics.Windows.DataPresenter;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    public class ThreeLayerGridBuilder : GridBuilder
    {
        public ThreeLayerGridBuilder(DataOrientation orient, ColumnsCollection cols, RowsCollection rows, IATVApp app) : base(orient, cols,rows,app)
        {
        }

        public override void BuildFieldLayout(FieldLayout fieldLayout)
        {
            base.BuildFieldLayout(fieldLayout);

            int firstLayerIndex = 0;
            int secondLayerIndex = 0;
            int thirdLayerIndex = 0;
            foreach (ColumnInfo col in columnCollection)
            {
                // The inner offsets restart for each top-level column, since positions inside a
                // group are counted from firstLayerIndex.
                secondLayerIndex = 0;
                thirdLayerIndex = 0;
                if (col.SubColumnNumber >=1 && !String.IsNullOrEmpty(col.ColumnHeaderInfo.Value))
                {
                    UnboundField firstLayerGroup = new UnboundField();                    
                    firstLayerGroup.Row = 0;
                    firstLayerGroup.Column = firstLayerIndex;                    
                    // The top group's width is the sum of its sub columns' SubColumnNumber values,
                    // not its own SubColumnNumber. Sub columns spanning 2 and 3 give a span of 5.
                    firstLayerGroup.ColumnSpan = GetColumnSpan(col); 
                    firstLayerGroup.Settings.CellContentAlignment = CellContentAlignment.Middle;
                    firstLayerGroup.Settings.LabelTextAlignment = System.Windows.TextAlignment.Center;
                    firstLayerGroup.Label = col.ColumnHeaderInfo.Value;
                    CalculateLabelWidth(col, firstLayerGroup);
                    fieldLayout.Fields.Add(firstLayerGroup);
                    secondLayerIndex = 0;                   
                    foreach (ColumnInfo subCol in col.SubColumns)
                    {
                        UnboundField secondLayerGroup = new UnboundField();
                        secondLayerGroup.Row = 1;
                        secondLayerGroup.Column = firstLayerIndex + secondLayerIndex;
                        secondLayerGroup.ColumnSpan = subCol.SubColumnNumber;
                        secondLayerGroup.Settings.CellContentAlignment = CellContentAlignment.Middle;
                        secondLayerGroup.Settings.LabelTextAlignment = System.Windows.TextAlignment.Center;
                        secondLayerGroup.Label = subCol.ColumnHeaderInfo.Value;
                        CalculateLabelWidth(subCol, secondLayerGroup);
                        fieldLayout.Fields.Add(secondLayerGroup);
                        thirdLayerIndex = 0;
                        foreach (ColumnInfo subsubCol in subCol.SubColumns)
                        {
                            Field column = GenerateField(subsubCol);
                            column.Row = 2;
                            // Leaves are placed relative to their second-tier group's column. With
                            // sub columns spanning 2 and 3, the first group's leaves land at
                            // offsets 0 and 1 from firstLayerIndex and the second's at 2, 3 and 4.
                            column.Column = secondLayerGroup.Column + thirdLayerIndex;
                            column.ColumnSpan = 1;
                            column.Tag = subsubCol;
                            column.Settings.LabelTextAlignment = System.Windows.TextAlignment.Center;
                            column.Label = subsubCol.ColumnHeaderInfo.Value;
                            fieldLayout.Fields.Add(column);
                            thirdLayerIndex++;
                        }
                        secondLayerIndex += subCol.SubColumnNumber;                        
                    }
                    
                }
                else
                {
                     Field column = GenerateField(col);
                    column.Row = 0;
                    column.RowSpan = 3;
                    column.Column = firstLayerIndex;                   
                    column.Tag = col;
                    fieldLayout.Fields.Add(column);
                    firstLayerIndex++;
                    // continue skips the GetColumnSpan advance below, which applies only to
                    // grouped columns; an ungrouped column has already moved the position by one.
                    continue;
                }

                firstLayerIndex += GetColumnSpan(col);
            }
        }

        /// <summary>
        /// Adds up SubColumnNumber across the direct sub columns, so a column without sub columns
        /// gives 0.
        /// </summary>
        private int GetColumnSpan(ColumnInfo cInfo)
        {
            int colSpan =0;
                foreach(ColumnInfo subCol in cInfo.SubColumns)
                {
                    colSpan += subCol.SubColumnNumber;
                }

            return colSpan;
        }

        public override void BuildFieldHeader(EDRDataGridCtrl control, List<int> hideColumn)
        {
            // headerIndex counts visible leaf columns in layout order, so hidden ones take no
            // position.
            int headerIndex = 0;
            foreach (ColumnInfo col in columnCollection)
            {
                if (col.SubColumnNumber > 1)
                {
                    foreach (ColumnInfo subCol in col.SubColumns)
                    {
                        if (subCol.SubColumnNumber > 1)
                        {
                            foreach (ColumnInfo innerCol in subCol.SubColumns)
                            {
                                if (!IsSkipColumn(hideColumn, innerCol.ColumnIndex))
                                {
                                    SetColumnHeaderStyle(control, innerCol, headerIndex);                        
                                    headerIndex++;
                                }
                                
                            }
                        }
                        else if (subCol.SubColumnNumber == 1)
                        {
                            if (!IsSkipColumn(hideColumn, subCol.ColumnIndex))
                            {
                                SetColumnHeaderStyle(control, subCol.SubColumns[0], headerIndex);
                                headerIndex++;
                            }                                
                        }
                    }
                }
                else if (col.SubColumnNumber == 1)
                {
                    if (!IsSkipColumn(hideColumn, col.ColumnIndex))
                    {
                        // Indexes the first sub column directly, so a top-level column with
                        // SubColumnNumber 1 must have at least one sub column.
                        SetColumnHeaderStyle(control, col.SubColumns[0], headerIndex);
                        headerIndex++;
                    }                        
                }
                else
                {
                    // A column with no sub columns but a variable name takes a header position
                    // without being styled.
                    if (!String.IsNullOrEmpty(col.ColVarName))
                    {
                        headerIndex++;
                    }
                }
            }
        }

    }
}
