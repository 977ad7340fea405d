/*
 * Dialog for editing a number format as an option code and a precision, both held in dependency
 * properties. The FormatSpecification property converts between those two values and a
 * FormatSpecification object, ignoring null on set. OK and Cancel set DialogResult and close the
 * dialog. The OK button is enabled only while the precision text parses as an integer.
 */
using Infragistics.Windows.Editors;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template
{
	public partial class ChangeFormatDialog : Window
	{
		public int Precision
		{
			get
			{
				return (int)GetValue(PrecisionProperty);
			}
			set
			{
				SetValue(PrecisionProperty, value);
			}
		}

		public int SelectedOption
		{
			get
			{
				return (int)GetValue(SelectedOptionProperty);
			}
			set
			{
				SetValue(SelectedOptionProperty, value);
			}
		}

		/// <summary>
		/// Precision defaults to 2, and the validation callback rejects values that are not
		/// non-negative integers, so setting −1 throws an ArgumentException.
		/// </summary>
		public static readonly DependencyProperty PrecisionProperty = DependencyProperty.Register("Precision", typeof(int), typeof(ChangeFormatDialog), new FrameworkPropertyMetadata(2), OnPrecisionPropertyValidated);

		/// <summary>
		/// Defaults to 1, which the FormatSpecification getter casts to FormatOption.
		/// </summary>
		public static readonly DependencyProperty SelectedOptionProperty = DependencyProperty.Register("SelectedOption", typeof(int), typeof(ChangeFormatDialog), new FrameworkPropertyMetadata(1));

		public FormatSpecification FormatSpecification
		{
			get
			{
				return new FormatSpecification((FormatOption)SelectedOption, Precision);
			}
			set
			{
				if (value != null)
				{
					SelectedOption = (int)value.FormatOption;
					Precision = value.Precision;
				}
			}
		}

		public ChangeFormatDialog()
		{
			InitializeComponent();
		}

		private void buttonOK_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
			Close();
		}

		private void buttonCancel_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = false;
			Close();
		}

		private static bool OnPrecisionPropertyValidated(object value)
		{
			if (value != null)
			{
				int result;
				// The value is checked by its text, so 0 passes while −1 or a non-numeric value
				// fails.
				if (int.TryParse(value.ToString(), out result))
				{
					if (result >= 0)
					{
						return true;
					}
					return false;
				}
				return false;
			}
			return false;
		}

		private void textBoxPrecision_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
		{
			int result = default(int);
			// For example, "3" enables OK, while "3.5" or an empty box disables it.
			buttonOK.IsEnabled = int.TryParse(textBoxPrecision.Text, out result);
		}
	}
}
