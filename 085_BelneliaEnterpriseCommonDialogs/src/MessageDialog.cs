using System;
using System.Windows.Forms;

namespace Belnelia.Enterprise.CommonDialogs
{
    public enum MessageDialogButtons
    {
        OK,
        OKCancel,
        YesNo,
    }

    public enum MessageDialogIcon
    {
        None,
        Information,
        Warning,
        Error,
    }

    /// <summary>
    /// Reports an exception: the caller's text, then the exception's messages down its inner
    /// exceptions; the Copy button puts the whole report on the clipboard.
    /// </summary>
    public class MessageDialog
    {
        private readonly Exception exception;
        private readonly MessageDialogButtons buttons;
        private readonly MessageDialogIcon icon;

        public MessageDialog(Exception exception) : this(exception, MessageDialogButtons.OK, MessageDialogIcon.Error)
        {
        }

        public MessageDialog(Exception exception, MessageDialogButtons buttons, MessageDialogIcon icon)
        {
            this.exception = exception;
            this.buttons = buttons;
            this.icon = icon;
        }

        public string Text { get; set; }
        public string Caption { get; set; }
        public bool ShowCopyButton { get; set; }

        /// <summary>The text shown: the caller's text and the exception chain, one message a line.</summary>
        public string Report
        {
            get
            {
                System.Text.StringBuilder report = new System.Text.StringBuilder();
                if (!string.IsNullOrEmpty(Text))
                    report.AppendLine(Text);
                for (Exception e = exception; e != null; e = e.InnerException)
                    report.AppendLine(e.Message);
                return report.ToString().TrimEnd();
            }
        }

        public DialogResult Show(IWin32Window owner)
        {
            using (Form form = new Form())
            {
                form.Text = Caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = new System.Drawing.Size(440, 200);
                form.MinimizeBox = form.MaximizeBox = false;
                TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Text = Report };
                text.SetBounds(12, 12, 416, 140);
                form.Controls.Add(text);
                int x = 353;
                foreach (DialogResult result in Results())
                {
                    Button button = new Button { Text = result.ToString(), DialogResult = result };
                    button.SetBounds(x, 165, 75, 23);
                    form.Controls.Add(button);
                    x -= 81;
                }
                if (ShowCopyButton)
                {
                    Button copy = new Button { Text = "&Copy" };
                    copy.SetBounds(12, 165, 75, 23);
                    copy.Click += delegate { Clipboard.SetText(Report); };
                    form.Controls.Add(copy);
                }
                return form.ShowDialog(owner);
            }
        }

        private DialogResult[] Results()
        {
            switch (buttons)
            {
                case MessageDialogButtons.OKCancel: return new[] { DialogResult.Cancel, DialogResult.OK };
                case MessageDialogButtons.YesNo: return new[] { DialogResult.No, DialogResult.Yes };
                default: return new[] { DialogResult.OK };
            }
        }
    }
}
