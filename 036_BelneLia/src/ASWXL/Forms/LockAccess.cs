using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelneLia.ASWXL.Forms
{
    /// <summary>
    /// Locks the workbook's design access behind a password: a workbook locked before must be given
    /// its password again; otherwise a new password is typed twice. SecuredHash is the hash to lock with.
    /// </summary>
    public class LockAccess : Form
    {
        private readonly byte[] _savedHash;
        private TextBox _password = new TextBox { PasswordChar = '*', Location = new Point(120, 12), Size = new Size(180, 20) };
        private TextBox _confirm = new TextBox { PasswordChar = '*', Location = new Point(120, 40), Size = new Size(180, 20) };

        public LockAccess(AccessFeatureMap accessMap, byte[] savedHash)
        {
            AccessMap = accessMap;
            _savedHash = savedHash;
            Text = Global.GetString("LockAccess", Global.TgtResStr.misc, "LockAccess");
            ClientSize = new Size(312, 104);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = Global.GetString("Password", Global.TgtResStr.misc, "LockAccess"), Location = new Point(12, 14), Size = new Size(100, 18) });
            Controls.Add(_password);
            if (!HasSavedHash)
            {
                Controls.Add(new Label { Text = Global.GetString("ConfirmPassword", Global.TgtResStr.misc, "LockAccess"), Location = new Point(12, 42), Size = new Size(100, 18) });
                Controls.Add(_confirm);
            }
            Button ok = new Button { Text = "OK", Location = new Point(144, 72) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(225, 72) };
            ok.Click += delegate { if (Accept(_password.Text, _confirm.Text)) DialogResult = DialogResult.OK; };
            Controls.AddRange(new Control[] { ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The access map (a copy) the lock applies.</summary>
        public AccessFeatureMap AccessMap { get; private set; }

        /// <summary>The hash of the password accepted.</summary>
        public byte[] SecuredHash { get; private set; }

        private bool HasSavedHash { get { return _savedHash != null && _savedHash.Length > 0; } }

        /// <summary>
        /// Takes the password when it matches the saved one (or, with none saved, is not empty and
        /// typed the same twice); otherwise tells the user and keeps the dialog open.
        /// </summary>
        public bool Accept(string password, string confirmation)
        {
            byte[] hash = SecureString.ComputeSecuredHash(password);
            bool ok = HasSavedHash ? Convert.ToBase64String(hash) == Convert.ToBase64String(_savedHash)
                                   : password.Length > 0 && password == confirmation;
            if (ok)
                SecuredHash = hash;
            else
                MessageBox.Show(this, Global.GetString("PasswordIncorrect", Global.TgtResStr.messageBox, "LockAccess"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return ok;
        }
    }

    /// <summary>Shows the messages of an event list one at a time, from CurrentIndex, with Previous and Next.</summary>
    public class ErrorMessageForm : Form
    {
        private TextBox _text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
        private int _index;

        public ErrorMessageForm()
        {
            Text = Global.AppDisplayName;
            ClientSize = new Size(420, 240);
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            Button close = new Button { Text = "Close", DialogResult = DialogResult.Cancel };
            Button next = new Button { Text = "Next" };
            Button previous = new Button { Text = "Previous" };
            next.Click += delegate { CurrentIndex = _index + 1; };
            previous.Click += delegate { CurrentIndex = _index - 1; };
            buttons.Controls.AddRange(new Control[] { close, next, previous });
            Controls.AddRange(new Control[] { _text, buttons });
            CancelButton = close;
        }

        public EventMessageArray EventArray { get; set; }

        /// <summary>The message shown; out-of-range values are brought into the list.</summary>
        public int CurrentIndex
        {
            get { return _index; }
            set
            {
                int count = EventArray == null ? 0 : EventArray.Count;
                _index = Math.Max(0, Math.Min(value, count - 1));
                _text.Text = count == 0 ? string.Empty : EventArray[_index].Message;
            }
        }
    }

    /// <summary>Asks for the case path a substitution variable stands for; it must exist in the simulation.</summary>
    public class SubstitutionVarValSelectionForm : EditBox
    {
        private readonly ISimulation _simulation;

        public SubstitutionVarValSelectionForm(ISimulation simulation)
        {
            _simulation = simulation;
            Caption = Global.GetString("SelectSubstitutionValue", Global.TgtResStr.misc, "SubstitutionVarValSelectionForm");
            Label = Global.GetString("Path", Global.TgtResStr.misc, "SubstitutionVarValSelectionForm");
            FormClosing += delegate(object sender, FormClosingEventArgs e)
            {
                if (DialogResult == DialogResult.OK && _simulation.BindToPaths(new string[] { SelectedPath }).Count == 0)
                    e.Cancel = true;
            };
        }

        public string SelectedPath { get { return Value.Trim(); } }
    }

    /// <summary>Lays a saved table template over the selected cells, as a model variable table.</summary>
    public class ApplyInstantTableDialog : Form
    {
        private ListBox _templates = new ListBox { Dock = DockStyle.Fill };
        private Data.TableTemplateBuilder _builder = new Data.TableTemplateBuilder();

        public ApplyInstantTableDialog()
        {
            Text = Global.AppDisplayName;
            ClientSize = new Size(320, 240);
            StartPosition = FormStartPosition.CenterParent;
            foreach (Data.TableTemplate template in _builder.Templates)
                _templates.Items.Add(template.Name);
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            Button ok = new Button { Text = "OK", Location = new Point(152, 4) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(233, 4) };
            ok.Click += delegate { if (Apply()) DialogResult = DialogResult.OK; };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            Controls.AddRange(new Control[] { _templates, buttons });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>Creates the table from the chosen template at the selection; false when nothing is chosen or selected.</summary>
        private bool Apply()
        {
            Workbook wb = Global.Application.ActiveWorkbook;
            Microsoft.Office.Interop.Excel.Range range = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;
            if (wb == null || range == null || _templates.SelectedItem == null)
                return false;
            wb.DataSetController.ModelVarTableController.CreateQuickTable(wb, range, null, _builder.Templates[(string)_templates.SelectedItem]);
            return true;
        }
    }
}
