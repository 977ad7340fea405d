/*
 * A modal dialog that lets the user pick a zoom level for a screen control as a whole percentage,
 * either from preset radio buttons or from a custom masked entry box. The constructor turns the
 * control's fractional zoom limits into percents and builds the mask from them. Window_Loaded
 * checks the preset that matches the current zoom and then fills the box. The radio and box
 * handlers keep each other in step, and OK writes the chosen percent back to the control as a
 * fraction.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Editors.Events;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// Interaction logic for ScreenZoomDialog.xaml
    /// </summary>
    public partial class ScreenZoomDialog : Window
    {
        private readonly ScreenContentControl _screenContentControl;
        public ScreenZoomDialog(ScreenContentControl screenContentControl)
        {
            if (screenContentControl == null)
                throw new ArgumentNullException("screenContentControl");


            _screenContentControl = screenContentControl;

            // The owner is the window that hosts the control, and the dialog takes its icon from
            // it; it is null when the control is not in a window.
            Owner = Window.GetWindow(_screenContentControl);

            if (Owner != null)
            {
                this.Icon = Owner.Icon;
            }

            InitializeComponent();

            // The limits are fractions, e.g. 0.25 and 4.0 become 25 and 400, so the mask reads
            // "{number:25-400}"; InvariantCulture keeps the digits plain.
            ZoomMinimum = (int)Math.Round(_screenContentControl.ZoomMinimum * 100);
            ZoomMaximum = (int)Math.Round(_screenContentControl.ZoomMaximum * 100);

            this._zoomTextBox.PromptChar = ' ';
            this._zoomTextBox.ValueType = typeof(int);
            this._zoomTextBox.Mask = String.Format(CultureInfo.InvariantCulture, "{{number:{0}-{1}}}", ZoomMinimum, ZoomMaximum);
            // Handlers are attached after InitializeComponent because the named controls exist
            // only from then on.
            this._zoomTextBox.ValueChanged += this._zoomTextBox_ValueChanged;
            this._zoomTextBox.EditModeValidationError += this._zoomTextBox_EditModeValidationError;
        }

        private void _zoomTextBox_EditModeValidationError(object sender, EditModeValidationErrorEventArgs e)
        {
            // A value that fails the mask makes the editor display its own error message.
            e.InvalidValueBehavior = Infragistics.Windows.Editors.InvalidValueBehavior.DisplayErrorMessage;
        }

        public int ZoomMinimum
        {
            get;
            set;
        }

        public int ZoomMaximum
        {
            get;
            set;
        }

        public void AddZoomLevel(int zoomPercentage)
        {
            // The last child is the custom radio button, so each preset goes just before it. E.g.
            // with two presets plus custom (3 children), the new preset takes row 2 and custom
            // moves to row 3. Tag holds the percent that GetZoomValue reads back.
            int row = this._gridRadioButtons.Children.Count - 1;
            var rb = new RadioButton
             {
                 Style = FindResource("zoomButtonStyle") as Style,
                 Content = zoomPercentage.ToString(CultureInfo.CurrentCulture) + "%",
                 Tag = zoomPercentage
             };

            // The row definition and the child are inserted at the same index, and custom's row is
            // set again because its Grid.Row does not follow the insert.
            _gridRadioButtons.RowDefinitions.Insert(row, new RowDefinition { Height = GridLength.Auto });
            Grid.SetRow(rb, row);
            _gridRadioButtons.Children.Insert(row, rb);

            Grid.SetRow(_rbCustomZoom, row + 1);
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // E.g. a Zoom of 1.5 gives 150. The first preset whose Tag equals it is checked, and
            // the custom button is skipped here.
            int currentZoomValue = (int)Math.Round(_screenContentControl.Zoom * 100);

            foreach (var child in this._gridRadioButtons.Children)
            {
                var rb = child as RadioButton;

                if (rb != null && rb != this._rbCustomZoom)
                {
                    var zoomValue = GetZoomValue(rb);
                    if (zoomValue != null && zoomValue == currentZoomValue)
                    {
                        rb.IsChecked = true;
                        break;
                    }
                }
            }

            //This must be done after the rb because of event CheckBox_checked, and the Initial rb defautl value
            this._zoomTextBox.Value = currentZoomValue;
        }

        private void _zoomTextBox_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // The editor reports empty input as DBNull; any other value is an int because
            // ValueType was set to int.
            int? newValue = e.NewValue == DBNull.Value ? (int?)null : (int?)e.NewValue;
            int? selectedZoomValue = GetZoomValue();
            // When the typed value differs from the checked preset, or nothing is checked, custom
            // takes over, so a preset stays checked only while the box matches it.
            if (selectedZoomValue != newValue)
            {
                this._rbCustomZoom.IsChecked = true;
            }

            // E.g. 20 with limits 25-400 disables OK, and so does an empty box.
            this.buttonOK.IsEnabled = newValue.HasValue && ((newValue.Value >= ZoomMinimum) && (newValue.Value <= ZoomMaximum));

            // The error text is built only when it is hidden and custom is chosen; leaving that
            // state hides it and restores the default border.
            if (this.buttonOK.IsEnabled == false && _rbCustomZoom.IsChecked.GetValueOrDefault())
            {
                if (this._errorText.Visibility == System.Windows.Visibility.Collapsed)
                {
                    _errorText.Text = String.Format(CultureInfo.CurrentCulture, CommonShellResources.ZoomValueOutofRange, ZoomMinimum, ZoomMaximum);
                    _errorText.Visibility = System.Windows.Visibility.Visible;
                    _errorText.Width = Width - 50;
                    _zoomTextBox.BorderBrush = System.Windows.Media.Brushes.Red;
                }
            }
            else if (this._errorText.Visibility == System.Windows.Visibility.Visible)
            {
                _errorText.Visibility = System.Windows.Visibility.Collapsed;
                _errorText.Text = null;
                _zoomTextBox.ClearValue(System.Windows.Controls.Control.BorderBrushProperty);
            }
        }

        private void _gridRadioButtons_Checked(object sender, RoutedEventArgs e)
        {
            // Checks raised while the XAML is still being set up are ignored; Window_Loaded fills
            // the box itself.
            if (!IsLoaded)
            {
                return;
            }

            // The handler sits on the grid and gets the bubbled Checked event, so the button is
            // taken from Source.
            var rb = e.Source as RadioButton;

            if (rb != null && rb != _rbCustomZoom)
            {
                int? rbZoomValue = GetZoomValue(rb);

                if (rbZoomValue.HasValue)
                {
                    this._zoomTextBox.Value = rbZoomValue.Value;
                }
            }
        }

        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            // Null when no button is checked or when custom is checked with an empty box.
            int? zoomValue = GetZoomValue();

            if (zoomValue == null)
            {
                MessageBox.Show(CommonShellResources.ScreenZoomControlConfigWindow_InputException,
                                 CommonShellResources.ScreenZoomControlConfigWindow_InputExceptionHeader);
                return;
            }

            // E.g. 150 becomes 1.5.
            _screenContentControl.Zoom = zoomValue.Value / 100d;

            this.DialogResult = true;
            this.Close();
        }

        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        private RadioButton SelectedRadioButton
        {
            get
            {
                // Children are scanned in grid order and the first checked button wins.
                foreach (object rb in this._gridRadioButtons.Children)
                {
                    RadioButton radioButton = rb as RadioButton;
                    if (radioButton != null && radioButton.IsChecked.GetValueOrDefault())
                    {
                        //Return the RB if any selected
                        return radioButton;
                    }
                }
                return null;
            }
        }

        private int? GetZoomValue()
        {
            int? value = null;
            RadioButton rb = this.SelectedRadioButton;
            if (rb != null)
            {
                value = GetZoomValue(rb);
            }
            return value;
        }

        private int? GetZoomValue(RadioButton rb)
        {
            // Custom reads the box, while a preset reads its Tag, the int that AddZoomLevel set; a
            // button with no Tag gives null.
            if (rb == this._rbCustomZoom)
            {
                if (this._zoomTextBox.Value == DBNull.Value)
                    return null;

                return (int)this._zoomTextBox.Value;
            }

            return (int?)rb.Tag;
        }
    }
}
