using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelneLia.ASWXL.Forms
{
    /// <summary>
    /// Reports the result of a workbook operation: a picture for the outcome, a caption line and
    /// the (scrollable) message, with OK or Yes/No/Cancel buttons; Result holds the button chosen.
    /// </summary>
    public class FrmResultMessageBox : Form
    {
        public enum PicToShow { Table, GreenCheck, RedErrorX }

        public enum ButtonsToDisplay { OK, YesNoCancel }

        private DialogResult _result = DialogResult.None;

        public FrmResultMessageBox(string title, string caption, string message, PicToShow picture, ButtonsToDisplay buttons, bool topMost)
        {
            Text = title;
            TopMost = topMost;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 260);

            PictureBox pic = new PictureBox { Location = new Point(12, 12), Size = new Size(32, 32) };
            pic.Image = (picture == PicToShow.RedErrorX ? SystemIcons.Error : picture == PicToShow.GreenCheck ? SystemIcons.Information : SystemIcons.Question).ToBitmap();
            Label lbl = new Label { Text = caption, Location = new Point(56, 12), Size = new Size(352, 32) };
            TextBox txt = new TextBox { Text = message, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Location = new Point(12, 52), Size = new Size(396, 160) };
            Controls.AddRange(new Control[] { pic, lbl, txt });

            DialogResult[] results = buttons == ButtonsToDisplay.OK ? new[] { DialogResult.OK } : new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
            int x = ClientSize.Width - 12 - results.Length * 84;
            foreach (DialogResult r in results)
            {
                Button b = new Button { Text = r.ToString(), DialogResult = r, Location = new Point(x, 224), Size = new Size(78, 24) };
                b.Click += delegate { _result = b.DialogResult; };
                Controls.Add(b);
                x += 84;
            }
        }

        /// <summary>The button the user chose (Cancel when the box was closed otherwise).</summary>
        public DialogResult Result
        {
            get { return _result == DialogResult.None ? DialogResult.Cancel : _result; }
        }
    }
}
