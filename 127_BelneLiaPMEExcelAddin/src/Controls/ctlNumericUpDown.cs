using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// A number box with its own up and down buttons; the value stays between Minimum and Maximum.
    /// </summary>
    public class ctlNumericUpDown : ctlPropertyChangedNotifier, IUpDownButtonsControl
    {
        private readonly TextBox txtValue = new TextBox();
        private readonly Button btnUp = new Button { Content = "\u25B2" };
        private readonly Button btnDown = new Button { Content = "\u25BC" };
        private bool m_ShowUpAndDownButtons = true;

        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(int), typeof(ctlNumericUpDown),
            new FrameworkPropertyMetadata(0, (d, e) => ((ctlNumericUpDown)d).txtValue.Text = e.NewValue.ToString(), (d, v) => ((ctlNumericUpDown)d).Coerce((int)v)));

        public ctlNumericUpDown()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
            txtValue.Text = "0";
            txtValue.LostFocus += (s, e) =>
            {
                int value;
                if (int.TryParse(txtValue.Text, NumberStyles.Integer, CultureInfo.CurrentCulture, out value)) Value = value;
                txtValue.Text = Value.ToString();
            };
            btnUp.Click += (s, e) => OnUp();
            btnDown.Click += (s, e) => OnDown();
            var panel = new DockPanel();
            DockPanel.SetDock(btnDown, Dock.Right);
            DockPanel.SetDock(btnUp, Dock.Right);
            panel.Children.Add(btnDown);
            panel.Children.Add(btnUp);
            panel.Children.Add(txtValue);
            Content = panel;
        }

        /// <summary>
        /// Fires when Value has changed.
        /// </summary>
        public event EventHandler ValueChanged;

        public int Minimum { get; set; }
        public int Maximum { get; set; }

        public int Value
        {
            get { return (int)GetValue(ValueProperty); }
            set
            {
                if (value != Value)
                {
                    SetValue(ValueProperty, value);
                    OnPropertyChanged(() => this.Value);
                    ValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        private int Coerce(int value)
        {
            return Math.Max(Minimum, Math.Min(Maximum, value));
        }

        public bool ShowUpAndDownButtons
        {
            get { return m_ShowUpAndDownButtons; }
            set
            {
                m_ShowUpAndDownButtons = value;
                btnUp.Visibility = btnDown.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public void OnUp()
        {
            if (Value < Maximum) Value = Value + 1;
        }

        public void OnDown()
        {
            if (Value > Minimum) Value = Value - 1;
        }

        public void SelectControl(bool select)
        {
            if (select) txtValue.SelectAll(); else txtValue.Select(0, 0);
        }
    }
}
