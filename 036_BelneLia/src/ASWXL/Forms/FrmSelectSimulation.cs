using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BelneLia.ASWXL.Forms
{
    /// <summary>
    /// Asks which simulation of the workbook to use: the first entry adds a new one, the others are
    /// the simulations by name. SimulationCaseSelected is 0 for a new one, i for the i-th simulation,
    /// -1 when none is chosen.
    /// </summary>
    public class FrmSelectSimulation : Form
    {
        private ListBox _list = new ListBox { Dock = DockStyle.Fill };

        public FrmSelectSimulation(List<string> simulationNames)
        {
            Text = Global.AppDisplayName;
            ClientSize = new Size(320, 240);
            StartPosition = FormStartPosition.CenterParent;
            _list.Items.Add("<" + Global.GetString("NewSimulation", Global.TgtResStr.misc, "FrmSelectSimulation") + ">");
            foreach (string name in simulationNames)
                _list.Items.Add(name);
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(152, 4) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(233, 4) };
            ok.Click += delegate { UserClickedOk = true; };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            Controls.AddRange(new Control[] { _list, buttons });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public bool UserClickedOk { get; private set; }

        public int SimulationCaseSelected { get { return _list.SelectedIndex; } }
    }

    /// <summary>Tells the user that tables lost their cells and asks what to do.</summary>
    public class BrokenTableDialog : Form
    {
        public enum SelectedAction { Continue, Restore, OpenOrganizer }

        public BrokenTableDialog()
        {
            Text = Global.AppDisplayName;
            ClientSize = new Size(420, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = Global.GetString("TablesBroken", Global.TgtResStr.messageBox, "BrokenTableDialog"), Location = new Point(12, 12), Size = new Size(396, 50) });
            int x = 12;
            foreach (SelectedAction action in Enum.GetValues(typeof(SelectedAction)))
            {
                SelectedAction chosen = action;
                Button b = new Button { Text = action.ToString(), Location = new Point(x, 72), Size = new Size(120, 26), DialogResult = DialogResult.OK };
                b.Click += delegate { Action = chosen; };
                Controls.Add(b);
                x += 132;
            }
        }

        /// <summary>What the user chose; Continue when the box was closed otherwise.</summary>
        public SelectedAction Action { get; private set; }
    }

    /// <summary>Asks for the name of the Excel cell style a table part uses.</summary>
    public static class ModifyStyles
    {
        /// <summary>Returns true, with the new name in styleName, when the user confirms.</summary>
        public static bool Show(IWin32Window owner, ref string styleName)
        {
            using (EditBox box = new EditBox())
            {
                box.Caption = Global.GetString("ModifyStyle", Global.TgtResStr.misc, "ModifyStyles");
                box.Label = Global.GetString("StyleName", Global.TgtResStr.misc, "ModifyStyles");
                box.Value = styleName;
                if (box.ShowDialog(owner) != DialogResult.OK || box.Value.Trim().Length == 0)
                    return false;
                styleName = box.Value.Trim();
                return true;
            }
        }
    }
}
