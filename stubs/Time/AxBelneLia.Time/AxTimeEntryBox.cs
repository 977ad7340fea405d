// Stand-in for AxBelneLia.Time.AxTimeEntryBox, the hosted ActiveX time entry box: a date and time picker whose
// committed value is announced by CommitChange.
using System;
using System.Windows.Forms;

namespace AxBelneLia.Time
{
    public class AxTimeEntryBox : DateTimePicker
    {
        public AxTimeEntryBox()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "G";
            ValueChanged += (s, e) => CommitChange?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows up and down buttons instead of the calendar drop-down.</summary>
        public bool UpDown
        {
            get { return ShowUpDown; }
            set { ShowUpDown = value; }
        }

        /// <summary>Digits of the fractional seconds shown.</summary>
        public int Precision { get; set; }

        public event EventHandler CommitChange;
    }
}
