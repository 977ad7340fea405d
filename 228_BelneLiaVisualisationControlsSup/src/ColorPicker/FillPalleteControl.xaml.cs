/*
 * The brush counterpart of the colour palette control: it takes and returns Brush objects as they
 * are, with no conversion. Its properties read and write the base class's brush properties
 * directly. Each constructor calls InitializeComponent and then InitializeLabels before setting
 * StandardPalette, CustomPalette and CurrentFill.
 */
namespace BelneLia.Visualisation.Controls.Support.ColorPicker
{
    using System.Windows.Media;

    using BelneLia.Visualisation.Controls.Support;

    /// <summary>
    /// Interaction logic for FillPaletteControl.xaml
    /// </summary>
    public partial class FillPaletteControl : BasePaletteControl
    {
        #region Operations

        /// <summary>
        /// Writes the fill-specific captions into elements declared in the XAML. It must run after
        /// InitializeComponent, which is where those element fields are assigned.
        /// </summary>
        private void InitializeLabels()
        {
            this.tbStdPalette.Text = "Standard fills";
            this.tbCustomPalette.Text = "Custom fills";
            this.tbCurrent.Text = "Current fill";
            this.hlMore.ToolTip = "More fills";
        }

        #endregion

        #region Constructor

        public FillPaletteControl()
        {
            this.InitializeComponent();
            this.InitializeLabels();

            this.StandardPalette = StandardFillRanges;
            this.CustomPalette = CustomFills;
            // The default current fill is black when no arguments are given.
            this.CurrentFill = WpfSilverlightSupport.Brushes.Black;
        }

        public FillPaletteControl(ShadedColourCollection standardColours, BrushCollection customFills, Brush currentFill)
        {
            this.InitializeComponent();
            this.InitializeLabels();

            this.StandardPalette = standardColours;
            this.CustomPalette = customFills;
            this.CurrentFill = currentFill;
        }

        public FillPaletteControl(ShadedColourCollection standardColours, BrushCollection customFills, Brush currentFill, Brush defaultFill)
            : this(standardColours, customFills, currentFill)
        {
            this.DefaultFill = defaultFill;
        }

        public FillPaletteControl(Brush currentFill)
            : this(StandardFillRanges, CustomFills, currentFill)
        {
        }

        public FillPaletteControl(Brush currentFill, Brush defatultFill)
            : this(currentFill)
        {
            // Applied after the chained constructor has set the palettes and current fill.
            this.DefaultFill = defatultFill;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns and stores the base InternalCustomPalette itself, with no copying or conversion,
        /// so changes to this collection are changes to the base palette.
        /// </summary>
        public BrushCollection CustomPalette
        {
            get { return this.InternalCustomPalette; }

            set { this.InternalCustomPalette = value; }
        }

        public Brush CurrentFill
        {
            get { return this.CurrentBrush; }

            set { this.CurrentBrush = value; }
        }

        public Brush DefaultFill
        {
            get { return this.DefaultBrush; }

            set { this.DefaultBrush = value; }
        }

        public Brush SelectedFill
        {
            get { return this.SelectedBrush; }
            private set { this.SelectedBrush = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// These three methods pass the brush straight to the matching base method.
        /// </summary>
        public void SetSelectedFill(Brush fill)
        {
            this.SetSelectedBrush(fill);
        }

        public void AddCustomFill(Brush fill, bool selectIt)
        {
            this.AddCustomBrush(fill, selectIt);
        }

        public void ReplaceCustomFill(Brush fill)
        {
            this.ReplaceCustomBrush(fill);
        }

        #endregion

    }
}
