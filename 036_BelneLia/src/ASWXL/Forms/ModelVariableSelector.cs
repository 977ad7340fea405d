using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BelneLia.ASWXL.Collections;
using BelneLia.ASWXL.Data;

namespace BelneLia.ASWXL.Forms
{
    /// <summary>
    /// Lets the user pick variables for a table: lists the rows of DataSource (a copy of the
    /// variable table, already filtered by the caller) with the path and the table's attribute
    /// columns, and returns the IDs of the rows chosen.
    /// </summary>
    public class ModelVariableSelector : Form
    {
        private ListView _list = new ListView();
        private DataTable _dataSource;

        public ModelVariableSelector()
        {
            Text = Global.GetString("SelectVariables", Global.TgtResStr.misc, "ModelVariableSelector");
            ClientSize = new Size(520, 360);
            StartPosition = FormStartPosition.CenterParent;
            _list.View = View.Details;
            _list.FullRowSelect = true;
            _list.MultiSelect = true;
            _list.Location = new Point(8, 8);
            _list.Size = new Size(504, 310);
            _list.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(356, 326), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(437, 326), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Controls.AddRange(new Control[] { _list, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The candidate variable rows (each with an ID and a Path column).</summary>
        public DataTable DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; Fill(); }
        }

        /// <summary>The table's attributes (BaseAttributeItem entries); their values are shown beside each path.</summary>
        public IList Attributes { get; set; }

        /// <summary>The IDs of the rows selected, in list order.</summary>
        public int[] SelectedIDs
        {
            get
            {
                List<int> ids = new List<int>();
                foreach (ListViewItem item in _list.SelectedItems)
                    ids.Add((int)item.Tag);
                return ids.ToArray();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Fill();
        }

        private void Fill()
        {
            _list.Columns.Clear();
            _list.Items.Clear();
            if (_dataSource == null)
                return;
            List<string> columns = new List<string> { "Path" };
            foreach (object o in (IEnumerable)Attributes ?? new object[0])
            {
                BaseAttributeItem item = o as BaseAttributeItem;
                if (item != null && _dataSource.Columns.Contains(item.Attribute) && !columns.Contains(item.Attribute))
                    columns.Add(item.Attribute);
            }
            foreach (string c in columns)
                _list.Columns.Add(_dataSource.Columns[c].Caption, 140);
            foreach (DataRow row in _dataSource.Rows)
            {
                ListViewItem item = new ListViewItem(Convert.ToString(row["Path"]));
                for (int i = 1; i < columns.Count; i++)
                    item.SubItems.Add(Convert.ToString(row[columns[i]]));
                item.Tag = (int)row["ID"];
                _list.Items.Add(item);
            }
        }
    }
}
