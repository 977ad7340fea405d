namespace Belnelia.BELRELIO.Windows.Forms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for a new active date, starting from OriginalDate (both in local time on screen).
    /// </summary>
    public class ActiveDateForm : Form
    {
        private readonly DateTimePicker datePicker = new DateTimePicker();

        public ActiveDateForm()
        {
            this.Text = "Active Date";
            this.ClientSize = new Size(300, 76);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.datePicker.Format = DateTimePickerFormat.Custom;
            this.datePicker.CustomFormat = "M/d/yyyy hh:mm:ss tt";
            this.datePicker.Location = new Point(8, 8);
            this.datePicker.Width = 284;
            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.Location = new Point(136, 44);
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.Location = new Point(216, 44);
            this.Controls.AddRange(new Control[] { this.datePicker, ok, cancel });
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }

        public DateTime OriginalDate
        {
            get { return this.datePicker.Value; }
            set { this.datePicker.Value = value.ToLocalTime(); }
        }

        public DateTime NewDate
        {
            get { return this.datePicker.Value; }
        }
    }
}
