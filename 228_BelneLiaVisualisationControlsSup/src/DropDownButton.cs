/*
 * Buttons that show a popup pane below themselves and two picker buttons built on them.
 * DropDownButton toggles the pane on each click, and SplitButton toggles it only from a separate
 * arrow part of its template. Both build their Popup on first opening and let DropDownOpening
 * handlers replace or cancel the content. They mirror the open state into a dependency property
 * when the popup opens and when its Closed event fires. The colour and brush pickers put a palette
 * in the pane, show the chosen value as a strip under the button content, and raise Click after
 * each pick.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Input;
using System.Windows.Shapes;

namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// Toggles the drop-down pane from its own Click and can give the pane a drop shadow.
    /// </summary>
    public class DropDownButton : ButtonBase
    {
        /// <summary>
        /// Registered with no metadata, so the default is null, and a null content keeps the popup
        /// from opening unless a DropDownOpening handler supplies one.
        /// </summary>
        public static readonly DependencyProperty DropDownContentProperty = DependencyProperty.Register("DropDownContent", typeof(UIElement), typeof(DropDownButton), null);

        /// <summary>
        /// Written only by DisplayPopup and _popUp_Closed so that bindings see open and close
        /// changes. The CLR IsDropDownOpen getter does not read it.
        /// </summary>
        public static readonly DependencyProperty IsDropDownOpenProperty =
            DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(DropDownButton), new PropertyMetadata(false));

        public DropDownButton()
        {
            this.DefaultStyleKey = typeof(DropDownButton);
        }

        /// <summary>
        /// The Control to display in the dropdown pane
        /// </summary>
        public UIElement DropDownContent
        {
            get { return (UIElement)GetValue(DropDownContentProperty); }
            set { SetValue(DropDownContentProperty, value); }
        }

        /// <summary>
        /// True if the dropdown pane is open and is displaying it's content
        /// </summary>
        public bool IsDropDownOpen
        {
            // Reports the live popup state, so it is false before the first opening and after any
            // dismissal.
            get
            {
                return _popUp != null && _popUp.IsOpen;
            }

            // Setting true runs the whole opening sequence, including the DropDownOpening event,
            // so the pane may still stay closed.
            set
            {
                if (value)
                {
                    DisplayPopup();
                }
                else
                {
                    CloseDropDown();
                }
            }
        }

        /// <summary>
        /// base.OnClick raises Click first and then the pane toggles. The toggle reads the live
        /// popup state, so a pane dismissed by an outside click opens again on the next click.
        /// </summary>
        protected override void OnClick()
        {
            base.OnClick();

            IsDropDownOpen = !IsDropDownOpen;
        }

        public event EventHandler<DropDownOpeningEventArgs> DropDownOpening;

        public event EventHandler<EventArgs> DropDownClosed;

        /// <summary>
        /// If True the popup Menu will have a drop shadow effect.
        /// </summary>
        public Boolean HasDropShadow { get; set; }

        /// <summary>
        /// Builds the popup once and reuses it. Each call updates the shadow settings, asks
        /// DropDownOpening handlers for content and only then opens.
        /// </summary>
        private void DisplayPopup()
        {
            // The effect is created once and reused on every later opening, even if HasDropShadow
            // is switched off and on.
            if (_dropShadowEffect == null)
            {
                _dropShadowEffect = new DropShadowEffect()
                {
                    Color = AspenCommonResources.Instance.AspenDarkBlueColour
                };
            }


            // The popup tree is built only on first opening. Later openings reuse the same strip,
            // border and handlers.
            if (_popUp == null)
            {
                // Relative placement puts the popup's top-left corner on the button's top-left
                // corner, so the strip below sits over the button. StaysOpen false makes a click
                // outside close it and raise Closed.
                _popUp = new Popup()
                {
                    PlacementTarget = this,
                    AllowsTransparency = true,
                    Placement = PlacementMode.Relative,
                    StaysOpen = false
                };
                // Closed fires both for CloseDropDown and for outside-click dismissal, so this
                // handler is the single place where the closed state is published.
                _popUp.Closed += _popUp_Closed;

                // The strip docks on top and the bordered pane fills the space below it.
                var dockPanel = new DockPanel()
                {
                    LastChildFill = true
                };
                // The strip takes the button's ActualHeight at the time of first opening, and it
                // keeps that height if the button is later resized. Its near-zero opacity lets the
                // button show through while the white background still takes mouse presses.
                dockPanel.Children.Add(_buttonBorder = new Border()
                {
                    Height = ActualHeight,
                    Background = Brushes.White,
                    BorderThickness = new Thickness(0),
                    Opacity = 0.01
                });
                // A preview handler catches the press before anything beneath it.
                _buttonBorder.PreviewMouseLeftButtonDown += _buttonBorder_PreviewMouseLeftButtonDown;
                DockPanel.SetDock(_buttonBorder, Dock.Top);

                // The corner radius of 0,3,3,3 leaves the top-left corner square where the pane
                // meets the strip over the button.
                dockPanel.Children.Add(_popUpBorder = new Border()
                {
                    Background = WpfSilverlightSupport.Make3DBrush(Colors.White),
                    BorderBrush = WpfSilverlightSupport.Make3DBrush(Colors.Gray),
                    BorderThickness = new Thickness(1),
                    Padding = new Thickness(3),
                    CornerRadius = new CornerRadius(0, 3, 3, 3),
                });

                _popUp.Child = dockPanel;
            }

            // Read on every opening, so a change to HasDropShadow shows the next time the pane
            // opens.
            _popUpBorder.Effect = this.HasDropShadow ? _dropShadowEffect : null;
            // With a shadow, the right and bottom margin of 5 leaves room inside the popup for the
            // effect to draw.
            _popUpBorder.Margin =  this.HasDropShadow ? new Thickness(0, 0, 5, 5) : new Thickness() ;

            // Handlers receive the current DropDownContent and may swap Content or set Cancel
            // before anything is shown.
            var dropDownOpeningArgs = new DropDownOpeningEventArgs(this.DropDownContent);

            if (DropDownOpening != null)
            {
                DropDownOpening(this, dropDownOpeningArgs);
            }

            // When cancelled or left without content the popup stays shut, and IsDropDownOpen
            // stays false.
            if (dropDownOpeningArgs.Cancel || dropDownOpeningArgs.Content == null)
            {
                return;
            }

            // The content is assigned again on every opening, so a handler can supply different
            // content each time.
            _popUpBorder.Child = dropDownOpeningArgs.Content;

            // Opens the popup before the dependency property is set, so a binding that reacts to
            // the property sees a popup that is already open.
            _popUp.IsOpen = true;

            // I need to do this so that it can participate in TwoWay binding.
            this.SetValue(IsDropDownOpenProperty, true);
        }

        /// <summary>
        /// Runs only while the popup is open and the pointer is over the strip covering the button.
        /// </summary>
        private void _buttonBorder_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Marking the press handled stops it from reaching the button as a second click that
            // would open the pane again.
            e.Handled = true;

            // Click exactly on drop down button does not pass the click through to the user interface, it just closes the popup.
            // Clicking elsewhere, either is handled within a control in the popup or causes the popup to close, and its Closed event fired
            // and the event is passed through to whatever control was clicked.
            CloseDropDown();
        }

        /// <summary>
        /// Resets the mirrored property before DropDownClosed fires, so handlers read a consistent
        /// closed state.
        /// </summary>
        private void _popUp_Closed(object sender, EventArgs e)
        {
            // I need to do this so that it can participate in TwoWay binding.
            this.SetValue(IsDropDownOpenProperty, false);

            if (DropDownClosed != null)
            {
                DropDownClosed(this, e);
            }
        }

        /// <summary>
        /// Does nothing when the popup was never built. Otherwise the popup's Closed event does the
        /// rest of the closing work.
        /// </summary>
        public void CloseDropDown()
        {
            if (_popUp != null)
            {
                _popUp.IsOpen = false;
            }
        }

        private Popup _popUp;

        private Border _popUpBorder;
        private Border _buttonBorder;

        /// <summary>
        /// Created lazily on first opening and kept for the life of the button.
        /// </summary>
        private DropShadowEffect _dropShadowEffect;
    }

    /// <summary>
    /// Splits the button into a content part that raises Click and an arrow part that toggles the
    /// drop-down pane. Both parts come from the control template.
    /// </summary>
    public class SplitButton : ButtonBase
    {
        /// <summary>
        /// Template part named ContentButton, fetched in OnApplyTemplate.
        /// </summary>
        private Button _contentButton;
        /// <summary>
        /// Template part named DropDownButton, fetched in OnApplyTemplate.
        /// </summary>
        private Button _dropDownButton;

        public static readonly DependencyProperty DropDownContentProperty =
            DependencyProperty.Register("DropDownContent", typeof(UIElement), typeof(SplitButton), null);

        public static readonly DependencyProperty IsDropDownOpenProperty =
            DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(SplitButton), new PropertyMetadata(false));

        public SplitButton()
        {
            this.DefaultStyleKey = typeof(SplitButton);
        }

        /// <summary>
        /// The Control to display in the dropdown pane
        /// </summary>
        public UIElement DropDownContent
        {
            get { return (UIElement)GetValue(DropDownContentProperty); }
            set { SetValue(DropDownContentProperty, value); }
        }

        /// <summary>
        /// True if the dropdown pane is open and is displaying it's content
        /// </summary>
        public bool IsDropDownOpen
        {
            // Like DropDownButton, the getter reflects the live popup rather than the registered
            // property.
            get
            {
                return _popUp != null && _popUp.IsOpen;
            }

            set
            {
                if (value)
                {
                    DisplayPopup();
                }
                else
                {
                    CloseDropDown();
                }
            }
        }

        /// <summary>
        /// The template must contain Buttons named ContentButton and DropDownButton. If either is
        /// missing or is not a Button, the subscriptions below throw.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            _contentButton = GetTemplateChild("ContentButton") as Button;
            _dropDownButton = GetTemplateChild("DropDownButton") as Button;

            _contentButton.Click += new RoutedEventHandler(_contentButton_Click);
            _dropDownButton.Click += new RoutedEventHandler(_dropDownButton_Click);
        }

        /// <summary>
        /// Handling the event keeps the arrow click from bubbling up as a click on the SplitButton,
        /// so toggling the pane never raises Click.
        /// </summary>
        void _dropDownButton_Click(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            IsDropDownOpen = !IsDropDownOpen;
        }

        /// <summary>
        /// Clicks on the content part become this control's own Click, and the pane state is left
        /// as it is.
        /// </summary>
        void _contentButton_Click(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            OnClick();
        }

        public event EventHandler<DropDownOpeningEventArgs> DropDownOpening;

        public event EventHandler<EventArgs> DropDownClosed;

        /// <summary>
        /// Follows DropDownButton's opening sequence but has no shadow option and keeps the default
        /// square corners.
        /// </summary>
        private void DisplayPopup()
        {

            if (_popUp == null)
            {
                _popUp = new Popup()
                {
                    PlacementTarget = this,
                    AllowsTransparency = true,
                    Placement = PlacementMode.Relative,
                    StaysOpen = false
                };
                _popUp.Closed += _popUp_Closed;

                var dockPanel = new DockPanel()
                {
                    LastChildFill = true
                };
                // Covers the button area, so a press on either part while the pane is open closes
                // it instead of reaching the button.
                dockPanel.Children.Add(_buttonBorder = new Border()
                {
                    Height = ActualHeight,
                    Background = Brushes.White,
                    BorderThickness = new Thickness(0),
                    Opacity = 0.01
                });
                _buttonBorder.PreviewMouseLeftButtonDown += _buttonBorder_MouseLeftButtonDown;
                DockPanel.SetDock(_buttonBorder, Dock.Top);

                dockPanel.Children.Add(_popUpBorder = new Border()
                {
                    Background = WpfSilverlightSupport.Make3DBrush(Colors.White),
                    BorderBrush = WpfSilverlightSupport.Make3DBrush(Colors.Gray),
                    BorderThickness = new Thickness(1),
                    Padding = new Thickness(3),
                });

                _popUp.Child = dockPanel;
            }

            var dropDownOpeningArgs = new DropDownOpeningEventArgs(this.DropDownContent);

            if (DropDownOpening != null)
            {
                DropDownOpening(this, dropDownOpeningArgs);
            }

            if (dropDownOpeningArgs.Cancel || dropDownOpeningArgs.Content == null)
            {
                return;
            }

            _popUpBorder.Child = dropDownOpeningArgs.Content;

            _popUp.IsOpen = true;

            // I need to do this so that it can participate in TwoWay binding.
            this.SetValue(IsDropDownOpenProperty, true);
        }

        /// <summary>
        /// Despite the name, this is wired to the preview event, so it runs before any element
        /// beneath the strip.
        /// </summary>
        private void _buttonBorder_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;

            // Click exactly on drop down button does not pass the click through to the user interface, it just closes the popup.
            // Clicking elsewhere, either is handled within a control in the popup or causes the popup to close, and its Closed event fired
            // and the event is passed through to whatever control was clicked.
            CloseDropDown();
        }

        /// <summary>
        /// Runs for both explicit closing and outside-click dismissal.
        /// </summary>
        private void _popUp_Closed(object sender, EventArgs e)
        {
            // I need to do this so that it can participate in TwoWay binding.
            this.SetValue(IsDropDownOpenProperty, false);

            if (DropDownClosed != null)
            {
                DropDownClosed(this, e);
            }
        }

        public void CloseDropDown()
        {
            if (_popUp != null)
            {
                _popUp.IsOpen = false;
            }
        }

        private Popup _popUp;

        private Border _popUpBorder;
        private Border _buttonBorder;
    }

    /// <summary>
    /// Lets DropDownOpening handlers replace the pane content or cancel the opening.
    /// </summary>
    public class DropDownOpeningEventArgs : EventArgs
    {
        /// <summary>
        /// The User Interface element to display within the dropdown area.
        /// </summary>
        public UIElement Content { get; set; }

        /// <summary>
        /// Set to true to cancel the dropdown operation.
        /// </summary>
        public Boolean Cancel { get; set; }

        /// <summary>
        /// Internal, so only these controls create the arguments, and they seed them with
        /// DropDownContent.
        /// </summary>
        internal DropDownOpeningEventArgs(UIElement content)
        {
            Content = content;
        }
    }

    /// <summary>
    /// XAML child content goes to ButtonContent because OnApplyTemplate overwrites Content with its
    /// own panel.
    /// </summary>
    [ContentProperty("ButtonContent")]
    public class ColourPickerButton : SplitButton
    {
        private StackPanel _content;
        private ColorPicker.ColourPaletteControl _colourPalette;

        /// <summary>
        /// Pushes every new SelectedColour into the palette so its highlight follows changes made
        /// from code or bindings. The palette is created in the constructor, so it already exists
        /// here.
        /// </summary>
        private static PropertyChangedCallback _OnPropertyChange =
            delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                var button = d as ColourPickerButton;
                if (button != null)
                {
                    button._colourPalette.CurrentColour = (Color)e.NewValue;
                    button._colourPalette.SetSelectedColour((Color)e.NewValue);
                }
            };

        /// <summary>
        /// The callback does not run for the Black default, which is why OnApplyTemplate pushes the
        /// initial colour into the palette itself.
        /// </summary>
        public static readonly DependencyProperty SelectedColourProperty =
            DependencyProperty.Register("SelectedColour", typeof(Color), typeof(ColourPickerButton), new PropertyMetadata(Colors.Black, _OnPropertyChange));

        /// <summary>
        /// Flows only outward into the palette's DefaultColour through the OneWayToSource binding
        /// set in OnApplyTemplate.
        /// </summary>
        public static readonly DependencyProperty DefaultColourProperty =
            DependencyProperty.Register("DefaultColour", typeof(Color), typeof(ColourPickerButton), new PropertyMetadata(Colors.Transparent));

        public static readonly DependencyProperty ButtonContentProperty =
            DependencyProperty.Register("ButtonContent", typeof(object), typeof(ColourPickerButton), null);

        /// <summary>
        /// One palette is created per button and kept across template applications.
        /// </summary>
        public ColourPickerButton()
            : base()
        {
            _colourPalette = new ColorPicker.ColourPaletteControl();

            // Forward events on outwards
            _colourPalette.SelectionChanged += _colourPalette_SelectionChanged;
            _colourPalette.MoreColoursClick += _colourPalette_MoreColoursClick;
        }

        /// <summary>
        /// Opens a dialog owned by the button's window, seeded with the palette's selection and
        /// default, and applies the result like a palette pick.
        /// </summary>
        void _colourPalette_MoreColoursClick(object sender, RoutedEventArgs e)
        {
            var window = Window.GetWindow(this);
            Color colour = ColorPicker.ColourPaletteDialog.ShowDialog(window, _colourPalette.SelectedColour, _colourPalette.DefaultColour, true);
            SetSelectedColour(colour);
        }

        /// <summary>
        /// A palette pick goes through the same path as a dialog pick.
        /// </summary>
        void _colourPalette_SelectionChanged(object sender, EventArgs e)
        {
            SetSelectedColour(_colourPalette.SelectedColour);
        }
        /// <summary>
        /// The order matters. Setting the property first lets the callback sync the palette, then
        /// the pane closes, and Click tells consumers that a colour was chosen.
        /// </summary>
        void SetSelectedColour(Color colour)
        {
            SelectedColour = colour;
            CloseDropDown();
            OnClick();
        }

        /// <summary>
        /// Runs after the base method has wired the split parts. It then replaces Content with a
        /// panel showing ButtonContent above a strip of the selected colour and makes the palette
        /// the pane content.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The button is the binding target and the palette the source, so the button's
            // DefaultColour is written into the palette whenever it changes.
            this.SetBinding(ColourPickerButton.DefaultColourProperty,
                            new Binding("DefaultColour") { Source = _colourPalette, Mode = BindingMode.OneWayToSource });
           
            _content = new StackPanel();

            var border = new Border
                {
                    VerticalAlignment = VerticalAlignment.Top,
                    HorizontalAlignment = HorizontalAlignment.Center,
                    Height = double.NaN,
                    Width = double.NaN,
                    BorderThickness = new Thickness(0),
                    Child = new ContentPresenter
                    {
                        Content = null
                    }
                };

            (border.Child as ContentPresenter)
                .SetBinding(ContentPresenter.ContentProperty,
                                 new Binding("ButtonContent")
                                 {
                                     Source = this,
                                     Mode = BindingMode.OneWay,
                                     Converter = new ObjectUIElementConverter()
                                 });
            
            // The ButtonContent presenter sits above the colour strip in the stacked content.
            _content.Children.Add(border);
            
            // A strip 4 pixels high and at least 15 wide that shows the current colour.
            var rectangle = new Rectangle
                {
                    Height = 4,
                    Width = double.NaN,
                    MinWidth = 15,
                    VerticalAlignment = VerticalAlignment.Center,
                    Margin = new Thickness(0, 1, 0, 1),
                };
            // BrushColourConverter turns the Color into something Fill can use, and the one-way
            // binding updates the strip whenever SelectedColour changes.
            rectangle.SetBinding(Rectangle.FillProperty,
                                 new Binding("SelectedColour")
                                 {
                                     Mode = BindingMode.OneWay,
                                     Source = this,
                                     Converter = new BrushColourConverter()
                                 });
            _content.Children.Add(rectangle);

            // The palette becomes the pane content, so the base SplitButton opens it without any
            // DropDownOpening handler.
            this.DropDownContent = _colourPalette;

            this.Content = _content;

            // Syncs the palette with the current value, which also covers the default that never
            // raised the change callback.
            _colourPalette.CurrentColour = this.SelectedColour;
            _colourPalette.SetSelectedColour(this.SelectedColour);
        }

        public Color SelectedColour
        {
            get { return (Color)GetValue(SelectedColourProperty); }
            set { SetValue(SelectedColourProperty, value); }
        }

        public Color DefaultColour
        {
            get { return (Color)GetValue(DefaultColourProperty); }
            set { SetValue(DefaultColourProperty, value); }
        }

        public object ButtonContent
        {
            get { return GetValue(ButtonContentProperty); }
            set { SetValue(ButtonContentProperty, value); }
        }
    }

    /// <summary>
    /// The brush counterpart of ColourPickerButton, with a fill palette in place of a colour
    /// palette.
    /// </summary>
    [ContentProperty("ButtonContent")]
    public class BrushPickerButton : SplitButton
    {
        private StackPanel _content;
        private ColorPicker.FillPaletteControl _fillPalette;

        /// <summary>
        /// Keeps the fill palette's current and selected fill in step with SelectedBrush.
        /// </summary>
        private static PropertyChangedCallback _OnPropertyChange =
            delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                var button = d as BrushPickerButton;
                if (button != null)
                {
                    button._fillPalette.CurrentFill = (Brush)e.NewValue;
                    button._fillPalette.SetSelectedFill((Brush)e.NewValue);
                }
            };

        /// <summary>
        /// Defaults to black. As with the colour picker, the callback does not run for the default,
        /// so OnApplyTemplate syncs it.
        /// </summary>
        public static readonly DependencyProperty SelectedBrushProperty =
          DependencyProperty.Register("SelectedBrush", typeof(Brush), typeof(BrushPickerButton), new PropertyMetadata(Brushes.Black, _OnPropertyChange));

        /// <summary>
        /// Registered with no metadata, so it defaults to null and only flows outward into the
        /// palette's DefaultFill.
        /// </summary>
        public static readonly DependencyProperty DefaultBrushProperty =
            DependencyProperty.Register("DefaultBrush", typeof(Brush), typeof(BrushPickerButton), null);

        public static DependencyProperty ButtonContentProperty =
            DependencyProperty.Register("ButtonContent", typeof(object), typeof(BrushPickerButton), null);

        public BrushPickerButton()
            : base()
        {
            _fillPalette = new ColorPicker.FillPaletteControl();

            // Forward events on outwards
            _fillPalette.SelectionChanged += _colourPalette_SelectionChanged;
            _fillPalette.MoreColoursClick += _fillPalette_MoreColoursClick;
        }

        /// <summary>
        /// A dialog result is applied through the same path as a palette pick.
        /// </summary>
        void _fillPalette_MoreColoursClick(object sender, RoutedEventArgs e)
        {
            var window = Window.GetWindow(this);
            Brush brush = ColorPicker.FillPaletteDialog.ShowDialog(window, _fillPalette.SelectedFill, _fillPalette.DefaultFill, true);
            SetSelectedBrush(brush);
        }

        void _colourPalette_SelectionChanged(object sender, EventArgs e)
        {
            SetSelectedBrush(_fillPalette.SelectedFill);
        }

        /// <summary>
        /// Sets the brush, closes the pane and raises Click, the same order as in the colour
        /// picker.
        /// </summary>
        void SetSelectedBrush(Brush brush)
        {
            SelectedBrush = brush;
            CloseDropDown();
            OnClick();
        }

        /// <summary>
        /// Builds the same stacked content as the colour picker, but the strip binds to
        /// SelectedBrush directly since it is already a Brush.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            this.SetBinding(BrushPickerButton.DefaultBrushProperty,
                         new Binding("DefaultFill") { Source = _fillPalette, Mode = BindingMode.OneWayToSource });

            _content = new StackPanel();

            Border border = new Border
            {
                VerticalAlignment = VerticalAlignment.Top,
                HorizontalAlignment = HorizontalAlignment.Center,
                Height = double.NaN,
                Width = double.NaN,
                BorderThickness = new Thickness(0),
                Child = new ContentPresenter
                {
                    Content = null
                }
            };

            (border.Child as ContentPresenter)
                .SetBinding(ContentPresenter.ContentProperty,
                                 new Binding("ButtonContent")
                                 {
                                     Source = this,
                                     Mode = BindingMode.OneWay,
                                     Converter = new ObjectUIElementConverter()
                                 });
            
            _content.Children.Add(border);

            var rectangle = new Rectangle
            {
                Height = 4,
                Width = double.NaN,
                MinWidth = 15,
                VerticalAlignment = VerticalAlignment.Center,
                Margin = new Thickness(0, 1, 0, 1),
            };
            // No converter is needed because Fill takes the Brush as it is.
            rectangle.SetBinding(Rectangle.FillProperty,
                                 new Binding("SelectedBrush")
                                 {
                                     Mode = BindingMode.OneWay,
                                     Source = this
                                 });
            _content.Children.Add(rectangle);

            this.DropDownContent = _fillPalette;

            this.Content = _content;

            // Pushes the starting brush into the palette, because the default never triggers the
            // change callback.
            _fillPalette.CurrentFill = this.SelectedBrush;
            _fillPalette.SetSelectedFill(this.SelectedBrush);
        }

        public Brush SelectedBrush
        {
            get { return (Brush)GetValue(SelectedBrushProperty); }
            set { SetValue(SelectedBrushProperty, value); }
        }

        public Brush DefaultBrush
        {
            get { return (Brush)GetValue(DefaultBrushProperty); }
            set { SetValue(DefaultBrushProperty, value); }
        }

        public object ButtonContent
        {
            get { return GetValue(ButtonContentProperty); }
            set { SetValue(ButtonContentProperty, value); }
        }
    }
}
