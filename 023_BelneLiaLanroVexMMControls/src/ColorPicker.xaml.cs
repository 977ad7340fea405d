/*
 * A WPF user control that lets the user pick one color from a grid of toggle buttons and exposes
 * the choice through two dependency properties that bind two-way by default. Each button's Tag
 * holds its index, and its Background is parsed back into a Color. A click sets SelectedColor,
 * highlights the clicked button and unchecks the others, then sets SelectedColorIndex from the
 * Tag. Setting SelectedColorIndex finds the button with that Tag and sets SelectedColor, whose
 * change callback redraws the borders. Setting SelectedColor directly does not change
 * SelectedColorIndex.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
using System;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// color picker class
    /// </summary>
    public partial class ColorPicker : UserControl
    {
        /// <summary>
        /// This value describes the selected color.
        /// </summary>
        public static readonly DependencyProperty SelectedColorProperty =
          DependencyProperty.Register("SelectedColor", typeof(Color), typeof(ColorPicker),
          new FrameworkPropertyMetadata(Colors.Black, new PropertyChangedCallback(OnSelectedColorPropertyChanged)) { BindsTwoWayByDefault = true });
        /// <summary>
        /// This value describes the selected color index
        /// </summary>
        public static readonly DependencyProperty SelectedColorIndexProperty =
            DependencyProperty.Register("SelectedColorIndex", typeof(int), typeof(ColorPicker),
          new FrameworkPropertyMetadata(0, new PropertyChangedCallback(OnSelectedColorIndexPropertyChanged)) { BindsTwoWayByDefault = true });

        /// <summary>
        /// default constructor of ColorPicker
        /// </summary>
        public ColorPicker()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Gets or sets the selected color index
        /// </summary>
        public int SelectedColorIndex
        {
            get
            {
                return (int)GetValue(SelectedColorIndexProperty);
            }
            set
            {
                SetValue(SelectedColorIndexProperty, value);
            }
        }
        /// <summary>
        /// Gets or sets the selected color
        /// </summary>
        public Color SelectedColor
        {
            get
            {
                return (Color)GetValue(SelectedColorProperty);
            }
            set
            {
                SetValue(SelectedColorProperty, value);
            }
        }
        /// <summary>
        /// OnSelectedColorPropertyChanged event
        /// </summary>
        /// <param name="d">DependencyObject</param>
        /// <param name="e">DependencyPropertyChangedEventArgs e</param>
        private static void OnSelectedColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as ColorPicker).OnSelectedColorChanged((Color)e.OldValue, (Color)e.NewValue);
        }
        /// <summary>
        /// OnSelectedColorChanged event
        /// </summary>
        /// <param name="oldValue">old value</param>
        /// <param name="newValue">new value</param>
        private void OnSelectedColorChanged(Color oldValue, Color newValue)
        {
            Grid grid = this.FindName("grdContainer") as Grid;

            foreach (object item in grid.Children)
            {
                ToggleButton btn = item as ToggleButton;
                if (btn == null) continue;

                // The background brush is turned into text and parsed back into a Color so it can
                // be compared with the new value.
                Color btncolor = (Color)ColorConverter.ConvertFromString(btn.Background.ToString());

                if (btncolor == newValue)
                {
                    // A red selection gets a blue border and any other color gets a red one, so
                    // the highlight always differs from the fill.
                    if (btncolor == Colors.Red)
                    {
                        btn.BorderBrush = Brushes.Blue;

                    }
                    else
                    {
                        btn.BorderBrush = Brushes.Red;
                    }
                    btn.BorderThickness = new Thickness(2);
                }
                else
                {
                    // Every non-matching button is unchecked and loses its border. If two buttons
                    // share the new color, both are highlighted.
                    btn.IsChecked = false;
                    btn.BorderThickness = new Thickness(0);
                }
            }
        }
        /// <summary>
        /// OnSelectedColorIndexPropertyChanged event
        /// </summary>
        /// <param name="d">DependencyObject</param>
        /// <param name="e">DependencyPropertyChangedEventArgs e</param>
        private static void OnSelectedColorIndexPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as ColorPicker).OnSelectedColorIndexChanged((int)e.OldValue, (int)e.NewValue);
        }

        /// <summary>
        /// OnSelectedColorIndexChanged event
        /// </summary>
        /// <param name="oldValue">old value</param>
        /// <param name="newValue">new value</param>
        private void OnSelectedColorIndexChanged(int oldValue, int newValue)
        {
            if (oldValue == newValue)
                return;
            // The buttons live in the named grid, so this lookup ties the control to its XAML
            // layout.
            Grid grid = this.FindName("grdContainer") as Grid;
            if (grid != null)
            {
                // Only indexes 0 through 15 are looked up. For example, setting SelectedColorIndex
                // to 20 leaves SelectedColor and the borders unchanged.
                if (newValue >= 0 && newValue <= 15)
                {
                    ToggleButton btn = null;
                    foreach (ToggleButton item in grid.Children)
                    {
                        // Tags are compared as text, so a Tag of "3" matches index 3.
                        if (item.Tag != null && item.Tag.ToString() == newValue.ToString())
                        {
                            btn = item;
                            break;
                        }
                    }
                    // If no Tag matches, the color stays as it was.
                    if (btn != null)
                    {
                        // Setting the color fires OnSelectedColorChanged, which updates the
                        // borders of the whole grid.
                        this.SelectedColor = (Color)ColorConverter.ConvertFromString(btn.Background.ToString());
                    }
                }
            }
        }


        /// <summary>
        /// Toggle Button Click event
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">RoutedEventArgs e</param>
        private void ToggleButton_Click(object sender, RoutedEventArgs e)
        {
            ToggleButton tbtn = sender as ToggleButton;
            if (tbtn == null) return;

            // A click that leaves the button unchecked or indeterminate is ignored, so clicking
            // the selected button again does not clear the selection.
            if (!tbtn.IsChecked.HasValue) { return; }
            if (tbtn.IsChecked.Value == false)
                return;

            // This set already runs OnSelectedColorChanged before the border and uncheck steps
            // below.
            this.SelectedColor = (Color)ColorConverter.ConvertFromString(tbtn.Background.ToString());

            if (SelectedColor == Colors.Red)
            {
                tbtn.BorderBrush = Brushes.Blue;
            }
            else
            {
                tbtn.BorderBrush = Brushes.Red;
            }
            tbtn.BorderThickness = new Thickness(2);

            // All other buttons are unchecked so only the clicked one stays checked.
            foreach (object item in (this.FindName("grdContainer") as Grid).Children)
            {
                ToggleButton btn = item as ToggleButton;
                if (btn == null) continue;
                if (btn == sender) continue;

                btn.IsChecked = false;
                btn.BorderThickness = new Thickness(0);
            }
            int index = 0;
            // If the Tag does not parse, TryParse leaves index at 0. For example, a Tag of "abc"
            // selects index 0.
            Int32.TryParse(tbtn.Tag.ToString(), out index);
            // Setting the index runs OnSelectedColorIndexChanged, which finds the button by Tag
            // and sets SelectedColor again. The color is unchanged, so no further color callback
            // follows.
            this.SelectedColorIndex = index;

        }
    }
}
