using System;
using System.Windows.Forms;
using BelneLia.ASWXL.Data;
using BelneLia.ASWXL.VariableOrganizer;

namespace BelneLia.ASWXL.Forms.MVOPages
{
    /// <summary>
    /// Find and replace bar of the model variable organizer: Find focuses the next variable whose
    /// path holds the text; Replace All rewrites that text in every variable path that holds it.
    /// </summary>
    public class FindReplace : UserControl
    {
        private TextBox txtFind = new TextBox();
        private TextBox txtReplace = new TextBox();
        private Button btnFind = new Button();
        private Button btnReplaceAll = new Button();
        private Button btnClose = new Button();
        private int _lastFound = -1;

        public FindReplace()
        {
            btnFind.Text = Global.GetString("Find", Global.TgtResStr.misc, "FindReplace");
            btnReplaceAll.Text = Global.GetString("ReplaceAll", Global.TgtResStr.misc, "FindReplace");
            btnClose.Text = "X";
            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.Dock = DockStyle.Fill;
            panel.Controls.AddRange(new Control[] { txtFind, btnFind, txtReplace, btnReplaceAll, btnClose });
            Controls.Add(panel);
            Height = 30;
            btnFind.Click += delegate { FindNext(); };
            btnReplaceAll.Click += delegate { ReplaceAll(); };
            btnClose.Click += delegate { Close(); };
            txtFind.TextChanged += delegate { _lastFound = -1; };
        }

        public VOModelVariableControl VOMvc { get; set; }

        public void Open()
        {
            Visible = true;
            txtFind.Focus();
        }

        public void Close()
        {
            Visible = false;
        }

        public void Reset()
        {
            txtFind.Text = string.Empty;
            txtReplace.Text = string.Empty;
            _lastFound = -1;
        }

        /// <summary>Focuses the next visible variable (after the last found, wrapping round) whose path holds the text.</summary>
        public bool FindNext()
        {
            ASWXLData.ModelVariableRow[] rows = VOMvc == null ? new ASWXLData.ModelVariableRow[0] : VOMvc.GetAllVisibleRows();
            for (int n = 1; n <= rows.Length && txtFind.Text.Length > 0; n++)
            {
                int i = (_lastFound + n) % rows.Length;
                if (rows[i].Path.IndexOf(txtFind.Text, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    _lastFound = i;
                    VOMvc.GridView.FocusedRowHandle = i;
                    return true;
                }
            }
            return false;
        }

        /// <summary>Returns how many paths were changed; a path the simulation does not hold is left as it was.</summary>
        public int ReplaceAll()
        {
            ModelVariableController controller = VOMvc == null ? null : VOMvc.ModelVariableController as ModelVariableController;
            int changed = 0;
            if (controller == null || txtFind.Text.Length == 0)
                return 0;
            foreach (ASWXLData.ModelVariableRow row in VOMvc.GetAllRows())
            {
                if (row.Path.IndexOf(txtFind.Text, StringComparison.Ordinal) >= 0
                    && controller.TryChangePath(row, row.Path.Replace(txtFind.Text, txtReplace.Text)))
                    changed++;
            }
            return changed;
        }
    }
}
