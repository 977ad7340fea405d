using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Support.ColorPicker
{
    /// <summary>
    /// Base class for palette style controls
    /// </summary>
    public abstract partial class BasePaletteControl : UserControl
    {
        /// <summary>
        /// Defines when the MoreColoursClick must be raised
        /// </summary>
        public event RoutedEventHandler MoreColoursClick;

        /// <summary>
        /// Defines when the SelectionChanged must be raised
        /// </summary>
        public event EventHandler SelectionChanged;

        /// <summary>
        /// Storage for shared standard colours
        /// </summary>
        private static ShadedColourCollection _standardColours;

        /// <summary>
        /// Gets the shared standard colours
        /// </summary>
        public static ShadedColourCollection StandardColourRanges
        {
            // Built on first read and shared by every instance. Palettes listening to it rebuild
            // when it raises PropertyChanged.
            get
            {
                // first use?
                if (null == _standardColours)
                {
                    // populate
                    _standardColours = new ShadedColourCollection();
                    // Positive shades lighten black towards white: 45 gives each channel 0 + 0.45
                    // × 255 = 114.75, shown as 115.
                    _standardColours.Add(new ShadedColour(Colors.Black, "Black", 45, 35, 25, 15, 5));
                    // Negative shades darken white: -10 gives 255 − 0.1 × 255 = 229.5, which
                    // Convert.ToByte rounds to 230.
                    _standardColours.Add(new ShadedColour(Colors.White, "White", -10, -20, -30, -40, -50));
                    _standardColours.Add(new ShadedColour(Colors.Red, "Red"));
                    _standardColours.Add(new ShadedColour(Colors.Orange, "Orange"));
                    _standardColours.Add(new ShadedColour(XmlSupport.ColourFromXml("#FF00D000"), "Green"));
                    _standardColours.Add(new ShadedColour(Colors.Cyan, "Cyan"));
                    _standardColours.Add(new ShadedColour(Colors.Blue, "Blue"));
                    _standardColours.Add(new ShadedColour(Colors.Magenta, "Magenta"));
                }

                // return it
                return _standardColours;
            }
        }

        /// <summary>
        /// Storage for shared standard fills
        /// </summary>
        private static ShadedColourCollection _standardFills;

        /// <summary>
        /// Gets the shared standard fills
        /// </summary>
        public static ShadedColourCollection StandardFillRanges
        {
            // This follows the same lazy, shared pattern. Every range here has five explicit
            // shades, so when bound as StandardPalette it yields six button rows.
            get
            {
                // first use?
                if (null == _standardFills)
                {
                    // populate
                    _standardFills = new ShadedColourCollection();
                    _standardFills.Add(new ShadedColour(Colors.Black, "Black", 45, 35, 25, 15, 5));
                    _standardFills.Add(new ShadedColour(Colors.White, "White", -10, -20, -30, -40, -50));
                    // Mixed shades: 90 down to 25 lighten and -20 darkens. For red, 90 keeps R at
                    // 255 and lifts G and B to 230, while -20 gives R = 204 with G and B at 0.
                    _standardFills.Add(new ShadedColour(Colors.Red, "Red", 90, 70, 50, 25, -20));
                    _standardFills.Add(new ShadedColour(Colors.Yellow, "Yellow", 90, 70, 50, 25, -20));
                    _standardFills.Add(new ShadedColour(XmlSupport.ColourFromXml("#FF00D000"), "Green", 90, 70, 50, 25, -20));
                    _standardFills.Add(new ShadedColour(Colors.Cyan, "Cyan", 90, 70, 50, 25, -20));
                    _standardFills.Add(new ShadedColour(Colors.Blue, "Blue", 90, 70, 50, 25, -20));
                    _standardFills.Add(new ShadedColour(Colors.Magenta, "Magenta", 90, 70, 50, 25, -20));
                }

                // return it
                return _standardFills;
            }
        }

        /// <summary>
        /// Storage for shared custom colours
        /// </summary>
        private static ColourCollection _customColours;

        /// <summary>
        /// Gets or sets the shared custom colours (store your own set somewhere and restore to CustomColours if required)
        /// </summary>
        public static ColourCollection CustomColours
        {
            // Created on first read; the same instance is shared by all controls until it is
            // replaced.
            get
            {
                // first use?
                if (null == _customColours)
                {
                    // construct
                    _customColours = new ColourCollection();
                }

                // return it
                return _customColours;
            }
            // A null value is accepted; the next read replaces it with a new, empty collection.
            set
            {
                // set it
                _customColours = value;
            }
        }

        /// <summary>
        /// Storage for shared custom fills
        /// </summary>
        private static BrushCollection _customFills;

        /// <summary>
        /// Gets or sets the shared custom fills (store your own set somewhere and restore to CustomFills if required)
        /// </summary>
        public static BrushCollection CustomFills
        {
            get
            {
                // first use?
                if (null == _customFills)
                {
                    // construct
                    _customFills = new BrushCollection();
                }

                // return it
                return _customFills;
            }
            // Only controls constructed after this assignment bind to the new collection; existing
            // ones keep the collection they were given. Null is accepted, and the next read makes
            // a new empty collection.
            set
            {
                // set it
                _customFills = value;
            }
        }

        /// <summary>
        /// Buttons built for the standard palette
        /// </summary>
        private List<ColourRadioButton> _standardColourButtons = new List<ColourRadioButton>();

        /// <summary>
        /// Buttons built for the custom palette
        /// </summary>
        private ColourRadioButton[] _customColourButtons = new ColourRadioButton[16];

        /// <summary>
        /// Initialize the instance
        /// </summary>
        public BasePaletteControl()
            : base()
        {
            // standard init
            this.InitializeComponent();

            // initialize common button group
            this.crbCurrentColour.GroupName = this.crbDefaultColour.GroupName = Guid.NewGuid().ToString();

            // bind standard palette
            this.StandardPalette = StandardColourRanges;

            // bind custom palette
            this.InternalCustomPalette = CustomFills;

            // setup current/default
            this.CurrentBrush = WpfSilverlightSupport.Brushes.Black;
        }

        #region Height and Width Dependency Properties
        #region Width Support

        /// <summary>
        /// Identifies the ButtonWidth dependency property.
        /// </summary>
        public static readonly System.Windows.DependencyProperty ButtonWidthProperty =
            System.Windows.DependencyProperty.Register("ButtonWidth", typeof(double), typeof(BasePaletteControl),
            new System.Windows.PropertyMetadata(12.0));

        /// <summary>
        /// This is a read-only wrapper that defaults to 12; the value changes through ButtonSize or
        /// SetValue.
        /// </summary>
        public double ButtonWidth
        {
            get { return (double)this.GetValue(ButtonWidthProperty); }
        }
        #endregion

        #region Height Support

        /// <summary>
        /// Identifies the ButtonHeight dependency property.
        /// </summary>
        public static readonly System.Windows.DependencyProperty ButtonHeightProperty =
            System.Windows.DependencyProperty.Register("ButtonHeight", typeof(double), typeof(BasePaletteControl),
            new System.Windows.PropertyMetadata(12.0));

        public double ButtonHeight
        {
            get { return (double)this.GetValue(ButtonHeightProperty); }
        }
        #endregion

        /// <summary>
        /// Gets or sets button size
        /// </summary>
        public Size ButtonSize
        {
            get
            {
                return new Size((double)this.GetValue(ButtonWidthProperty), (double)this.GetValue(ButtonHeightProperty));
            }
            set
            {
                // ButtonSize is the public way to change these values, because the CLR wrappers
                // above are read-only.
                this.SetValue(ButtonWidthProperty, value.Width);
                this.SetValue(ButtonHeightProperty, value.Height);
            }
        }
        #endregion

        /// <summary>
        /// Standard palette
        /// </summary>
        private ShadedColourCollection _standardPalette;

        /// <summary>
        /// Gets or sets the standard palette (can be null to remove display)
        /// </summary>
        public ShadedColourCollection StandardPalette
        {
            get
            {
                // return it
                return _standardPalette;
            }
            // Unhooking the old palette before storing the new one stops a shared static
            // collection from keeping this control alive and rebuilding it after it has been
            // swapped out. The cached handler is the single instance that is both added and
            // removed.
            set
            {
                // different?
                if (_standardPalette != value)
                {
                    // if we have one stop listening
                    if (null != _standardPalette)
                    {
                        // stop monitor
                        _standardPalette.PropertyChanged -= _standardPaletteColoursChangedHandler;
                    }

                    // store
                    _standardPalette = value;

                    // if we have one then listening
                    if (null != _standardPalette)
                    {
                        // automatically generate handler the first time
                        if (null == _standardPaletteColoursChangedHandler)
                        {
                            // monitor collection change
                            _standardPaletteColoursChangedHandler = new PropertyChangedEventHandler(this._standardPaletteColours_PropertyChanged);
                        }

                        // start monitor
                        _standardPalette.PropertyChanged += _standardPaletteColoursChangedHandler;
                    }

                    // if we have colours then build
                    BuildStandardColourGrid();
                }
            }
        }

        /// <summary>
        /// Cached handler for the standard palette change event
        /// </summary>
        private PropertyChangedEventHandler _standardPaletteColoursChangedHandler = null;

        /// <summary>
        /// Handle user changing colours after being displayed
        /// </summary>
        void _standardPaletteColours_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // build the interface as necessary
            BuildStandardColourGrid();
        }

        /// <summary>
        /// Build the standard colours in the grid (if we're attached to one)
        /// </summary>
        void BuildStandardColourGrid()
        {
            // hide while we build
            this.gStandardColours.Visibility = Visibility.Collapsed;

            // is there a palette?
            if (null != this.StandardPalette &&
                0 < this.StandardPalette.Count)
            {
                // clear the colour control background
                this.gStandardPalette.Children.Clear();

                // clear it
                this.gStandardPalette.ColumnDefinitions.Clear();
                this.gStandardPalette.RowDefinitions.Clear();

                // clear existing buttons
                _standardColourButtons.Clear();

                // column counter
                int column = 0;

                // row counter
                int row = 0;

                // enumerate colour ranges
                foreach (ShadedColour range in this.StandardPalette)
                {
                    // add another column and row
                    this.gStandardPalette.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
                    // This adds one row per range besides the shade rows. The extra rows hold no
                    // buttons and, sized by a default GridLength (Auto), take no height.
                    this.gStandardPalette.RowDefinitions.Add(new RowDefinition() { Height = new GridLength() });

                    // get the provided colour
                    Color c = range.Colour;

                    // build initial button
                    ColourRadioButton crb = this.MakeColourButton(c, column, 0, range.ToString(), new Thickness(1), new Thickness(2, 2, 2, 4));
                    // Every button from MakeColourButton shares the group name of the current and
                    // default buttons, so checking any one of them unchecks all the others in both
                    // grids.
                    this.gStandardPalette.Children.Add(crb);

                    // store this buttons
                    _standardColourButtons.Add(crb);

                    // enumerate shades
                    int[] shades = range.Shades;
                    // Each shade is a percentage. A positive value moves every channel that
                    // fraction of the way towards 255, and a negative one moves it that fraction
                    // towards 0. Alpha is kept, and results past either end are clamped. Example:
                    // R = 200 at 50 gives 200 + 0.5 × 55 = 227.5, rounded to 228; at -20 it gives
                    // 160.
                    for (int i = 0; i < shades.Length; ++i)
                    {
                        // if we have reached the end of a row then allocate
                        // another one, starting immediately after
                        if (i == row)
                        {
                            // add another row
                            this.gStandardPalette.RowDefinitions.Add(new RowDefinition() { Height = new GridLength() });
                            // Rows are added only when a range has more shades than any range
                            // before it. The grid therefore ends up with as many shade rows as the
                            // longest range, below row 0, which holds the base colours.
                            ++row;
                        }

                        // calc offset
                        double offset = (double)shades[i] / 100.0;

                        // calc colour
                        Color shade = new Color()
                        {
                            A = c.A,
                            R = offset < 0 ? Convert.ToByte(Math.Max(0.0, c.R + offset * c.R)) : Convert.ToByte(Math.Min(255.0, c.R + offset * (255 - c.R))),
                            G = offset < 0 ? Convert.ToByte(Math.Max(0.0, c.G + offset * c.G)) : Convert.ToByte(Math.Min(255.0, c.G + offset * (255 - c.G))),
                            B = offset < 0 ? Convert.ToByte(Math.Max(0.0, c.B + offset * c.B)) : Convert.ToByte(Math.Min(255.0, c.B + offset * (255 - c.B)))
                        };

                        // calc hint
                        string hint = range.ToString();
                        // A zero shade adds no suffix, so its hint matches the base button's.
                        if (offset < 0)
                        {
                            hint += string.Format("  {0}% darker", -shades[i]);
                        }
                        else if (0 < offset)
                        {
                            hint += string.Format("  {0}% lighter", shades[i]);
                        }

                        // calculate margin
                        Thickness t;
                        // Only the first shade has a top border and only the last a bottom one, so
                        // a range's shades read as one framed strip under the base button. With a
                        // single shade the first branch wins, and that shade gets no bottom
                        // border.
                        if (0 == i)
                        {
                            t = new Thickness(1, 1, 1, 0);
                        }
                        else if (shades.Length - 1 == i)
                        {
                            t = new Thickness(1, 0, 1, 1);
                        }
                        else
                        {
                            t = new Thickness(1, 0, 1, 0);
                        }

                        // build colour button
                        crb = this.MakeColourButton(shade, column, i + 1, hint, t, new Thickness(0));
                        // Row i + 1 is used because row 0 holds the base colour.
                        this.gStandardPalette.Children.Add(crb);

                        // store this buttons
                        _standardColourButtons.Add(crb);
                    }

                    // next column
                    ++column;
                }

                // visible
                this.gStandardColours.Visibility = Visibility.Visible;
            }

            // reselect the current brush
            this.SelectBrush(_selectedBrush, false);
        }

        /// <summary>
        /// Make a colour button
        /// </summary>
        private ColourRadioButton MakeColourButton(Color colour, int column, int row, string hintText, Thickness border, Thickness margin)
        {
            // defer
            return this.MakeColourButton(new SolidColorBrush(colour), column, row, string.IsNullOrEmpty(hintText) ? colour.ToString() : hintText, border, margin);
        }

        /// <summary>
        /// Make a colour button
        /// </summary>
        private ColourRadioButton MakeColourButton(Brush brush, int column, int row, string hintText, Thickness border, Thickness margin)
        {
            // create button
            ColourRadioButton crb = new ColourRadioButton()
            {
                Foreground = brush,
                ToolTip = hintText,
                BorderThickness = border,
                Margin = margin,
                GroupName = this.crbCurrentColour.GroupName
            };

            // bind size
            this.BindButtonSize(crb);

            // hook selection
            crb.Checked += new RoutedEventHandler(this.crb_Checked);

            // store row
            Grid.SetColumn(crb, column);
            Grid.SetRow(crb, row);

            // done
            return crb;
        }

        /// <summary>
        /// Bind the X and Y sizes of the button to this instance
        /// </summary>
        /// <param name="crb"></param>
        private void BindButtonSize(ColourRadioButton crb)
        {
            // bind to height & size
            this.BindButtonProperty(crb, "ButtonHeight", FrameworkElement.HeightProperty);
            // The bindings use this control as their source, so setting ButtonSize resizes every
            // existing button without rebuilding the grids.
            this.BindButtonProperty(crb, "ButtonWidth", FrameworkElement.WidthProperty);
        }

        /// <summary>
        /// Bind the button to the specific property
        /// </summary>
        private void BindButtonProperty(ColourRadioButton crb, string path, DependencyProperty dp)
        {
            // create binding
            System.Windows.Data.Binding b = new System.Windows.Data.Binding(path);

            // bind
            b.Source = this;

            // bind now
            crb.SetBinding(dp, b);
        }

        /// <summary>
        /// Custom palette
        /// </summary>
        private BrushCollection _customPalette;

        /// <summary>
        /// Get/Set custom palette -- internal so that programmer must ensure the custom colours shared with other instances are protected from
        ///                            user modifications (make a copy)
        /// </summary>
        protected BrushCollection InternalCustomPalette
        {
            get
            {
                // return it
                return _customPalette;
            }
            // The constructor hooks the shared CustomFills here. A brush added through one control
            // therefore raises CollectionChanged and rebuilds the custom grid of every control
            // bound to that same collection. Detaching first keeps a replaced collection from
            // holding this control and rebuilding it.
            set
            {
                // different?
                if (_customPalette != value)
                {
                    // if we have one stop listening
                    if (null != _customPalette)
                    {
                        // stop monitor
                        _customPalette.CollectionChanged -= _customPaletteColoursChangedHandler;
                    }

                    // store
                    _customPalette = value;

                    // if we have one then listen
                    if (null != _customPalette)
                    {
                        // automatically generate handler the first time
                        if (null == _customPaletteColoursChangedHandler)
                        {
                            // monitor collection change
                            _customPaletteColoursChangedHandler = new NotifyCollectionChangedEventHandler(this.CustomPaletteColours_CollectionChanged);
                        }

                        // start monitor
                        _customPalette.CollectionChanged += _customPaletteColoursChangedHandler;
                    }

                    // build the interface as necessary
                    BuildCustomColourGrid();
                }
            }
        }

        /// <summary>
        /// Cached handler for the custom palette change event
        /// </summary>
        private NotifyCollectionChangedEventHandler _customPaletteColoursChangedHandler = null;

        /// <summary>
        /// Handle user changing colours after being displayed
        /// </summary>
        void CustomPaletteColours_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // defer to on build
            this.OnCustomPaletteChanged(e);
        }

        /// <summary>
        /// Handle when the custom palette changes
        /// </summary>
        protected virtual void OnCustomPaletteChanged(NotifyCollectionChangedEventArgs e)
        {
            // build the interface as necessary
            BuildCustomColourGrid();
        }

        /// <summary>
        /// Build the custom colours in the grid (if we're attached to one)
        /// </summary>
        void BuildCustomColourGrid()
        {
            // if we haven't been provided a
            // collection - then make one now
            if (null == this.InternalCustomPalette)
            {
                // build it
                _customPalette = new BrushCollection();
            }

            // clear the colour control background
            this.gCustomPalette.Children.Clear();

            // clear it
            this.gCustomPalette.ColumnDefinitions.Clear();
            // Placeholder buttons for empty slots are not stored in _customColourButtons, whose
            // entries for them stay null; the null checks in SelectBrush, AddCustomBrush and
            // ReplaceCustomBrush rely on that. Checking a placeholder still selects a transparent
            // brush, which is reported as Custom.
            this.gCustomPalette.RowDefinitions.Clear();

            // default to two rows with standard palette width
            int w = 8;
            // The starting value is replaced below by ceil(max(16, count) / w), so at least 16
            // slots always show. The width follows the standard palette count so the columns of
            // both grids line up; with no standard palette it stays 8. Example: 8 ranges and 20
            // brushes give 3 rows, 24 slots and 4 empty ones.
            int h = 2;

            // have standard columns?
            if (null != this.StandardPalette &&
                this.StandardPalette.Count != w)
            {
                // adjust width
                w = this.StandardPalette.Count;
            }

            // calculate the number of rows required (minimum ensuring we fill)
            h = (int)Math.Ceiling(Math.Max(16, this.InternalCustomPalette.Count) / (double)w);

            // allocate close storage
            _customColourButtons = new ColourRadioButton[w * h];

            // create grid contents (pre filling)
            for (int hh = 0; hh < h; ++hh)
            {
                // another row
                this.gCustomPalette.RowDefinitions.Add(new RowDefinition() { Height = new GridLength() });

                // create the columns within the row
                for (int ww = 0; ww < w; ++ww)
                {
                    // column required?
                    if (this.gCustomPalette.ColumnDefinitions.Count == ww)
                    {
                        // another column
                        this.gCustomPalette.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
                    }

                    // calculate index
                    int index = hh * w + ww;

                    // have an item?
                    if (index < this.InternalCustomPalette.Count)
                    {
                        // get it
                        Brush b = this.InternalCustomPalette[index];

                        // the hint
                        string hint = null;

                        // any info?
                        if (b is SolidColorBrush)
                        {
                            // hint
                            hint = (b as SolidColorBrush).Color.ToString();
                        }

                        // create button
                        ColourRadioButton crb = this.MakeColourButton(b, ww, hh, hint, new Thickness(1), new Thickness(2));

                        // remember for later
                        _customColourButtons[index] = crb;

                        // populate
                        this.gCustomPalette.Children.Add(crb);
                    }
                    else
                    {
                        // create empty button
                        this.gCustomPalette.Children.Add(this.MakeColourButton(Colors.Transparent, ww, hh, "Unspecified", new Thickness(1), new Thickness(2)));
                    }
                }
            }

            // reselect the current brush
            this.SelectBrush(_selectedBrush, false);
        }

        #region Current Binding Support

        /// <summary>
        /// Selected colour storage
        /// </summary>
        private Brush _selectedBrush;

        /// <summary>
        /// Get/Set the selected colour (does not update the display)
        /// </summary>
        protected Brush SelectedBrush
        {
            get
            {
                // return the brush
                return _selectedBrush;
            }
            // The comparison is by reference, so a new brush instance with the same colour still
            // raises SelectionChanged. In this class only crb_Checked sets it.
            set
            {
                // if it's different
                if (_selectedBrush != value)
                {
                    // store
                    _selectedBrush = value;

                    // notify of change
                    this.OnSelectionChanged(new EventArgs());
                }
            }
        }

        /// <summary>
        /// Set the selected brush in the palette (may be custom)
        /// </summary>
        protected void SetSelectedBrush(Brush brush)
        {
            // select it
            this.SelectBrush(brush, false);
        }

        /// <summary>
        /// Handle when SelectedColour is changed
        /// </summary>
        protected virtual void OnSelectionChanged(EventArgs eventArgs)
        {
            // any target
            if (null != SelectionChanged)
            {
                // raise
                SelectionChanged(this, eventArgs);
            }
        }

        #endregion

        #region Current Colour Support

        /// <summary>
        /// Current brush
        /// </summary>
        private Brush _currentBrush;

        /// <summary>
        /// Get/Set current brush (last initial background of control)
        /// </summary>
        protected Brush CurrentBrush
        {
            get
            {
                // return it
                return _currentBrush;
            }
            // A new brush runs SelectBrush. It tries the default button first (only while WPF
            // reports it visible), then standard buttons in grid order, then custom ones. The
            // first match is checked, and the current-colour row appears only when nothing
            // matches. The comparison is by reference, so a different brush of the same colour
            // still runs this.
            set
            {
                // different?
                if (_currentBrush != value)
                {
                    // store
                    _currentBrush = value;

                    // select it
                    this.SelectBrush(_currentBrush, true);
                }
            }
        }

        #endregion

        /// <summary>
        /// Handle new brush event
        /// </summary>
        private void SelectBrush(Brush brush, bool isCurrentBrush)
        {
            // current?
            if (isCurrentBrush)
            {
                // hide current colour (will show if not matching a palette colour)
                this.gCurrentColour.Visibility = Visibility.Collapsed;
            }

            // found selected? - default or standard?
            if (this.gDefaultColour.IsVisible && this.AreBrushesSame(this.crbDefaultColour.Foreground, brush))
            {
                // select it
                this.crbDefaultColour.IsChecked = true;

                // done
                return;
            }
            else
            {
                // enumerate colours
                foreach (ColourRadioButton crb in _standardColourButtons)
                {
                    // if the same
                    if (this.AreBrushesSame(crb.Foreground, brush))
                    {
                        // select it
                        crb.IsChecked = true;

                        // done
                        return;
                    }
                }

                // enumerate colours
                foreach (ColourRadioButton crb in _customColourButtons)
                {
                    // if the same (assumes ourselves!)
                    if (null != crb &&
                        this.AreBrushesSame(crb.Foreground, brush))
                    {
                        // select it
                        crb.IsChecked = true;

                        // done
                        return;
                    }
                }
            }

            // finally, if this is the current brush, set that
            if (isCurrentBrush)
            {
                // show as current
                this.crbCurrentColour.Foreground = brush;
                // Checking this button runs crb_Checked, which makes the current brush the
                // selected one and raises SelectionChanged.
                this.crbCurrentColour.IsChecked = true;
                // CurrentBrush must not be null here, because ToString is called on it. On this
                // path it is the same brush as the argument.
                this.crbCurrentColour.ToolTip = this.CurrentBrush.ToString();

                // show the setting
                this.gCurrentColour.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Check if two brushes are equivalent
        /// </summary>
        private bool AreBrushesSame(Brush brush1, Brush brush2)
        {
            // try the quick version first
            if (null == brush1 || null == brush2)
            {
                // same if both null
                return brush1 == brush2;
            }
            else
            {
                // same?
                if (brush1.Equals(brush2))
                {
                    // yes
                    return true;
                }

                // if the two brushes are of different types
                // then they cannot be the same
                if (brush1.GetType() != brush2.GetType())
                {
                    // no
                    return false;
                }

                // solid colour?
                SolidColorBrush s1 = brush1 as SolidColorBrush;
                // Equals above is reference equality for brushes, so separately made brushes reach
                // these checks. Types were checked equal, so this cast succeeds. Only Color is
                // compared; the Opacity and Transform of the brushes are not.
                if (null != s1) return s1.Color == (brush2 as SolidColorBrush).Color;

                // gradient
                GradientBrush g1 = brush1 as GradientBrush;
                // Stops are compared pairwise by position, so the same stops in another order
                // count as different. SpreadMethod and MappingMode are not compared.
                if (null != g1)
                {
                    // defer
                    GradientBrush g2 = brush2 as GradientBrush;

                    // the gradients have to count the same
                    if (g1.GradientStops.Count != g2.GradientStops.Count) return false;

                    // enumerate stops
                    for (int i = 0; i < g1.GradientStops.Count; ++i)
                    {
                        // defer
                        GradientStop s = g1.GradientStops[i];
                        GradientStop t = g2.GradientStops[i];

                        // the information for each should exactly match
                        if (s.Color != t.Color ||
                            s.Offset != t.Offset) return false;
                    }

                    // these are harder because the counts but be the
                    // same so this is a case of testing the flavour
                    LinearGradientBrush lgb1 = g1 as LinearGradientBrush;
                    // A linear gradient also needs matching end points; nothing else about it is
                    // compared.
                    if (null != lgb1)
                    {
                        // defer
                        LinearGradientBrush lgb2 = g2 as LinearGradientBrush;

                        // the flavour data must match as well
                        if (lgb1.StartPoint != lgb2.StartPoint ||
                            lgb1.EndPoint != lgb2.EndPoint) return false;

                        // done
                        return true;
                    }

                    // these are harder because the counts but be the
                    // same so this is a case of testing the flavour
                    RadialGradientBrush rgb1 = g1 as RadialGradientBrush;
                    // Gradient brushes other than linear and radial fall through and match only
                    // when they are the same instance. The same holds for other brush types, such
                    // as image brushes.
                    if (null != rgb1)
                    {
                        // defer
                        RadialGradientBrush rgb2 = g2 as RadialGradientBrush;

                        // the flavour data must match as well
                        if (rgb1.Center != rgb2.Center ||
                            rgb1.GradientOrigin != rgb2.GradientOrigin ||
                            rgb1.RadiusX != rgb2.RadiusX ||
                            rgb1.RadiusY != rgb2.RadiusY) return false;

                        // done
                        return true;
                    }
                }
            }

            // not the same
            return false;
        }

        /// <summary>
        /// Add a new custom brush to the set of custom brushes
        /// </summary>
        protected void AddCustomBrush(Brush brush, bool selectIt)
        {
            // look for a standard colour
            foreach (ColourRadioButton crb in _standardColourButtons)
            {
                // the same as already known?
                if (this.AreBrushesSame(crb.Foreground, brush))
                {
                    // should be selected?
                    if (selectIt)
                    {
                        // select it
                        crb.IsChecked = true;
                    }

                    // done
                    return;
                }
            }

            // look for a custom colour
            foreach (ColourRadioButton crb in _customColourButtons)
            {
                // the same as already known?
                if (null != crb &&
                    this.AreBrushesSame(crb.Foreground, brush))
                {
                    // should be selected?
                    if (selectIt)
                    {
                        // select it
                        crb.IsChecked = true;
                    }

                    // done
                    return;
                }
            }

            // add as a new colour
            this.InternalCustomPalette.Add(brush);

            // should be selected?
            if (selectIt)
            {
                // select it - yes?
                this.SelectBrush(brush, false);
            }
        }

        /// <summary>
        /// Replace a custom brush with another one
        /// </summary>
        protected void ReplaceCustomBrush(Brush brush)
        {
            // look for a custom button which is currently
            // selected (the only candidate for replacement)
            foreach (ColourRadioButton crb in _customColourButtons)
            {
                // selected?
                if (null != crb &&
                    crb == _selectedButton)
                {
                    // replace colour (will existing button also)
                    this.InternalCustomPalette[this.InternalCustomPalette.IndexOf(crb.Foreground)] = brush;

                    // select it
                    this.SelectBrush(brush, false);

                    // done
                    return;
                }
            }

            // failed to replace a colour so just serve as an add
            this.AddCustomBrush(brush, true);
        }

        /// <summary>
        /// Default brush
        /// </summary>
        private Brush _defaultBrush;

        /// <summary>
        /// Get/Set the default brush
        /// </summary>
        protected Brush DefaultBrush
        {
            get
            {
                // return it
                return _defaultBrush;
            }
            // Reselecting lets the selection move to the default button when the selected brush
            // matches it.
            set
            {
                // different?
                if (_defaultBrush != value)
                {
                    // store
                    _defaultBrush = value;

                    // update
                    this.SetDefaultBrush();

                    // select the current brush
                    this.SelectBrush(this._selectedBrush, false);
                }
            }
        }

        /// <summary>
        /// Set the default brush
        /// </summary>
        private void SetDefaultBrush()
        {
            // hide the button (stop events)
            this.gDefaultColour.Visibility = Visibility.Collapsed;

            // show the default colour
            this.crbDefaultColour.Foreground = this.DefaultBrush;
            // DefaultBrush must not be null here, because ToString is called on it.
            this.crbDefaultColour.ToolTip = this.DefaultBrush.ToString();

            // show the setting
            this.gDefaultColour.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Selected button
        /// </summary>
        private ColourRadioButton _selectedButton;

        /// <summary>
        /// Handle selection of custom or standard colour
        /// </summary>
        private void crb_Checked(object sender, RoutedEventArgs e)
        {
            // the new brush
            this.SelectedBrush = (this._selectedButton = sender as ColourRadioButton).Foreground;
        }

        /// <summary>
        /// More Colours was clicked
        /// </summary>
        private void MoreColours_Click(object sender, RoutedEventArgs e)
        {
            // any target?
            if (null != this.MoreColoursClick)
            {
                // fire the event
                this.MoreColoursClick(this, e);
            }
        }

        /// <summary>
        /// Reflect the category of color currently selected
        /// </summary>
        public PaletteCategory SelectedCategory
        {
            // Anything that is not the current, default or standard button counts as Custom. That
            // includes empty placeholder slots and the state before any button has been checked.
            get
            {
                // currently selected?
                if (this._selectedButton == this.crbCurrentColour) return PaletteCategory.Current;

                // currently selected?
                if (this._selectedButton == this.crbDefaultColour) return PaletteCategory.Default;

                // standard?
                if (this._standardColourButtons.Contains(this._selectedButton)) return PaletteCategory.Standard;

                // custom!
                return PaletteCategory.Custom;
            }
        }
    }
}
