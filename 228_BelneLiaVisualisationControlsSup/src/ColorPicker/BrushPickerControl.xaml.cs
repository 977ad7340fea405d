/*
 * Lets the user choose a solid, linear-gradient or radial-gradient brush. Initialise loads a
 * colour or a brush into the colour picker, the start and end toggle buttons and the gradient
 * slider, and SelectedBrush builds a new brush from that UI state. In the gradient modes the
 * colour picker is bound two-way to the Foreground of whichever end toggle is checked, so picking
 * a colour recolours that end. The slider's own LinearGradientBrush background serves as the
 * gradient, and the slider value drives its stop offsets.
 */
namespace BelneLia.Visualisation.Controls.Support.ColorPicker
{
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Media;

    public partial class BrushPickerControl : UserControl
    {
        #region Public Client

        public BrushPickerControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the brush-type choice so only a solid colour can be picked; OldColour and
        /// SelectedColour both start at the given colour.
        /// </summary>
        public void Initialise(Color colour)
        {
            gBrushType.Visibility = Visibility.Collapsed;
            irbSolidBrush.IsChecked = true;
            cpColourPicker.SelectedColour = cpColourPicker.OldColour = colour;
        }

        public void Initialise(Brush brush)
        {
            // A null brush is treated as white.
            if (brush == null)
            {
                brush = Brushes.White;
            }

            SolidColorBrush solidColorBrush;
            LinearGradientBrush linearGradientBrush;
            RadialGradientBrush radialGradientBrush;
            Color colour;
            GradientStop gradientStop;

            if ((solidColorBrush = brush as SolidColorBrush) != null)
            {
                colour = solidColorBrush.Color;
                cpColourPicker.SelectedColour = cpColourPicker.OldColour = colour;
                irbSolidBrush.IsChecked = true;
                irbGradientBrush.IsChecked = false;
                irbRadialBrush.IsChecked = false;
                gGradient.Visibility = Visibility.Hidden;
            }
            else if ((linearGradientBrush = brush as LinearGradientBrush) != null)
            {
                double Angle;
                // Only the first and last stops are read. Slider_ValueChanged maps slider value v
                // to first = max(0, (v - 0.5) / 0.5) and last = min(1, v / 0.5), and this code
                // inverts that: a first stop at 0.4 gives v = 0.7, a last stop at 0.6 gives v =
                // 0.3. Offsets of 0 or 1 leave the slider unchanged, and if both ends apply, the
                // last-stop value wins.
                gradientStop = linearGradientBrush.GradientStops[0];
                colour = gradientStop.Color;
                if (gradientStop.Offset != 0)
                {
                    sGradient.Value = Math.Min(1.0, Math.Max(0.0, gradientStop.Offset * 0.5 + 0.5));
                }
                tbStartColour.Foreground = new SolidColorBrush(colour);

                gradientStop = linearGradientBrush.GradientStops[linearGradientBrush.GradientStops.Count - 1];
                colour = gradientStop.Color;
                if (gradientStop.Offset != 1)
                {
                    sGradient.Value = Math.Min(1.0, Math.Max(0.0, gradientStop.Offset * 0.5));
                }
                tbEndColour.Foreground = new SolidColorBrush(colour);

                irbSolidBrush.IsChecked = false;
                irbGradientBrush.IsChecked = true;
                irbRadialBrush.IsChecked = false;
                gGradient.Visibility = Visibility.Visible;

                Point start = linearGradientBrush.StartPoint;
                Point end = linearGradientBrush.EndPoint;
                // Exact horizontal and vertical directions are handled first, within 1e-8;
                // otherwise atan2 gives the angle in degrees. Because y grows downwards, 90 points
                // down. Example: StartPoint (0,0) and EndPoint (1,1) give 45.
                if (Math.Abs(end.Y - start.Y) < 1e-8)
                {
                    if (end.X > start.X)
                    {
                        Angle = 0;
                    }
                    else
                    {
                        Angle = 180;
                    }
                }
                else if (Math.Abs(end.X - start.X) < 1e-8)
                {
                    if (end.Y > start.Y)
                    {
                        Angle = 90;
                    }
                    else
                    {
                        Angle = -90;
                    }
                }
                else
                {
                    Angle = 180.0 / Math.PI * Math.Atan2(linearGradientBrush.EndPoint.Y - linearGradientBrush.StartPoint.Y, linearGradientBrush.EndPoint.X - linearGradientBrush.StartPoint.X);
                }
                
                // Uses the current culture, the same one SelectedBrush and
                // tbAngle_PreviewTextInput parse with.
                tbAngle.Text = string.Format(CultureInfo.CurrentCulture, "{0:f}", Angle);
            }
            else if ((radialGradientBrush = brush as RadialGradientBrush) != null)
            {
                // Radial brushes use the same stop mapping as linear ones but have no angle.
                gradientStop = radialGradientBrush.GradientStops[0];
                colour = gradientStop.Color;
                if (gradientStop.Offset != 0)
                {
                    sGradient.Value = Math.Min(1.0, Math.Max(0.0, gradientStop.Offset * 0.5 + 0.5));
                }
                tbStartColour.Foreground = new SolidColorBrush(colour);

                gradientStop = radialGradientBrush.GradientStops[radialGradientBrush.GradientStops.Count - 1];
                colour = gradientStop.Color;
                if (gradientStop.Offset != 1)
                {
                    sGradient.Value = Math.Min(1.0, Math.Max(0.0, gradientStop.Offset * 0.5));
                }
                tbEndColour.Foreground = new SolidColorBrush(colour);

                irbSolidBrush.IsChecked = false;
                irbGradientBrush.IsChecked = false;
                irbRadialBrush.IsChecked = true;
                gGradient.Visibility = Visibility.Visible;
            }
            else
            {
                throw new ArgumentException("Invalid brush", "brush");
            }

            gBrushType.Visibility = Visibility.Visible;
        }

