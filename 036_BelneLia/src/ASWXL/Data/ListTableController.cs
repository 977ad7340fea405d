using System;
using System.Data;
using System.Runtime.Serialization;

namespace BelneLia.ASWXL.Data
{
    /// <summary>
    /// Abstract base class for Ranges, AddnParams, Config, transaction, notes, docs, attrs and IO tables
    /// </summary>
    [Serializable()]
    [Persistable(Flags = PersistType.DeclaredOnly)]
    [CallTrace(CallTraceOptions.Both)]
    public abstract class ListTableController : BaseTableController
    {
        private DataTable _dataTable; //dataTable for bound by form controls
        int _rowDeleteChildId = -1;

        #region Overriden functions

        /// <summary> Constructor from controller </summary>
        /// <param name="owner">owner datacontroller</param>
        public ListTableController(ASWXLDataController owner) : base (owner)
        { 
        }

        /// <summary> Disposal function</summary>
        protected override void Dispose()
        {
            if (DataTable != null)
            {
                DataTable.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(DataTable_ColumnChanged);
                DataTable.RowChanged -= new DataRowChangeEventHandler(DataTable_RowChanged);
                DataTable.RowDeleting -= new DataRowChangeEventHandler(DataTable_RowDeleting);
                DataTable.RowDeleted -= new DataRowChangeEventHandler(DataTable_RowDeleted);
            }
            base.Dispose();
        }

        /// <summary> Deserialization constructor </summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">serialization context</param>
        protected ListTableController(System.Runtime.Serialization.SerializationInfo info,
                                      System.Runtime.Serialization.StreamingContext context) : base (info, context)
        { }
        #endregion

        /// <summary> The table which can be bound on a form </summary>
        public System.Data.DataTable DataTable
        {
            get { return _dataTable; }
        }

        /// <summary> Parent table controller for each list table </summary>
        public abstract ParentTableController ParentTableController
        {
            get;
        }

        /// <summary> Child table controller for each list table </summary>
        public virtual ChildTableController ChildTableController
        {
            get { return ParentTableController.ChildTableController; }
        }

        /// <summary> Init common members from constructor </summary>
        protected override void Initialize()
        {
            // The table is taken from the parent controller before base.Initialize, because
            // anything the base sets up from it, such as event hookup, needs DataTable to be set
            // first.
            _dataTable = ParentTableController.ListDataTable;
            base.Initialize();
        }

        /// <summary> Restore event handing to data table </summary>
        protected override void EnableEvents()
        {
            DataTable.ColumnChanged += new DataColumnChangeEventHandler(DataTable_ColumnChanged);
            DataTable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
            DataTable.RowDeleting += new DataRowChangeEventHandler(DataTable_RowDeleting);
            DataTable.RowDeleted += new DataRowChangeEventHandler(DataTable_RowDeleted);
        }

        /// <summary> Disable event handling to data table </summary>
        protected override void DisableEvents()
        {
            if (DataTable != null)
            {
                // All four handlers are detached here, matching what EnableEvents attaches.
                DataTable.ColumnChanged -= new DataColumnChangeEventHandler(DataTable_ColumnChanged);
                DataTable.RowChanged -= new DataRowChangeEventHandler(DataTable_RowChanged);
                DataTable.RowDeleting -= new DataRowChangeEventHandler(DataTable_RowDeleting);
                DataTable.RowDeleted -= new DataRowChangeEventHandler(DataTable_RowDeleted);
            }
        }

        /// <summary> Event handler to forward on event of data table change </summary>
        private void DataTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Column edits made while the parent is modifying table ranges are not forwarded, so
            // range updates do not trigger their own handlers again.
            bool changingranges = false;

            if (ParentTableController != null)
                changingranges = ParentTableController.ModifyingTableRanges;

            if (!changingranges)
                OnDataTableColumnChanged(sender, e);
        }

        /// <summary> Virtual method for each derived class to implement individual logic after a column value has changed </summary>
        /// <param name="sender">table</param>
        /// <param name="e">change parameters</param>
        protected virtual void OnDataTableColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
        }

        private void DataTable_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
            // The row's values can still be read only in RowDeleting; by the time RowDeleted fires
            // the row is gone, so the ChildID is captured here.
            bool hasTable = !e.Row.IsNull("TableID");
            bool hasChildID = !e.Row.IsNull("ChildID");
            bool hasOffset = !e.Row.IsNull("RowOffset");

            if (hasTable && hasChildID && hasOffset)
            {
                _rowDeleteChildId = (int)e.Row["ChildID"];//this function is called before old id row delete, so that we can update range later
            }
        }

        private void DataTable_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            // The value -1 means no deletion is pending.
            if (_rowDeleteChildId != -1)
            {
                bool changingranges = false;
                if (ParentTableController != null)
                    changingranges = ParentTableController.ModifyingTableRanges;

                if (!changingranges)
                    this.ChildTableController.UpdateRangeList(_rowDeleteChildId);
                // The field is reset even when the update was skipped because ranges were being
                // modified, so a later delete cannot reuse an old ChildID.
                _rowDeleteChildId = -1;
            }
        }

        private void DataTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Only Add and Change actions refresh ranges; commits, rollbacks and deletes are
            // handled elsewhere or not at all.
            if (e.Action == DataRowAction.Add || e.Action == DataRowAction.Change)
            {
                bool hasTable = !e.Row.IsNull("TableID");
                bool hasChildID = !e.Row.IsNull("ChildID");
                bool hasOffset = !e.Row.IsNull("RowOffset");

                if (hasTable && hasChildID && hasOffset)
                {
                    int ddChildID = (int)e.Row["ChildID"];
                    // Unlike the other handlers, this one reads ParentTableController without a
                    // null check.
                    if (!ParentTableController.ModifyingTableRanges)
                        ChildTableController.UpdateRangeList(ddChildID);
                }
            }
        }
    }
}
