/*
 * Base for builders that lay out a child table of the owner workbook's DataSet, keeping the owner,
 * the parent and child table names, and a list of field ids. Its main work is AttributeColumns,
 * which picks the child table's non-key, non-hidden columns, gives them localized captions and
 * sorts them. Subclasses supply the Memento. Owner and ChildTable must be set before
 * AttributeColumns is first read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text;
using BelneLia.ASWXL.Collections;
using System.Collections;

namespace BelneLia.ASWXL.Data
{
    public abstract class BaseTableBuilder
    {
        Workbook _owner;
        IntArray _cols = new IntArray();
        string _parentTable;
        string _childTable;
        /// <summary>
        /// Cache for AttributeColumns. Once filled it is never rebuilt, so later changes to Owner
        /// or ChildTable do not affect the columns returned.
        /// </summary>
        DataColumn[] _columns;

        public BaseTableBuilder()
        {
        }


        public virtual DataColumn[] AttributeColumns
        {
            get
            {
                if (_columns == null)
                {
                    // set the captions
                    DataSet dataSet = Owner.DataSet;
                    // DataTableCollection returns null for an unknown name, so a ChildTable
                    // missing from the DataSet makes the next line throw.
                    DataTable childTable = dataSet.Tables[ChildTable];
                    DataColumn[] pkColumns = childTable.PrimaryKey;
                    ColumnCaptionCompare comparer = new ColumnCaptionCompare();
                    // Build up the collection.
                    ArrayList list = new ArrayList();
                    foreach (DataColumn dataColumn in childTable.Columns)
                    {
                        if (Array.IndexOf<DataColumn>(pkColumns, dataColumn) == -1 /*Is not a PK*/
                            && dataColumn.ColumnName[0] != '$')
                        {
                            if (!(this.ChildTable == "TagVariable" && dataColumn.ColumnName == "Ranges")
                                && !((this.ChildTable == "Tag2Model") && (dataColumn.ColumnName == "TagVarID" || dataColumn.ColumnName == "MdlVarID")))
                            {
                                // Captions are written onto the DataSet's own DataColumn objects,
                                // so every other user of those columns sees the localized text.
                                // Columns of tables other than these three keep their current
                                // caption but are still listed.
                                if (this.ChildTable.Equals("ModelVariable"))
                                {
                                    dataColumn.Caption = Global.Application.RM.GetString(PropertyDescriptorInternational.ConstructPropertyResKey("ModelVariableController", dataColumn.ColumnName, PropAttrib.DisplayName));
                                }
                                else
                                if (this.ChildTable.Equals("TagVariable"))
                                {
                                    dataColumn.Caption = Global.Application.RM.GetString(PropertyDescriptorInternational.ConstructPropertyResKey("DataRowWrapperTagVariable", dataColumn.ColumnName, PropAttrib.DisplayName));

                                }
                                else
                                if (this.ChildTable.Equals("Tag2Model"))
                                {
                                    dataColumn.Caption = Global.Application.RM.GetString(PropertyDescriptorInternational.ConstructPropertyResKey("DataRowWrapperTag2Model", dataColumn.ColumnName, PropAttrib.DisplayName));

                                }
                                list.Add(dataColumn);
                            }
                        }
                    }
                    // Sorted once here; the cached array keeps this order for every later read.
                    list.Sort(comparer);
                    _columns = (DataColumn[])list.ToArray(typeof(DataColumn));
                }
                return _columns;
            }
        }

        public Workbook Owner
        {
            get { return _owner; }
            set { _owner = value; }
        }

        public string ParentTable
        {
            get { return _parentTable; }
            set { _parentTable = value; }
        }
        public string ChildTable
        {
            get { return _childTable; }
            set { _childTable = value; }
        }

        /// <summary>
        /// Returns the live list rather than a copy, so callers that add ids change this builder's
        /// state.
        /// </summary>
        public IntArray FieldIds { get { return _cols; } }
        public abstract TableTemplateMemento Memento { get; }
    }
}
