/*
 * Edits a log search window as a start time, an end time and a span counted in a chosen unit, and
 * keeps the three in step. Changing the end time moves the start time to end minus span. Changing
 * the span or its unit does the same, but only while the span checkbox is checked. Editing the
 * start time instead recomputes the span from the two times. The Span, Starttime and Endtime
 * properties hold the values, and the text boxes show them to the second. Confirm closes with a
 * true dialog result only once both time texts parse.
 */
using System;
using System.Windows;

namespace BelneLia.GalvaLia.ServiceManager
{
	/// <summary>
	/// The base code for FindLogs.xaml
	/// </summary>
	public partial class FindLogs : Window
	{
		private const string TIMEFORMAT = "{0:yyyy-MM-dd HH:mm:ss}";
		public int Span { get; set; }
		public DateTime Starttime { get; set; }
		public DateTime Endtime { get; set; }

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			txtEndTime.Text = string.Format(TIMEFORMAT, Endtime);
			txtStartTime.Text = string.Format(TIMEFORMAT, Starttime);
			txtSpan.Text = Span.ToString();
		}

		public FindLogs()
		{
			InitializeComponent();
			Endtime = DateTime.Now;
			cboSpanUnit.Items.Add("Day");
			cboSpanUnit.Items.Add("Hour");
			cboSpanUnit.Items.Add("Minute");
			cboSpanUnit.Items.Add("Second");
			// Index 2 selects "Minute", so the default range is the last five minutes: an end of
			// 10:00:00 gives a start of 09:55:00.
			cboSpanUnit.SelectedIndex = 2;
			chkSpan.IsChecked = true;
			Span = 5;
			var ts = GetTimeSpan(Span);
			Starttime = Endtime - ts;
			// The handlers are attached only after the defaults are set, so the setup above raises
			// none of them.
			txtStartTime.TextChanged += StartTime_TextChanged;
			txtEndTime.TextChanged += EndTime_TextChanged;
			txtSpan.TextChanged += SpanTextBox_TextChanged;
			cboSpanUnit.SelectionChanged += CboSpanUnit_SelectionChanged;
			chkSpan.Checked += ChkSpan_Checked;
			chkSpan.Unchecked += ChkSpan_Unchecked;
		}

		private void CboSpanUnit_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
		{
			if (chkSpan.IsChecked == true && DateTime.TryParse(txtEndTime.Text, out DateTime endTime))
			{
				Endtime = endTime;
				var ts = GetTimeSpan(Span);
				Starttime = Endtime - ts;
				txtStartTime.Text = string.Format(TIMEFORMAT, Starttime);
			}
		}

		private TimeSpan GetTimeSpan(int span)
		{
			var ts = new TimeSpan(0,0,0);
			// The combo box holds the unit names as plain strings. An unrecognised unit leaves a
			// zero span, which makes the start equal the end.
			switch (cboSpanUnit.SelectedValue.ToString())
			{
				case "Day":
					ts = new TimeSpan(span, 0, 0, 0);
					break;
				case "Hour":
					ts = new TimeSpan(span, 0, 0);
					break;
				case "Minute":
					ts = new TimeSpan(0, span, 0);
					break;
				case "Second":
					ts = new TimeSpan(0, 0, span);
					break;
			}
			return ts;
		}

		private void ChkSpan_Unchecked(object sender, RoutedEventArgs e)
		{
			SetSpan();
		}

		private void SetSpan()
		{
			var ts = Endtime - Starttime;
			double value = 0;
			var span = cboSpanUnit.SelectedValue.ToString();
			switch (span)
			{
				case "Day":
					value = ts.TotalDays;
					break;
				case "Hour":
					value = ts.TotalHours;
					break;
				case "Minute":
					value = ts.TotalMinutes;
					break;
				case "Second":
					value = ts.TotalSeconds;
					break;
			}
			// The cast truncates toward zero, so 90 seconds shown in minutes becomes a span of 1.
			var retVal = (int)value;
			Span = retVal;
			txtSpan.Text = retVal.ToString();
		}

		private void ChkSpan_Checked(object sender, RoutedEventArgs e)
		{
			var ts = GetTimeSpan(Span);
			Starttime = Endtime - ts;
			txtStartTime.Text = string.Format(TIMEFORMAT, Starttime);
		}

		private void SpanTextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
		{
			// While the checkbox is cleared, the span text is ignored, because the span then
			// follows the two times.
			if (chkSpan.IsChecked != true)
			{
				return;
			}
			if (int.TryParse(txtSpan.Text, out int span))
			{
				Span = span;
				var ts = GetTimeSpan(Span);
				// Only the start text is written here. When that text changes,
				// StartTime_TextChanged stores Starttime and recomputes Span.
				var startTime = Endtime - ts;
				txtStartTime.Text = string.Format(TIMEFORMAT, startTime);
			}
		}

		private void EndTime_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
		{
			if (DateTime.TryParse(txtEndTime.Text, out DateTime endTime))
			{
				Endtime = endTime;
				var ts = GetTimeSpan(Span);
				Starttime = Endtime - ts;
				txtStartTime.Text = string.Format(TIMEFORMAT, Starttime);
			}
		}

		private void StartTime_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
		{
			if (DateTime.TryParse(txtStartTime.Text, out DateTime startTime))
			{
				Starttime = startTime;
				SetSpan();
			}
		}

		private void btnClose_Click(object sender, RoutedEventArgs e)
		{
			Close();
		}

		private void btnConfirm_Click(object sender, RoutedEventArgs e)
		{
			if (!DateTime.TryParse(txtStartTime.Text, out DateTime result))
			{
				MessageBox.Show("Start Time is not correct!", "Find Logs Dialog", MessageBoxButton.OK, MessageBoxImage.Error);
				return;
			}
			if (!DateTime.TryParse(txtEndTime.Text, out result))
			{
				MessageBox.Show("End Time is not correct!", "Find Logs Dialog", MessageBoxButton.OK, MessageBoxImage.Error);
				return;
			}
			DialogResult = true;
			Close();
		}
	}
}
