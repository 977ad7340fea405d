/*
 * Wraps BasePaletteControl so callers can work in Color values instead of brushes. Each Color
 * passed in becomes a new SolidColorBrush before it reaches the base class. Each Color read back
 * is taken from the base class's brush. CustomPalette, a ColourCollection, is kept in step both
 * ways with the base InternalCustomPalette brush collection. The _customPaletteChanging flag stops
 * a rebuild of one side from setting off a rebuild of the other. Every constructor calls
 * InitializeComponent first, then sets StandardPalette, CustomPalette and CurrentColour in that
 * order.
 */
namespace BelneLia.Visualisation.Controls.Support.ColorPicker
{
    using System.Collections.Specialized;
    using System.Windows.Media;

    using BelneLia.Visualisation.Controls.Support;

    /// <summary>
    /// Interaction logic for ColourPalletControl.xaml
    /// </summary>
    public partial class ColourPaletteControl : BasePaletteControl
    {
        #region Data Members

        /// <summary>
        /// Created once on first use, then reused for every subscribe and unsubscribe on whichever
        /// ColourCollection is current.
        /// </summary>
        private NotifyCollectionChangedEventHandler _customPaletteColoursChangedHandler;
        private ColourCollection _customPalette;
        /// <summary>
        /// Re-entry flag shared by BuildInternalCustomPalette and OnCustomPaletteChanged; while it
        /// is true, neither one rewrites the other palette.
        /// </summary>
        private bool _customPaletteChanging;

        #endregion

        #region Constructor(s)/Destructor

        public ColourPaletteControl()
        {
            this.InitializeComponent();

            // Without arguments the control takes the shared StandardColourRanges and
            // CustomColours from the base class, and black as the current colour.
            this.StandardPalette = StandardColourRanges;
            this.CustomPalette = CustomColours;
            this.CurrentColour = Colors.Black;
        }

        public ColourPaletteControl(ShadedColourCollection standardColours, ColourCollection customColours, Color currentColour)
        {
            this.InitializeComponent();

            this.StandardPalette = standardColours;
            this.CustomPalette = customColours;
            this.CurrentColour = currentColour;
        }

        public ColourPaletteControl(ShadedColourCollection standardColours, ColourCollection customColours, Color currentColour, Color defaultColour)
            : this(standardColours, customColours, currentColour)
        {
            // Runs after the chained constructor, so the default colour is applied once the
            // palettes and current colour are in place.
            this.DefaultColour = defaultColour;
        }

        public ColourPaletteControl(Color currentColour)
            : this(StandardColourRanges, CustomColours, currentColour)
        {
        }

        public ColourPaletteControl(Color currentColour, Color defaultColour)
            : this(currentColour)
        {
            this.DefaultColour = defaultColour;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Assigning the same instance does nothing. Otherwise the setter detaches from the old
        /// collection, attaches to the new one and rebuilds the brush palette; assigning null sets
        /// InternalCustomPalette to null.
        /// </summary>
        public ColourCollection CustomPalette
        {
            get { return this._customPalette; }

            set 
            {
                if (this._customPalette != value)
                {
                    if (this._customPalette != null)
                    {
                        this._customPalette.CollectionChanged -= this._customPaletteColoursChangedHandler;
                    }

                    this._customPalette = value;

                    if (this._customPalette != null)
                    {
                        if (this._customPaletteColoursChangedHandler == null)
                        {
                            this._customPaletteColoursChangedHandler = this.CustomPaletteColours_CollectionChanged;
                        }

                        this._customPalette.CollectionChanged += this._customPaletteColoursChangedHandler;
                    }

                    this.BuildInternalCustomPalette();
                }
            }
        }

        private void CustomPaletteColours_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.BuildInternalCustomPalette();
        }

        /// <summary>
        /// Replaces InternalCustomPalette with a fresh BrushCollection rather than editing it in
        /// place, holding one SolidColorBrush per colour in the same order; for example [Red, Blue]
        /// becomes two brushes, Red then Blue. If the assignment leads back into
        /// OnCustomPaletteChanged, the flag stops it from rewriting CustomPalette.
        /// </summary>
        private void BuildInternalCustomPalette()
        {
            if (!this._customPaletteChanging)
            {
                this._customPaletteChanging = true;

                try
                {
                    if (this.CustomPalette != null)
                    {
                        this.InternalCustomPalette = new BrushCollection();

                        foreach (var colour in this.CustomPalette)
                        {
                            this.InternalCustomPalette.Add(new SolidColorBrush(colour));
                        }
                    }
                    else
                    {
                        this.InternalCustomPalette = null;
                    }
                }
                finally
                {
                    this._customPaletteChanging = false;
                }
            }
        }
        /// <summary>
        /// Copies the base brush palette back into CustomPalette by clearing it and re-adding each
        /// brush's Color. The Clear and Add calls raise CollectionChanged, but
        /// BuildInternalCustomPalette returns at once because the flag is set. Each item is cast to
        /// SolidColorBrush, so any other brush type throws InvalidCastException.
        /// </summary>
        protected override void OnCustomPaletteChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCustomPaletteChanged(e);

            if ((this.CustomPalette != null) && !this._customPaletteChanging)
            {
                this._customPaletteChanging = true;

                try
                {
                    this.CustomPalette.Clear();

                    foreach (SolidColorBrush colourBrush in this.InternalCustomPalette)
                    {
                        this.CustomPalette.Add(colourBrush.Color);
                    }
                }
                finally
                {
                    this._customPaletteChanging = false;
                }
            }
        }
        
        /// <summary>
        /// Assumes CurrentBrush is a SolidColorBrush; for any other brush the as-cast gives null
        /// and reading Color throws. The setter always installs a new brush.
        /// </summary>
        public Color CurrentColour
        {
            get { return (this.CurrentBrush as SolidColorBrush).Color; }

            set 
            {
                this.CurrentBrush = new SolidColorBrush(value);
            }
        }

        public Color DefaultColour
        {
            get { return (this.DefaultBrush as SolidColorBrush).Color; }

            set
            {
                this.DefaultBrush = new SolidColorBrush(value);
            }
        }

        public Color SelectedColour
        {
            get { return (this.SelectedBrush as SolidColorBrush).Color; }
            // Replaces SelectedBrush only when the colour actually differs, so setting the same
            // colour again leaves the existing brush untouched.
            private set
            {
                if (this.SelectedColour != value)
                {
                    this.SelectedBrush = new SolidColorBrush(value);
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// These three methods wrap the colour in a new SolidColorBrush and hand the work to the
        /// base class's matching brush method.
        /// </summary>
        public void SetSelectedColour(Color colour)
        {
            this.SetSelectedBrush(new SolidColorBrush(colour));
        }

        public void AddCustomColour(Color colour, bool selectIt)
        {
            this.AddCustomBrush(new SolidColorBrush(colour), selectIt);
        }

        public void ReplaceCustomColour(Color colour)
        {
            this.ReplaceCustomBrush(new SolidColorBrush(colour));
        }
        #endregion
    }
}
