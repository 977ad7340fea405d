/*
 * Wraps a date/time range selector so its text is exposed as a bindable Text dependency property,
 * plus a RangeType that is forwarded to the selector. A button opens a modal dialog where a
 * time-range extreme can be edited. On OK, the dialog's description becomes both the view model's
 * description and the control's Text. Text changes from the selector, from bindings and from the
 * dialog all pass through the Text setter, which keeps the selector and the dependency property in
 * step.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using BelneLia.PME.ExcelAddin.Model;
using BelneLia.PME.ExcelAddin.ViewModel;

namespace BelneLia.PME.ExcelAddin.Controls
{
    public partial class ctlDateTimeCellRef : UserControl, INotifyPropertyChanged
    {
        public event EventHandler OnHelp;
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register
            (
            "Text",
            typeof(string),
            typeof(ctlDateTimeCellRef),
            new FrameworkPropertyMetadata(string.Empty, OnTextPropertyChanged)
            );

        /// <summary>
        /// Holds the extreme currently shown; its ExtremeType decides how the dialog is seeded, and
        /// its Description is updated when the dialog is confirmed.
        /// </summary>
        private TimeRangeExtremeViewModel bhfTimeRangeExtremeViewModel = new TimeRangeExtremeViewModel();

        /// <summary>
        /// Starts as an empty Reference extreme, bound to the grid, with the selector cleared and
        /// subscribed so typing in it flows into Text.
        /// </summary>
        public ctlDateTimeCellRef()
        {
            InitializeComponent();

            bhfTimeRangeExtremeViewModel.ExtremeType = TimeRangeType.Reference;
            bhfTimeRangeExtremeViewModel.Description = string.Empty;
            grdDateTimeCellRef.DataContext = bhfTimeRangeExtremeViewModel;
            dateTimeRangeSelector.PropertyChanged += dateTimeRangeSelector_PropertyChanged;
            dateTimeRangeSelector.Text = string.Empty;
        }

        /// <summary>
        /// The inequality check ends the round trip, because setting Text pushes the same value
        /// back into the selector.
        /// </summary>
        private void dateTimeRangeSelector_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (dateTimeRangeSelector.Text != this.Text)
            {
                this.Text = dateTimeRangeSelector.Text;
            }
        }

        private void btnDateTime_Click(object sender, RoutedEventArgs e)
        {
            frmTimeRangeExtreme timeRangeExtreme = new frmTimeRangeExtreme();
            // While the extreme is still a Reference, the dialog starts from a temporary absolute
            // day-and-time extreme set to now, instead of the reference text.
            if (bhfTimeRangeExtremeViewModel.ExtremeType == TimeRangeType.Reference)
            {
                TimeRangeExtremeViewModel tmpViewModel = new TimeRangeExtremeViewModel();
                tmpViewModel.ExtremeType = TimeRangeType.AbsoluteDayAndTime;
                tmpViewModel.ExtremeType = TimeRangeType.AbsoluteDayAndTime;
                tmpViewModel.AbsoluteDate = DateTime.Now;
                timeRangeExtreme.Description = tmpViewModel.Description;
            }
            else
            {
                timeRangeExtreme.Description = bhfTimeRangeExtremeViewModel.Description;
            }

            timeRangeExtreme.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            timeRangeExtreme.OnOK += frmTimeRangeExtremeDlg_ApplyChange;
            timeRangeExtreme.OnHelp += frTimeRangeExtremeDlg_OnHelp;
            // ShowDialog blocks until the dialog closes, so the handlers below are detached only
            // after any OK or Help has been handled.
            timeRangeExtreme.ShowDialog();

            timeRangeExtreme.OnHelp -= frTimeRangeExtremeDlg_OnHelp;
            timeRangeExtreme.OnOK -= frmTimeRangeExtremeDlg_ApplyChange;
        }

        /// <summary>
        /// The getter reads the dependency property; the setter also keeps the selector text and
        /// INotifyPropertyChanged listeners in step.
        /// </summary>
        public string Text
        {
            get
            {
                return (string)GetValue(TextProperty);
            }

            set
            {
                // Skipping an unchanged value stops the loop through OnTextPropertyChanged. For
                // example, SetValue("A1") triggers the callback, which assigns "A1" again; this
                // check then fails, so only the selector update and notification repeat.
                if (value != null && string.Compare(value, this.Text) != 0)
                {
                    SetValue(TextProperty, value);
                }

                dateTimeRangeSelector.Text = value.ToString();
                // Raised on every assignment, even when the stored value did not change.
                PropertyChangedExtensions.Raise(PropertyChanged, () => this.Text);
            }
        }

        public RangeType RangeType
        {
            get
            {
                return (RangeType)GetValue(RangeTypeProperty);
            }
            set
            {
                if (value != this.RangeType)
                {
                    SetValue(RangeTypeProperty, value);
                    PropertyChangedExtensions.Raise(PropertyChanged, () => this.RangeType);
                }
            }
        }

        public static readonly DependencyProperty RangeTypeProperty = DependencyProperty.Register
            (
            "RangeType",
            typeof(RangeType),
            typeof(ctlDateTimeCellRef),
            new FrameworkPropertyMetadata(RangeType.Cell, OnRangeTypePropertyChanged)
            );

        /// <summary>
        /// Runs for bindings and SetValue alike and routes the new value through the Text setter so
        /// the selector follows; a null value is turned into an empty string.
        /// </summary>
        private static void OnTextPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            ctlDateTimeCellRef ctrl = source as ctlDateTimeCellRef;
            if (ctrl == null)
            {
                return;
            }

            if (e.NewValue == null)
            {
                ctrl.Text = string.Empty;
                return;
            }

            ctrl.Text = e.NewValue.ToString();
        }

        /// <summary>
        /// Forwards the range type to the selector, with Cell used when the new value is null.
        /// </summary>
        private static void OnRangeTypePropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            ctlDateTimeCellRef ctrl = source as ctlDateTimeCellRef;
            if (ctrl == null)
            {
                return;
            }

            if (e.NewValue == null)
            {
                ctrl.dateTimeRangeSelector.RangeType = RangeType.Cell;
                return;
            }

            ctrl.dateTimeRangeSelector.RangeType = (RangeType)e.NewValue;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Receives the dialog as sender; the confirmed description replaces both the stored
        /// extreme's description and the displayed text.
        /// </summary>
        private void frmTimeRangeExtremeDlg_ApplyChange(object sender, EventArgs e)
        {
            frmTimeRangeExtreme frm = sender as frmTimeRangeExtreme;
            bhfTimeRangeExtremeViewModel.Description = frm.Description;
            this.Text = frm.Description;
        }

        /// <summary>
        /// Re-raises the dialog's help request as this control's OnHelp, with the control as
        /// sender.
        /// </summary>
        private void frTimeRangeExtremeDlg_OnHelp(object sender, EventArgs e)
        {
            if (this.OnHelp != null)
            {
                this.OnHelp(this, e);
            }
        }
    }
}
