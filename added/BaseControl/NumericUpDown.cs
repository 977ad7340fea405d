namespace BelneLia.EDR.Components.BaseControl
{
    using System.Globalization;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media;

    /// <summary>
    /// Up/down spin buttons for a buddy edit: each click steps the number in the buddy's text box by one.
    /// </summary>
    public class NumericUpDown : UserControl
    {
        public static readonly DependencyProperty BuddyControlProperty =
            DependencyProperty.Register("BuddyControl", typeof(DependencyObject), typeof(NumericUpDown));

        public NumericUpDown()
        {
            var up = new RepeatButton { Content = "\u25B2", FontSize = 6 };
            var down = new RepeatButton { Content = "\u25BC", FontSize = 6 };
            up.Click += (s, e) => Step(1);
            down.Click += (s, e) => Step(-1);
            var panel = new UniformGrid { Rows = 2, Columns = 1 };
            panel.Children.Add(up);
            panel.Children.Add(down);
            Content = panel;
        }

        public DependencyObject BuddyControl
        {
            get { return (DependencyObject)GetValue(BuddyControlProperty); }
            set { SetValue(BuddyControlProperty, value); }
        }

        private void Step(int delta)
        {
            TextBox box = FindTextBox(BuddyControl);
            if (box == null)
            {
                return;
            }

            double value;
            double.TryParse(box.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value);
            box.Text = (value + delta).ToString(CultureInfo.CurrentCulture);
        }

        private static TextBox FindTextBox(DependencyObject element)
        {
            if (element == null || element is TextBox)
            {
                return element as TextBox;
            }

            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                TextBox found = FindTextBox(VisualTreeHelper.GetChild(element, i));
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }
    }
}