        public Color SelectedColour
        {
            get
            {
                return cpColourPicker.SelectedColour;
            }
        }

        public Brush SelectedBrush
        {
            get
            {
                if (irbGradientBrush.IsChecked == true)
                {
                    LinearGradientBrush linearGradientBrush;
                    double x0 = 0, y0 = 0.5;

                    double Angle;
                    // Unparseable text counts as 0 degrees.
                    if (!double.TryParse(tbAngle.Text, NumberStyles.Any, CultureInfo.CurrentCulture, out Angle))
                    {
                        Angle = 0;
                    }
                    Angle = Math.PI * Angle / 180.0;

                    // At 0 degrees sin is 0, 0.5 / 0 is infinity, the minimum is 0.5 and the
                    // points become (0, 0.5) and (1, 0.5). At 45 degrees both quotients are about
                    // 0.707 and the points become (0, 0) and (1, 1). From 0 to 90 degrees the
                    // points land on the edges of the unit square; Max keeps the half-length at
                    // least 0.5.
                    double FirstIntersection = Math.Max(0.5, Math.Min(0.5 / Math.Sin(Angle), 
                        0.5 / Math.Cos(Angle)));

                    x0 = FirstIntersection * Math.Cos(Angle);
                    y0 = FirstIntersection * Math.Sin(Angle);

                    linearGradientBrush = (LinearGradientBrush)ColorUtilities.CloneBrush(sGradient.Background);
                    linearGradientBrush.StartPoint = new Point(0.5 - x0, 0.5 - y0);
                    linearGradientBrush.EndPoint = new Point(0.5 + x0, 0.5 + y0);
                    return linearGradientBrush;
                }
                else if (irbRadialBrush.IsChecked == true)
                {
                    // Takes the stops of the slider gradient; the cast needs the slider background
                    // to be a LinearGradientBrush.
                    GradientStopCollection gsc = 
                        ((LinearGradientBrush)ColorUtilities.CloneBrush(sGradient.Background))
                        .GradientStops;
                    return new RadialGradientBrush(gsc);
                }
                else
                {
                    return new SolidColorBrush(cpColourPicker.SelectedColour);
                }
            }
        }
        #endregion

