using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelneLia.ASWXL.Forms
{
    /// <summary>Asks for one line of text: a label above a text box, with OK and Cancel.</summary>
    public class EditBox : Form
    {
        private Label _label = new Label { Location = new Point(12, 12), Size = new Size(296, 18) };
        private TextBox _edit = new TextBox { Location = new Point(12, 34), Size = new Size(296, 20) };

        public EditBox()
        {
            ClientSize = new Size(320, 96);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(152, 64) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(233, 64) };
            Controls.AddRange(new Control[] { _label, _edit, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string Caption { get { return Text; } set { Text = value; } }
        public string Label { get { return _label.Text; } set { _label.Text = value; } }
        public TextBox EditControl { get { return _edit; } }
        public string Value { get { return _edit.Text; } set { _edit.Text = value; } }
    }

    /// <summary>Asks for the prompt a substitution variable shows.</summary>
    public class EnterPromptFrom : EditBox
    {
        public EnterPromptFrom()
        {
            Caption = Global.GetString("EnterPrompt", Global.TgtResStr.misc, "EnterPromptFrom");
        }

        public string Prompt { get { return Value; } set { Value = value; } }
    }

    /// <summary>
    /// Asks whether deleting tables also clears their cells: Yes clears them, No keeps the
    /// values, Cancel deletes nothing.
    /// </summary>
    public static class DeleteTableMessageBox
    {
        public static DialogResult Show()
        {
            return MessageBox.Show(Global.ExcelWin, Global.GetString("DeleteTableData", Global.TgtResStr.messageBox, "DeleteTableMessageBox"),
                Global.AppDisplayName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }
    }

    /// <summary>Lets the user pick one row (by ID) of a table, listed by its Description.</summary>
    public class SelectTableWizard : Form
    {
        private ListBox _list = new ListBox { Dock = DockStyle.Fill };

        public SelectTableWizard()
        {
            ClientSize = new Size(320, 240);
            StartPosition = FormStartPosition.CenterParent;
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(152, 4) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(233, 4) };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            Controls.AddRange(new Control[] { _list, buttons });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The tables offered (rows with ID and Description columns).</summary>
        public System.Data.DataTable DataTable
        {
            set
            {
                _list.Items.Clear();
                foreach (System.Data.DataRow row in value.Rows)
                    _list.Items.Add(new KeyValuePair((int)row["ID"], Convert.ToString(row["Description"])));
            }
        }

        /// <summary>The ID of the table chosen, -1 when none is.</summary>
        public int SelectedID
        {
            get { return _list.SelectedItem == null ? -1 : ((KeyValuePair)_list.SelectedItem).Key; }
        }

        private class KeyValuePair
        {
            public KeyValuePair(int key, string text) { Key = key; Text = text; }
            public int Key { get; private set; }
            public string Text { get; private set; }
            public override string ToString() { return string.IsNullOrEmpty(Text) ? Key.ToString() : Text; }
        }
    }
}
