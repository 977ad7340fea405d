/*
 * Wraps an EDRDataGridCtrl (gridCtrl) in a user control that exposes the label and cell sizes of
 * the grid's first field layout and sets its own MaxWidth from those sizes or from the grid's
 * comma-separated ColumnsWidth list. It also makes a right-clicked record the active one. The size
 * properties all read field 0 of layout 0 and return 0 while no layout exists, and SetWidthRowGrid
 * builds on them. On load, when the process command line contains Tab.validationGUID, it reports
 * through AutomationProperties.ItemStatus whether any checked column's WorkData is null.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    public partial class EDRDataGrid : UserControl
    {
        public EDRDataGrid()
        {
            InitializeComponent();
            // The WorkData status check is deferred until the control is loaded.
            Loaded += new RoutedEventHandler(EDRDataGrid_Loaded);
        }

        /// <summary>
        /// Points the grid's ActiveRecord at the record that was clicked; senders that are not a
        /// DataRecordPresenter are ignored.
        /// </summary>
        private void SetActiveRecord(object sender, MouseButtonEventArgs e)
        {
            DataRecordPresenter record = sender as DataRecordPresenter;
            if (record != null)
            {
                gridCtrl.ActiveRecord = record.Record;
            }
        }

        public void RefreshFieldLayouts()
        {
            // With no layout yet there is nothing to refresh, and only the first layout is ever
            // refreshed.
            if (gridCtrl.FieldLayouts.Count == 0)
                return;

            gridCtrl.RefreshFields(gridCtrl.FieldLayouts[0]);
        }

        public void SetLabelLocation(Boolean labelIsVisible)
        {
            gridCtrl.FieldLayoutSettings.LabelLocation = (labelIsVisible ? LabelLocation.Default : LabelLocation.Hidden);
        }

        public void InitializeGridCtrl()
        {
            gridCtrl.InitializeGrid();
        }

        public double LabelWidth
        {
            get
            {
                if (gridCtrl.FieldLayouts.Count == 0)
                    return 0;

                return (gridCtrl.FieldLayouts[0].Fields[0] as FieldItem).LabelWidthResolved;
            }
        }

        public double LabelHeight
        {
            get 
            {
                if (gridCtrl.FieldLayouts.Count == 0)
                    return 0;

                return (gridCtrl.FieldLayouts[0].Fields[0] as FieldItem).LabelHeightResolved;
            }
        }

        public double CellWidth
        {
            get
            {
                if (gridCtrl.FieldLayouts.Count == 0)
                    return 0;

                return gridCtrl.FieldLayouts[0].Fields[0].CellWidthResolved;
            }
        }

        public double CellHeight
        {
            get 
            {
                if (gridCtrl.FieldLayouts.Count == 0)
                    return 0;

                return gridCtrl.FieldLayouts[0].Fields[0].CellHeightResolved;
            }
        }

        public EDRDataGridCtrl GridControl
        {
            get
            {
                return gridCtrl;
            }
        }

        public void SetWidthRowGrid(double newTabPageWidth, double tabPageMargin)
        {
            // Fits as many whole cells as the remaining width allows, e.g. page 500, margin 20,
            // label 80, cell 100 gives floor(400/100) = 4 columns and a width of 80 + 400 + 2 =
            // 482.
            double numberOfColumns = System.Math.Floor((newTabPageWidth - tabPageMargin - this.LabelWidth)/this.CellWidth);
            double newGridWidth = this.LabelWidth + this.CellWidth*numberOfColumns + 2;
            // A page narrower than the label makes the column count negative, e.g. (50 - 20 -
            // 80)/100 floors to -1, giving -18, so MaxWidth falls back to the label width.
            if (newGridWidth > this.LabelWidth)
            {
                this.MaxWidth = newGridWidth;
            }
            else
            {
                this.MaxWidth = this.LabelWidth;
            }
        }

        public void SetWidthColumnGrid(double newTabPageWidth, double tabPageMargin)
        {
            double defaultMaxWidth = newTabPageWidth - tabPageMargin;
            // Widths are taken in order from the left, and only a leading run that fits is used.
            string[] colWidth = gridCtrl.ColumnsWidth.Split(',');
            double totalWidth = 0;
            double width;
            for (int i = 0; i < colWidth.Count(); i++)
            {
                if (double.TryParse(colWidth[i], out width))
                {
                    // The running sum must stay strictly below the available width, e.g.
                    // "100,150,200" with 300 available adds 100 and 150 and then stops, giving
                    // 250.
                    if (totalWidth + width < defaultMaxWidth)
                    {
                        totalWidth += width;
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    // The first entry that doesn't parse ends the sum, and later entries are
                    // ignored.
                    break;
                }
            }
            // When not even the first width fits or parses, MaxWidth keeps its previous value.
            if (totalWidth > 0)
            {
                this.MaxWidth = totalWidth;
            }
        }

        private void OnDataRecordPresenter_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            SetActiveRecord(sender, e);
        }

        void EDRDataGrid_Loaded(object sender, RoutedEventArgs e)
        {
            // This runs only when the command line contains Tab.validationGUID in any letter case
            // and the grid has at least one column.
            if (Environment.CommandLine.IndexOf(Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0 && gridCtrl.GridColumnsInfo.Count >= 1)
            {
                Boolean isNull = false;

                // A first column with SubColumnNumber 0 means the columns are flat, so every
                // column after it is checked and the first is skipped; otherwise the sub-columns
                // of every column are checked.
                if (gridCtrl.GridColumnsInfo[0].SubColumnNumber == 0)
                {
                    foreach (ColumnInfo ci in gridCtrl.GridColumnsInfo.Skip(1))
                    {
                        if (ci.WorkData == null)
                        {
                            isNull = true;
                            break;
                        }
                    }
                }
                else
                {
                    foreach (ColumnInfo ci in gridCtrl.GridColumnsInfo)
                    {
                        foreach (ColumnInfo sci in ci.SubColumns)
                        {
                            if (sci.WorkData == null)
                            {
                                isNull = true;
                                // This break leaves only the sub-column loop; the outer loop goes
                                // on, but isNull stays true.
                                break;
                            }
                        }
                    }
                }
                if (isNull)
                {
                    AutomationProperties.SetItemStatus(this, "DATA_NULL");
                }
                else
                {
                    AutomationProperties.SetItemStatus(this, "DATA_SET");
                }
            }
        }
    }
}