        #region Private Methods
        private void tbSolidBrush_Checked(object sender, RoutedEventArgs e)
        {
            SetGradientBrushBinding();
        }

        private void tbGradientBrush_Checked(object sender, RoutedEventArgs e)
        {
            SetGradientBrushBinding();
        }

        private void tbRadialBrush_Checked(object sender, RoutedEventArgs e)
        {
            SetGradientBrushBinding();
        }

        private void tbStartColour_Checked(object sender, RoutedEventArgs e)
        {
            SetGradientBrushBinding();
        }

        private void tbEndColour_Checked(object sender, RoutedEventArgs e)
        {
            SetGradientBrushBinding();
        }

        /// <summary>
        /// Named fields can still be null when a Checked handler fires while the XAML is loading,
        /// hence the guard.
        /// </summary>
        private void SetGradientBrushBinding()
        {
            if (irbGradientBrush == null || tbStartColour == null || tbEndColour == null)
            {
                return;
            }

            if (irbGradientBrush.IsChecked == true || irbRadialBrush.IsChecked == true)
            {
                Color colour;
                // Binds the picker to the start toggle when it is checked and otherwise to the end
                // toggle, converting through BrushColourConverter. The toggle's Foreground must be
                // a SolidColorBrush for the cast.
                Binding binding = new Binding("Foreground");
                if (tbStartColour.IsChecked == true)
                {
                    binding.Source = tbStartColour;
                    colour = ((SolidColorBrush)tbStartColour.Foreground).Color;
                }
                else
                {
                    binding.Source = tbEndColour;
                    colour = ((SolidColorBrush)tbEndColour.Foreground).Color;
                }

                binding.Converter = new BrushColourConverter();
                binding.Mode = BindingMode.TwoWay;
                cpColourPicker.cPicker.SetBinding(ColorPicker.SelectedColorProperty, binding);
                cpColourPicker.OldColour = colour;
                cpColourPicker.SelectedColour = colour;
            }
            else
            {
                // ClearBinding drops the bound colour, so the current colour is saved first and
                // written back to keep what was shown.
                Color c = cpColourPicker.SelectedColour;
                BindingOperations.ClearBinding(cpColourPicker.cPicker, ColorPicker.SelectedColorProperty);
                cpColourPicker.SelectedColour = c;
            }

            cpColourPicker.InvalidateVisual();
        }

        /// <summary>
        /// Moves only the first two stops. Example: value 0.7 puts them at 0.4 and 1, value 0.3 at
        /// 0 and 0.6, and value 0.5 at 0 and 1.
        /// </summary>
        private void Slider_ValueChanged(object sender, RoutedEventArgs e)
        {
            Slider s = sender as Slider;
            LinearGradientBrush gradientBrush = s.Background as LinearGradientBrush;
            if (gradientBrush != null)
            {
                gradientBrush.GradientStops[0].Offset = Math.Max(0d, (s.Value - 0.5) / 0.5);
                gradientBrush.GradientStops[1].Offset = Math.Min(1d, s.Value / 0.5);
            }
        }

        /// <summary>
        /// Rejects a keystroke when the text it would produce, with the typed characters inserted
        /// at the caret, does not parse as a double in the current culture.
        /// </summary>
        private void tbAngle_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            TextBox t = sender as TextBox;
            string val = t.Text.Substring(0, t.SelectionStart) + e.Text + t.Text.Substring(t.SelectionStart);
            double dummyAngle;
            e.Handled = 
                !double.TryParse(val, NumberStyles.Any, CultureInfo.CurrentCulture, out dummyAngle);
        }

        #endregion
    }
}
