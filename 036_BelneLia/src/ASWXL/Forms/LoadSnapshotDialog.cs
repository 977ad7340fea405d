/*
 * Shows the snapshots held by the simulation's solver in a grid, and lets the user load one or
 * create a new one from a typed description. The constructor stores the simulation, builds the
 * controls, sets the load-button captions, fills the grid, and enables the create button only when
 * the description box has text. RefreshSnapshotList rebuilds the bound rows from the solver's
 * snapshot data, adds a grid column for each extra attribute, and keeps that data in a field that
 * the unbound-column handler reads by row index. Loading or creating calls the simulation,
 * refreshes the list, then reports either success or the exception message in a message box.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using BelneLia.ASWXL.ZALDETIA;
using BelneLia.CydaRa;
using System.ComponentModel;
using System.Text;

namespace BelneLia.ASWXL.Forms
{
    public partial class LoadSnapshotDialog : XtraForm
    {
        /// <summary>
        /// Row bound to the grid: Description fills the designer's Description column, and Id is
        /// passed to the simulation when the row is loaded.
        /// </summary>
        private class SnapshotDataRow
        {
            private string _Description;
            private string _Id;

            public SnapshotDataRow() { }

            public string Id
            {
                get { return _Id; }
                set { _Id = value; }
            }

            public string Description
            {
                get { return _Description; }
                set { _Description = value; }
            }
        }


        private ZALDETIASimulation _Simulation;
        /// <summary>
        /// Snapshot data from the last refresh; unbound cells are read from it, so it must stay in
        /// step with the list bound to the grid.
        /// </summary>
        private CxsSnapshotData _SnapshotData;
        private System.ComponentModel.BindingList<SnapshotDataRow> _SnapshotList;

        /// <summary>
        /// InitializeComponent has to run first, because the caption update and the refresh both
        /// use the grid controls it creates.
        /// </summary>
        public LoadSnapshotDialog(ZALDETIASimulation simulation)
        {
            _Simulation = simulation;

            InitializeComponent();

            UpdateLoadSnapshotBtnsCaption();

            RefreshSnapshotList();

            this.simpleButtonCreateSnapshot.Enabled = !string.IsNullOrEmpty(this.textEditTakeSnapshotDescription.Text);
        }

        /// <summary>
        /// Gives every button of the editor the load column really uses (RealColumnEdit) the same
        /// localized caption; if that editor is not a button edit, nothing changes.
        /// </summary>
        private void UpdateLoadSnapshotBtnsCaption()
        {

            RepositoryItemButtonEdit repositoryItemButtonEdit = gridColumnLoadSnapshot.RealColumnEdit as RepositoryItemButtonEdit;

            if (repositoryItemButtonEdit != null)
            {
                string buttonCaption = Global.GetString("LoadSnapshot", Global.TgtResStr.misc, this);
                for (int i = 0; i < repositoryItemButtonEdit.Buttons.Count; i++)
                {
                    repositoryItemButtonEdit.Buttons[i].Caption = buttonCaption;
                }
            }

        }

        private void RefreshSnapshotList()
        {
            CxsSolver cxsSolver = _Simulation.CxsCase.Solver;
            CxsSnapshotData snapshotData = cxsSolver.SnapshotData;

            // A new list replaces the old one on every refresh; with no snapshot data the grid is
            // bound to an empty list and _SnapshotData becomes null.
            BindingList<SnapshotDataRow> snapshotList = new BindingList<SnapshotDataRow>();

            if (snapshotData != null)
            {
                string description;
                object dataObject;

                foreach (string snapshotId in snapshotData.SnapshotIds)
                {
                    SnapshotDataRow snapshotDataRow = new SnapshotDataRow();
                    snapshotDataRow.Id = snapshotId;

                    dataObject = snapshotData.GetSnapshotAttribute(snapshotId, "description");
                    description = CxsConverter.ValueToString(dataObject);
                    snapshotDataRow.Description = description;

                    snapshotList.Add(snapshotDataRow);
                }

                // id and description are already held on each row, so only the other attributes
                // get their own column; AddUnboundColumn skips field names already present, so
                // repeated refreshes add no duplicate columns.
                foreach (string attribute in snapshotData.Attributes)
                {
                    if (attribute != "id" && attribute != "description")
                    {
                        this.AddUnboundColumn(attribute);
                    }
                }

            }

            this._SnapshotData = snapshotData;
            this._SnapshotList = snapshotList;

            gridControl1.DataSource = _SnapshotList;
            gridView1.BestFitColumns();

        }

        /// <summary>
        /// Turns an underscore-separated name into a capitalized one: each underscore is dropped
        /// and the next character is upper-cased, as is the first character. For example
        /// "max_temp_c" gives "MaxTempC" and "a__b" gives "AB"; null or empty input gives an empty
        /// string.
        /// </summary>
        private static string ConvertAttributeNameToPropertyName(string attribute)
        {
            if (string.IsNullOrEmpty(attribute))
            {
                return string.Empty;
            }

            StringBuilder stringBuilder = new StringBuilder();

            bool upperFirstChar = true;
            foreach (char c in attribute.ToCharArray())
            {
                if (c == '_')
                {
                    upperFirstChar = true;

                    continue;
                }

                if (upperFirstChar)
                {
                    stringBuilder.Append(c.ToString().ToUpperInvariant());
                    upperFirstChar = false;
                    continue;
                }

                stringBuilder.Append(c);
            }

            return stringBuilder.ToString();
        }


        private void AddUnboundColumn(string attribute)
        {
            // The converted name is the column's field name, and it is also the key used to find
            // the localized caption.
            string fieldName = ConvertAttributeNameToPropertyName(attribute);

            // Ends one past the largest visible index, so the new column goes on the right:
            // visible indices 0 and 1 give 2. Hidden columns have VisibleIndex -1 and never raise
            // it.
            int maxVisibleIndex = 0;
            foreach (GridColumn gridColumn in gridView1.Columns)
            {
                if (gridColumn.FieldName == fieldName)
                {
                    return;
                }

                if (gridColumn.VisibleIndex >= maxVisibleIndex)
                {
                    maxVisibleIndex = (gridColumn.VisibleIndex + 1);
                }
            }

            GridColumn col = new GridColumn();
            // The raw attribute name is kept in Tag because CustomUnboundColumnData looks values
            // up by that name, not by the converted field name.
            col.Tag = attribute;
            col.FieldName = fieldName;
            string caption = Global.GetString(col.FieldName, Global.TgtResStr.varCaption, "LoadSnapshotDialog");
            // When no localized caption is found, the field name itself is shown.
            col.Caption = string.IsNullOrEmpty(caption) ? col.FieldName : caption;
            col.VisibleIndex = maxVisibleIndex;
            col.OptionsColumn.AllowEdit = false;
            // An unbound column gets its values from the grid's CustomUnboundColumnData event
            // rather than from SnapshotDataRow properties.
            col.UnboundType = DevExpress.Data.UnboundColumnType.String;
            gridView1.Columns.Add(col);
        }

        /// <summary>
        /// Fills only columns that have a Tag, which are the ones AddUnboundColumn adds; the
        /// designer sets no Tag on its columns. ListSourceRowIndex indexes SnapshotIds directly,
        /// which matches because RefreshSnapshotList built the rows in SnapshotIds order.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData && e.Column.Tag != null && _SnapshotData != null)
            {
                string snapshotId = _SnapshotData.SnapshotIds[e.ListSourceRowIndex];
                e.Value = _SnapshotData.GetSnapshotAttribute(snapshotId, e.Column.Tag as string);
            }
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        private void repositoryItemButtonEditLoadSnapshot_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonEdit ButtonEdit = (ButtonEdit)sender;

            // The snapshot comes from the focused row; nothing happens when no valid row is
            // focused.
            int focusedRowHandle = gridView1.FocusedRowHandle;
            if (gridView1.IsValidRowHandle(focusedRowHandle))
            {
                SnapshotDataRow snapshotDataRow = gridView1.GetRow(focusedRowHandle) as SnapshotDataRow;

                // Description is read before loading so both the success and the error message can
                // name the snapshot.
                string snapshotDescription = snapshotDataRow.Description;
                string snapshotId = snapshotDataRow.Id;

                try
                {
                    _Simulation.LoadSnapshot(snapshotId);

                    // The list is refreshed after a load, so any change the load makes to the
                    // snapshot data shows in the grid.
                    RefreshSnapshotList();

                    string message = Global.GetString("LoadedSnapshot", Global.TgtResStr.messageBox, "LoadSnapshotDialog", new string[] { snapshotDescription });
                    string caption = Global.GetString("SnapshotLoaded", Global.TgtResStr.messageBoxTitle, "LoadSnapshotDialog");
                    MessageBox.Show(this, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception exception)
                {
                    // The error text is the localized message, a blank line, then the exception
                    // message.
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.Append(Global.GetString("ErrorLoadingSnapshot", Global.TgtResStr.messageBox, "LoadSnapshotDialog", new string[] { snapshotDescription }));
                    stringBuilder.Append("\r\n\r\n");
                    stringBuilder.Append(exception.Message);

                    string caption = Global.GetString("SnapshotFailedToLoad", Global.TgtResStr.messageBoxTitle, "LoadSnapshotDialog");
                    MessageBox.Show(this, stringBuilder.ToString(), caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        private void simpleButtonCreateSnapshot_Click(object sender, EventArgs e)
        {
            // Repeats the guard behind the button's enabled state, so an empty description never
            // creates a snapshot.
            if (!string.IsNullOrEmpty(this.textEditTakeSnapshotDescription.Text))
            {
                string snapshotDescription = this.textEditTakeSnapshotDescription.Text;

                try
                {
                    // Creation goes straight to the solver; on success the list is refreshed so
                    // the new snapshot appears, and any exception is shown rather than thrown.
                    _Simulation.CxsCase.Solver.CreateSnapshot(snapshotDescription);

                    RefreshSnapshotList();

                    string message = Global.GetString("CreatedSnapshot", Global.TgtResStr.messageBox, "LoadSnapshotDialog", new string[] { snapshotDescription });
                    string caption = Global.GetString("SnapshotCreated", Global.TgtResStr.messageBoxTitle, "LoadSnapshotDialog");
                    MessageBox.Show(this, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception exception)
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.Append(Global.GetString("ErrorCreatingSnapshot", Global.TgtResStr.messageBox, "LoadSnapshotDialog", new string[] { snapshotDescription }));
                    stringBuilder.Append("\r\n\r\n");
                    stringBuilder.Append(exception.Message);

                    string caption = Global.GetString("FailedToCreateSnapshot", Global.TgtResStr.messageBoxTitle, "LoadSnapshotDialog");
                    MessageBox.Show(this, stringBuilder.ToString(), caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        private void textEditTakeSnapshotDescription_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps the create button's enabled state in step with the text, using the same rule
            // as the constructor.
            this.simpleButtonCreateSnapshot.Enabled = !string.IsNullOrEmpty(this.textEditTakeSnapshotDescription.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
