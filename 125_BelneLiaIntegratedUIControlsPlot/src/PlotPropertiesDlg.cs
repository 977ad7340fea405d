/*
 * Runs a modal dialog that edits the formatting of a plot control and the graph layout it shows.
 * ShowProperties creates the window and positions it. It then sets PlotControl, GraphLayout and
 * SelectedVisual in that order. The GraphLayout setter copies the title, legend, axis, data series
 * and formattable scooter settings into the controls and into three working stores: a dictionary
 * of AxisProperties keyed by axis id, and two observable collections. When the user moves between
 * axes, series or scooters, each selection handler first writes the controls back into the item
 * being left, then loads the new item. ApplyChanges runs for both OK and Apply; it flushes the
 * current selection, writes every stored item onto the live graph and notifies the plot control.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

using BelneLia.IntegratedUI.Controls.Dialogs;

namespace BelneLia.IntegratedUI.Controls.Plot
{
    public partial class PlotPropertiesDlg : Window
    {
        /// <summary>
        /// A value-type snapshot of one axis's editable settings. Because it is a struct, reading
        /// it out of _plotAxes yields a copy. Edits to that copy reach the dictionary only when the
        /// copy is stored back under the same id, as UpdatedSelectedAxisProperties does at its end.
        /// </summary>
        internal struct AxisProperties
        {
            internal PlotAxisID Id;
            internal String AnnotatorType;
            internal String Title;
            internal Boolean TitleVisible;
            internal Typeface TitleTypeface;
            internal Boolean LabelsVisible;
            internal Typeface LabelTypeface;
            internal Boolean MajorTicksVisible;
            internal Boolean MajorGridVisible;
            internal Boolean MinorTickVisible;
            internal Boolean MinorGridVisible;
            internal Boolean EdgeVisible;
            internal System.Windows.Media.Color TitleColour;
            internal System.Windows.Media.Color LabelColour;
            internal System.Windows.Media.Color MajorTickColour;
            internal System.Windows.Media.Color MajorGridColour;
            internal System.Windows.Media.Color MinorTickColour;
            internal System.Windows.Media.Color MinorGridColour;
            internal System.Windows.Media.Color EdgeColour;
            internal Boolean ManuallyScale;
            /// <summary>
            /// Held as Object because PlotSupport.DoubleToValue returns the axis's own value kind.
            /// The runtime type of this value later decides how edited text is parsed: as a
            /// DateTime when it is a DateTime, otherwise as a Double, falling back to the raw
            /// string.
            /// </summary>
            internal Object LowerLimit;
            internal Object UpperLimit;
        }
        /// <summary>
        /// Set only through the GraphLayout property, whose setter fills every control and working
        /// store from it; ApplyChanges skips all graph edits while this is null.
        /// </summary>
        private IGraphLayout _graphLayout;
        private PlotCtrl _plotControl;
        /// <summary>
        /// Working copy of every axis, filled in the graph's axis order by the GraphLayout setter.
        /// Its Keys feed both the axis list and the scooter linked-axis combo box. Add throws if
        /// two axes share an id.
        /// </summary>
        private Dictionary<PlotAxisID, AxisProperties> _plotAxes = new Dictionary<PlotAxisID, AxisProperties>();

        /// <summary>
        /// Bound to lbDataSeries; each entry keeps a reference to its live series so ApplyChanges
        /// can write the edits back onto it.
        /// </summary>
        private ObservableCollection<DataSeriesProperties> _dataSeries = new ObservableCollection<DataSeriesProperties>();
        /// <summary>
        /// Holds only scooters whose UserCanFormat was true when the dialog opened; the others are
        /// never shown or written back.
        /// </summary>
        private ObservableCollection<ScooterProperties>    _scooters   = new ObservableCollection<ScooterProperties>();

        /// <summary>
        /// None means no axis has been loaded into the controls yet, so the first selection change
        /// has nothing to save. After the first load it always names the axis whose values the axis
        /// controls currently show.
        /// </summary>
        PlotAxisID _selectedAxisId = PlotAxisID.None;
        /// <summary>
        /// Null until a series is first selected; the selection handler uses this to decide whether
        /// there is an item to write back before loading the next.
        /// </summary>
        DataSeriesProperties _selectedDataSeriesProperties = null;
        /// <summary>
        /// Kept only for the SelectedVisual setter, which decides from it which tab and scooter to
        /// show first.
        /// </summary>
        private PlotVisual _selectedVisual;
        private ScooterProperties _selectedScooterProperties;

        /// <summary>
        /// Internal so callers go through ShowProperties, which sets the three properties in the
        /// order their setters depend on.
        /// </summary>
        internal PlotPropertiesDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting this copies the plot background brush and border width into the controls;
        /// ApplyChanges later reads both back and writes them to the control.
        /// </summary>
        private PlotCtrl PlotControl
        {
            get
            {
                return _plotControl;
            }
            set
            {
                _plotControl = value;
                if (_plotControl != null)
                {
                    // Each colour button's content is a Rectangle whose Fill serves as the swatch;
                    // the cast assumes that layout in the window markup.
                    Rectangle rect = ( Rectangle )bPlotBackgroundColour.Content;
                    rect.Fill = _plotControl.Plot.BackgroundColour;
                    // "G4" keeps four significant digits, so a border of 2.345678 shows as
                    // "2.346". ApplyChanges parses this text, so an unedited border is written
                    // back at that precision.
                    tbPlotBorder.Text = _plotControl.PlotBorder.ToString( "G4", CultureInfo.CurrentCulture );
                }
            }
        }

        /// <summary>
        /// Opens the dialog modally for the given control and layout and returns the ShowDialog
        /// result, which is true once OK has set DialogResult.
        /// </summary>
        public static Nullable<Boolean> ShowProperties( PlotCtrl plotControl, IGraphLayout graphLayout, PlotVisual selectedVisual )
        {
            PlotPropertiesDlg  propertiesDlg  = new PlotPropertiesDlg();
            // Any exception while finding the host window is caught and leaves the dialog without
            // an owner, so it can still open.
            try
            {
                propertiesDlg.Owner = Window.GetWindow( plotControl );
            }
            catch
            {
                propertiesDlg.Owner = null;
            }
            // Without an owner there is no window to centre on, so the dialog's top-left corner is
            // placed on the plot control's top-left corner in screen coordinates.
            if ( propertiesDlg.Owner == null )
            {
                propertiesDlg.WindowStartupLocation = WindowStartupLocation.Manual;
                Point screenpos = plotControl.PointToScreen( new Point( 0, 0 ) );
                propertiesDlg.Left = screenpos.X;
                propertiesDlg.Top = screenpos.Y;
            }
            // Order matters: the SelectedVisual setter searches _scooters, which is filled only by
            // the GraphLayout setter.
            propertiesDlg.PlotControl = plotControl;
            propertiesDlg.GraphLayout = graphLayout;
            propertiesDlg.SelectedVisual = selectedVisual;
            return ( propertiesDlg.ShowDialog() );
        }

        /// <summary>
        /// Setting this copies the layout into the controls and builds the axis, series and scooter
        /// working stores. The list boxes are bound and given a first selection at the end of each
        /// section, so their selection handlers load the first item straight away.
        /// </summary>
        private IGraphLayout GraphLayout
        {
            get
            {
                return _graphLayout;
            }
            set
            {
                _graphLayout = value;
                if (_graphLayout != null)
                {
                    tbTitle.Text = _graphLayout.Graph.Title;
                    // Maps the three top positions to their radio buttons; any other title
                    // position checks the "none" button, matching the fallback ApplyChanges uses
                    // when writing it back.
                    switch (_graphLayout.TitlePosition)
                    {
                        case GraphTitlePosition.TopLeft:
                            rbTitleLeft.IsChecked = true;
                            break;
                        case GraphTitlePosition.TopMiddle:
                            rbTitleCentre.IsChecked = true;
                            break;
                        case GraphTitlePosition.TopRight:
                            rbTitleRight.IsChecked = true;
                            break;
                        default:
                            rbTitleNone.IsChecked = true;
                            break;
                    }

                    // The legend counts as visible for any position other than None. The
                    // horizontal and vertical parts are then masked out and matched separately, so
                    // for example Right combined with Bottom checks rbLegendRight and
                    // rbLegendBottom. A part that matches no case leaves its buttons unchanged.
                    cbLegendVisible.IsChecked = (_graphLayout.LegendPosition != GraphElementPosition.None);
                    switch (_graphLayout.LegendPosition & GraphElementPosition.HorizontalMask)
                    {
                        case GraphElementPosition.Left:
                            rbLegendLeft.IsChecked = true;
                            break;
                        case GraphElementPosition.Centre:
                            rbLegendCentre.IsChecked = true;
                            break;
                        case GraphElementPosition.Right:
                            rbLegendRight.IsChecked = true;
                            break;
                        default:
                            break;
                    }
                    switch (_graphLayout.LegendPosition & GraphElementPosition.VerticalMask)
                    {
                        case GraphElementPosition.Top:
                            rbLegendTop.IsChecked = true;
                            break;
                        case GraphElementPosition.Middle:
                            rbLegendMiddle.IsChecked = true;
                            break;
                        case GraphElementPosition.Bottom:
                            rbLegendBottom.IsChecked = true;
                            break;
                        default:
                            break;
                    }

                    // Only the family name is shown in the font boxes. ApplyChanges rebuilds a
                    // Typeface from that name alone, so the style, weight and stretch go back to
                    // normal.
                    cbFont.Text = _graphLayout.TitleTypeface.FontFamily.Source;
                    cbFontSize.Text = _graphLayout.TitlePointSize.ToString( CultureInfo.CurrentCulture );

                    Rectangle rect = (Rectangle)bPlotTitleColour.Content;
                    rect.Fill = new SolidColorBrush( _graphLayout.TitleColour );

                    cbLegendFont.Text = _graphLayout.LegendTypeface.FontFamily.Source;
                    cbLegendFontSize.Text = _graphLayout.LegendPointSize.ToString( CultureInfo.CurrentCulture );

                    rect = ( Rectangle )bLegendColour.Content;
                    rect.Fill = new SolidColorBrush( _graphLayout.LegendColour );

                    rect = ( Rectangle )bBackgroundColour.Content;
                    rect.Fill = _graphLayout.BackgroundColour;

                    #region Axes
                    // Builds one AxisProperties per axis. It reads each visual element's
                    // visibility and colour through the axis's element-keyed getters, and the
                    // range limits in the axis's own value kind.
                    foreach ( IGraphAxis axis in _graphLayout.Graph.Axes.AxisCollection )
                    {
                        Boolean manualScale;
                        AxisProperties axisProps = new AxisProperties();
                        axisProps.Id = axis.Id;
                        axisProps.AnnotatorType = axis.AxisAnnotator.AnnotatorType;
                        axisProps.Title = axis.Title;
                        axisProps.TitleTypeface = axis.TitleTypeface;
                        axisProps.LabelTypeface = axis.LabelTypeface;

                        axisProps.TitleVisible = axis.GetVisualElementVisibility( PlotAxisVisualElements.Title );
                        axisProps.LabelsVisible = axis.GetVisualElementVisibility( PlotAxisVisualElements.Labels );
                        axisProps.MajorTicksVisible = axis.GetVisualElementVisibility( PlotAxisVisualElements.MajorTicks );
                        axisProps.MajorGridVisible = axis.GetVisualElementVisibility( PlotAxisVisualElements.MajorGridLines );
                        axisProps.MinorTickVisible = axis.GetVisualElementVisibility( PlotAxisVisualElements.MinorTicks );
                        axisProps.MinorGridVisible = axis.GetVisualElementVisibility( PlotAxisVisualElements.MinorGridLines );
                        axisProps.EdgeVisible = axis.GetVisualElementVisibility( PlotAxisVisualElements.Edge );

                        axisProps.TitleColour = axis.GetVisualElementColour( PlotAxisVisualElements.Title );
                        axisProps.LabelColour = axis.GetVisualElementColour( PlotAxisVisualElements.Labels );
                        axisProps.MajorTickColour = axis.GetVisualElementColour( PlotAxisVisualElements.MajorTicks );
                        axisProps.MajorGridColour = axis.GetVisualElementColour( PlotAxisVisualElements.MajorGridLines );
                        axisProps.MinorTickColour = axis.GetVisualElementColour( PlotAxisVisualElements.MinorTicks );
                        axisProps.MinorGridColour = axis.GetVisualElementColour( PlotAxisVisualElements.MinorGridLines );
                        axisProps.EdgeColour = axis.GetVisualElementColour( PlotAxisVisualElements.Edge );

                        // Manual scaling is shown only when scaling is None. ApplyChanges sets
                        // AutoMargin for every axis not marked manual, so an axis that used
                        // another automatic mode ends up on AutoMargin after applying.
                        axisProps.ManuallyScale = ( axis.Scaling == PlotAxisScaling.None );
                        // The manualScale out value from both conversions is not used here.
                        axisProps.LowerLimit = PlotSupport.DoubleToValue(axis, axis.DataRange.Minimum.Value, out manualScale);
                        axisProps.UpperLimit = PlotSupport.DoubleToValue(axis, axis.DataRange.Maximum.Value, out manualScale);

                        _plotAxes.Add( axis.Id, axisProps );
                    }
                    // Selecting index 0 raises lbAxes_SelectionChanged, which loads the first axis
                    // into the axis controls.
                    lbAxes.ItemsSource = _plotAxes.Keys;
                    lbAxes.SelectedIndex = 0;
                    #endregion

                    // Copies each series' appearance and per-element visibility into a
                    // DataSeriesProperties entry that stays linked to the live series.
                    foreach ( IDataSeries ds in _graphLayout.Graph.DataSeriesCollection )
                    {
                        DataSeriesProperties dsProps = new DataSeriesProperties();
                        dsProps.DataSeries = ds;
                        dsProps.FillBrush = ds.FillBrush;
                        dsProps.Label = ds.Label;
                        dsProps.LabelTypeface = ds.LabelTypeface;
                        dsProps.LineColour = ds.LineColour;
                        dsProps.LineStyle = ds.LineStyle;
                        dsProps.LineWidth = ds.LineWidth;
                        dsProps.SymbolColour = ds.SymbolColour;
                        dsProps.SymbolScale = ds.SymbolScale;
                        dsProps.SymbolStyle = ds.SymbolStyle;
                        dsProps.Visible = ds.Visible;
                        dsProps.LineVisible = ds.GetVisualElementVisibility( PlotSeriesVisualElements.Line );
                        dsProps.SymbolVisible = ds.GetVisualElementVisibility( PlotSeriesVisualElements.Symbol );
                        dsProps.FillVisible = ds.GetVisualElementVisibility( PlotSeriesVisualElements.Fill );
                        dsProps.LegendVisible = ds.GetVisualElementVisibility( PlotSeriesVisualElements.Legend );
                        dsProps.PointLabelVisible = ds.GetVisualElementVisibility( PlotSeriesVisualElements.Label );
                        dsProps.LineLabelStartVisible = ds.GetVisualElementVisibility( PlotSeriesVisualElements.LineLabelStart );
                        dsProps.LineLabelEndVisible = ds.GetVisualElementVisibility( PlotSeriesVisualElements.LineLabelEnd );
                        dsProps.HiLoTicksVisible = ds.GetVisualElementVisibility( PlotSeriesVisualElements.HiLoTicks );
                        dsProps.HiLoLineVisible = ds.GetVisualElementVisibility( PlotSeriesVisualElements.HiLoLine );

                        _dataSeries.Add( dsProps );
                    }
                    lbDataSeries.ItemsSource = _dataSeries;
                    // Selecting the first series loads it through lbDataSeries_SelectionChanged.
                    // The series group box stays disabled when the graph has no series.
                    lbDataSeries.SelectedIndex = 0;
                    gbDataSeries.IsEnabled = (_dataSeries.Count > 0);

                    foreach ( IGraphScooter scooter in _graphLayout.Graph.ScooterCollection )
                    {
                        // Scooters the user cannot format are left out entirely, so ApplyChanges
                        // never touches them.
                        if ( scooter.UserCanFormat )
                        {
                            ScooterProperties sp = new ScooterProperties();
                            sp.Scooter              = scooter;
                            sp.Visible              = scooter.Visible;
                            sp.ScooterType          = scooter.ScooterType;
                            sp.LabelText            = scooter.Label;
                            sp.LabelColour          = scooter.LabelColour;
                            sp.LabelTypeface        = scooter.LabelTypeface;
                            sp.LabelBackgroundColour = scooter.LabelBackground;
                            sp.LineStyle            = scooter.LineStyle;
                            sp.LineWidth            = scooter.LineWidth;
                            sp.LineColour           = scooter.LineColour;
                            sp.LinkedAxisId         = scooter.LinkedAxisId;
                            sp.ShowIntersectValues  = scooter.ShowIntersectValues;
                            sp.ShowIntersectTicks   = scooter.ShowIntersectTicks;
                            _scooters.Add( sp );
                        }
                    }
                    // The linked-axis choices are the same axis ids as the axis list, so every
                    // scooter's LinkedAxisId is expected to be one of them.
                    cbLinkedAxis.ItemsSource = _plotAxes.Keys;
                    lbScooters.ItemsSource = _scooters;
                    lbScooters.SelectedIndex = 0;
                    // The scooter group box is disabled when no formattable scooter exists;
                    // lbScooters_SelectionChanged later sets it again for each selection.
                    gbScooterProperties.IsEnabled = ( _scooters.Count > 0 );
                }
            }
        }

        /// <summary>
        /// When the visual the user acted on is a scooter, opens the scooters tab and selects that
        /// scooter's entry. Entries are matched by the live scooter reference. If no entry matches,
        /// for example because the scooter was not formattable, the first entry stays selected.
        /// </summary>
        private PlotVisual SelectedVisual
        {
            set
            {
                _selectedVisual = value;
                GraphScooterVisual scooterVisual = _selectedVisual as GraphScooterVisual;
                if ( scooterVisual != null )
                {
                    tabControl1.SelectedItem = tiScooters;
                    for ( int index = 0; index < _scooters.Count; index++ )
                    {
                        ScooterProperties cs = _scooters[index];
                        if ( cs.Scooter == scooterVisual.GraphScooter )
                        {
                            lbScooters.SelectedItem = cs;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies every edit before closing; setting DialogResult to true ends ShowDialog with
        /// that result.
        /// </summary>
        private void bOK_Click( object sender, RoutedEventArgs e )
        {
            ApplyChanges();
            DialogResult = true;
        }

        /// <summary>
        /// Saves the axis being left before loading the new one. This must come first: the controls
        /// still hold the old axis's values, and _selectedAxisId still names it until the next
        /// line.
        /// </summary>
        private void lbAxes_SelectionChanged( object sender, SelectionChangedEventArgs e )
        {
            UpdatedSelectedAxisProperties();

            // Unboxes the selected key; the list's items are the PlotAxisID keys of _plotAxes.
            _selectedAxisId = (PlotAxisID)lbAxes.SelectedItem;
            AxisProperties axisProperties = _plotAxes[_selectedAxisId];

            // The type choices are the names of the annotators PlotSupport registers as valid for
            // this axis. The stored name is then selected, and on apply that name is looked up in
            // PlotSupport.RegisteredAxisAnnotators.
            cbAxisType.ItemsSource = PlotSupport.GetValidRegisteredAxisAnnotators( _graphLayout.Graph.Axes.GetAxis( axisProperties.Id ) ).Keys;
            cbAxisType.SelectedItem = axisProperties.AnnotatorType;
            cbAxisTitleVisible.IsChecked = axisProperties.TitleVisible;
            tbAxisTitle.Text = axisProperties.Title;
            cbAxisTitleFont.Text = axisProperties.TitleTypeface.FontFamily.Source;
            cbAxisLabelsVisible.IsChecked = axisProperties.LabelsVisible;
            cbAxisLabelFont.Text = axisProperties.LabelTypeface.FontFamily.Source;
            cbMajorTick.IsChecked = axisProperties.MajorTicksVisible;
            cbMajorGrid.IsChecked = axisProperties.MajorGridVisible;
            cbMinorTick.IsChecked = axisProperties.MinorTickVisible;
            cbMinorGrid.IsChecked = axisProperties.MinorGridVisible;
            cbEdge.IsChecked = axisProperties.EdgeVisible;

            // The colour buttons are enabled for plain axes, and for multi-axes whose child layout
            // is None or Stacked. The assignment inside the first operand always runs, so
            // multiAxis is set when the scaling check below reads it.
            IMultiGraphAxis multiAxis;
            bAxisTitleColour.IsEnabled =
            bAxisLabelColour.IsEnabled =
            bMajorGridColour.IsEnabled =
            bMinorGridColour.IsEnabled =
            bMajorTickColour.IsEnabled =
            bMinorTickColour.IsEnabled =
            bEdgeColour.IsEnabled =
                ( ( ( multiAxis = _graphLayout.Graph.Axes.GetAxis( _selectedAxisId ) as IMultiGraphAxis ) == null ) ||
                  ( multiAxis.ChildAxisLayout == ChildAxisLayout.None ) ||
                  ( multiAxis.ChildAxisLayout == ChildAxisLayout.Stacked ) );
            // Manual scaling can be changed only for axes that are not multi-axes.
            cbManuallyScaleAxis.IsEnabled = ( multiAxis == null );

            SetColourButton( bAxisTitleColour, axisProperties.TitleColour );
            SetColourButton( bAxisLabelColour, axisProperties.LabelColour );
            SetColourButton( bMajorTickColour, axisProperties.MajorTickColour );
            SetColourButton( bMajorGridColour, axisProperties.MajorGridColour );
            SetColourButton( bMinorTickColour, axisProperties.MinorTickColour );
            SetColourButton( bMinorGridColour, axisProperties.MinorGridColour );
            SetColourButton( bEdgeColour, axisProperties.EdgeColour );

            cbManuallyScaleAxis.IsChecked = axisProperties.ManuallyScale;
            // The Tag keeps the original limit object, so UpdatedSelectedAxisProperties can parse
            // edited text as that value's type.
            tbLowerLimit.Tag = axisProperties.LowerLimit;
            tbLowerLimit.Text = axisProperties.LowerLimit.ToString();
            tbUpperLimit.Tag = axisProperties.UpperLimit;
            tbUpperLimit.Text = axisProperties.UpperLimit.ToString();
        }

        /// <summary>
        /// Paints the swatch with a new solid brush. Code that reads colours back casts the Fill to
        /// SolidColorBrush, so the colour-only buttons must keep solid fills.
        /// </summary>
        private static void SetColourButton( Button button, System.Windows.Media.Color colour )
        {
            Rectangle rect = ( Rectangle )button.Content;
            rect.Fill = new SolidColorBrush( colour );
        }

        /// <summary>
        /// Copies the axis controls into the stored snapshot for _selectedAxisId. It returns at
        /// once before the first axis has been loaded. It is called on every axis change and once
        /// more by ApplyChanges, so edits to the visible axis are not lost.
        /// </summary>
        private void UpdatedSelectedAxisProperties()
        {
            if ( _selectedAxisId == PlotAxisID.None )
                return;

            AxisProperties axisProperties = _plotAxes[_selectedAxisId];
            axisProperties.Id = _selectedAxisId;
            // The displayed type name is stored as typed or selected; ApplyChanges uses it as a
            // key into the registered annotators when it differs from the current one.
            axisProperties.AnnotatorType = cbAxisType.Text;
            axisProperties.TitleVisible = cbAxisTitleVisible.IsChecked ?? false;
            axisProperties.Title = tbAxisTitle.Text;
            axisProperties.TitleTypeface =  new Typeface( cbAxisTitleFont.Text );
            axisProperties.LabelsVisible = cbAxisLabelsVisible.IsChecked ?? false;
            axisProperties.LabelTypeface= new Typeface( cbAxisLabelFont.Text );
            axisProperties.MajorTicksVisible = cbMajorTick.IsChecked ?? false;
            axisProperties.MajorGridVisible = cbMajorGrid.IsChecked ?? false;
            axisProperties.MinorTickVisible = cbMinorTick.IsChecked ?? false;
            axisProperties.MinorGridVisible = cbMinorGrid.IsChecked ?? false;
            axisProperties.EdgeVisible = cbEdge.IsChecked ?? false;
 
            IMultiGraphAxis multiAxis;
            // Colours are read back only under the same condition that enables the colour buttons.
            // Otherwise the snapshot keeps the colours loaded from the axis.
            if ( ( ( multiAxis = _graphLayout.Graph.Axes.GetAxis( _selectedAxisId ) as IMultiGraphAxis ) == null ) ||
                 ( multiAxis.ChildAxisLayout == ChildAxisLayout.None ) ||
                 ( multiAxis.ChildAxisLayout == ChildAxisLayout.Stacked ) )
            {
                axisProperties.TitleColour      = ( ( ( Rectangle )bAxisTitleColour.Content ).Fill as SolidColorBrush ).Color;
                axisProperties.LabelColour      = ( ( ( Rectangle )bAxisLabelColour.Content ).Fill as SolidColorBrush ).Color;
                axisProperties.MajorTickColour  = ( ( ( Rectangle )bMajorTickColour.Content ).Fill as SolidColorBrush ).Color;
                axisProperties.MajorGridColour  = ( ( ( Rectangle )bMajorGridColour.Content ).Fill as SolidColorBrush ).Color;
                axisProperties.MinorTickColour  = ( ( ( Rectangle )bMinorTickColour.Content ).Fill as SolidColorBrush ).Color;
                axisProperties.MinorGridColour  = ( ( ( Rectangle )bMinorGridColour.Content ).Fill as SolidColorBrush ).Color;
                axisProperties.EdgeColour       = ( ( ( Rectangle )bEdgeColour.Content ).Fill as SolidColorBrush ).Color;
            }
       
            axisProperties.ManuallyScale = cbManuallyScaleAxis.IsChecked ?? false;
            // The Tag's runtime type picks the parser. If parsing throws, ConvertTextToLimit
            // restores the previous value both in the box and in the snapshot.
            axisProperties.LowerLimit = ConvertTextToLimit(tbLowerLimit, tbLowerLimit.Tag.GetType(), axisProperties.LowerLimit );
            axisProperties.UpperLimit = ConvertTextToLimit(tbUpperLimit, tbUpperLimit.Tag.GetType(), axisProperties.UpperLimit );
            // Required because axisProperties is a copy of the struct; without this store the
            // dictionary would keep the old values.
            _plotAxes[_selectedAxisId] = axisProperties;
        }

        /// <summary>
        /// Turns limit text into a limit value. DateTime limits go through Convert.ToDateTime with
        /// the current culture. Other text that Double.TryParse accepts becomes a Double, for
        /// example "12.5" becomes 12.5 under a culture that uses a decimal point. Text that is not
        /// a number is returned unchanged as a string. If an exception is raised, the box is reset
        /// to the previous limit and that limit is returned.
        /// </summary>
        private static object ConvertTextToLimit( TextBox textBox, Type type, Object defaultLimit )
        {
            try
            {
                String text = textBox.Text;
                if ( type == typeof( DateTime ) )
                    return Convert.ToDateTime( text, CultureInfo.CurrentCulture );
                Double limit;
                if ( Double.TryParse( text, out limit ) )
                    return limit;
                return text;
            }
            catch
            {
                textBox.Text = defaultLimit.ToString();
                return defaultLimit;
            }
        }

        /// <summary>
        /// Applies the edits and redraws the plot while leaving the dialog open, so the user can
        /// keep editing.
        /// </summary>
        private void bApply_Click( object sender, RoutedEventArgs e )
        {
            ApplyChanges();
            _plotControl.Refresh();
        }

        /// <summary>
        /// Writes the dialog's state onto the live objects: first the plot control, then the
        /// layout's title and legend, then each axis, series and scooter from the working stores.
        /// Each store's current selection is flushed from the controls just before that store is
        /// written, so on-screen edits are included.
        /// </summary>
        private void ApplyChanges()
        {
            if( _plotControl != null )
            {
                _plotControl.Plot.BackgroundColour = (( Rectangle )bPlotBackgroundColour.Content).Fill;
                // Double.Parse throws FormatException for an empty border box or text that is not
                // a number in the current culture.
                _plotControl.PlotBorder = Double.Parse( tbPlotBorder.Text, CultureInfo.CurrentCulture );
            }
            if ( _graphLayout != null )
            {
                _graphLayout.TitleTypeface = new Typeface( cbFont.Text );
                // Font sizes are parsed with the current culture, matching how the GraphLayout
                // setter formatted them.
                _graphLayout.TitlePointSize = Convert.ToDouble( cbFontSize.Text, CultureInfo.CurrentCulture );
                _graphLayout.TitleColour = ( ( ( Rectangle )bPlotTitleColour.Content ).Fill as SolidColorBrush ).Color;

                _graphLayout.LegendTypeface = new Typeface( cbLegendFont.Text );
                _graphLayout.LegendPointSize = Convert.ToDouble( cbLegendFontSize.Text, CultureInfo.CurrentCulture );
                _graphLayout.LegendColour = ( ( ( Rectangle )bLegendColour.Content ).Fill as SolidColorBrush ).Color;

                GraphElementPosition position;
                // Builds the legend position from one horizontal and one vertical flag. When
                // neither edge button is checked, it falls back to Centre and Middle. For example,
                // Left with Top gives Left | Top; an unchecked visibility box gives None.
                if ( cbLegendVisible.IsChecked ?? false )
                {
                    position = rbLegendLeft.IsChecked ?? false ? GraphElementPosition.Left : rbLegendRight.IsChecked ?? false ? GraphElementPosition.Right : GraphElementPosition.Centre;
                    position |= rbLegendTop.IsChecked ?? false ? GraphElementPosition.Top : rbLegendBottom.IsChecked ?? false ? GraphElementPosition.Bottom : GraphElementPosition.Middle;
                    _graphLayout.LegendPosition = position;
                }
                else
                {
                    _graphLayout.LegendPosition = GraphElementPosition.None;
                }

                // Checked in Left, Centre, Right order; when none of these is checked, the title
                // position becomes None.
                if ( rbTitleLeft.IsChecked ?? false )
                    _graphLayout.TitlePosition = GraphTitlePosition.TopLeft;
                else
                    if ( rbTitleCentre.IsChecked ?? false )
                        _graphLayout.TitlePosition = GraphTitlePosition.TopMiddle;
                    else
                        if ( rbTitleRight.IsChecked ?? false )
                            _graphLayout.TitlePosition = GraphTitlePosition.TopRight;
                        else
                            _graphLayout.TitlePosition = GraphTitlePosition.None;

                _graphLayout.Graph.Title = tbTitle.Text;
                _graphLayout.BackgroundColour = ( ( Rectangle )bBackgroundColour.Content ).Fill;

                // The axis controls may hold edits that were never stored because the selection
                // did not change, so they are saved before the loop reads _plotAxes.
                UpdatedSelectedAxisProperties();

                foreach ( AxisProperties axisProperties in _plotAxes.Values )
                {
                    IGraphAxis axis = _graphLayout.Graph.Axes.GetAxis( axisProperties.Id );
                    // A new annotator is created only when the chosen name differs from the
                    // current annotator type. The registered type is instantiated with its
                    // parameterless constructor and cast to IGraphAxisAnnotator.
                    if ( axis.AxisAnnotator.AnnotatorType != axisProperties.AnnotatorType )
                        axis.AxisAnnotator = Activator.CreateInstance( PlotSupport.RegisteredAxisAnnotators[axisProperties.AnnotatorType] ) as IGraphAxisAnnotator;
                    axis.Title = axisProperties.Title;
                    axis.TitleTypeface = axisProperties.TitleTypeface;
                    axis.LabelTypeface = axisProperties.LabelTypeface;

                    axis.SetVisualElementVisibility( PlotAxisVisualElements.Title, axisProperties.TitleVisible );
                    axis.SetVisualElementVisibility( PlotAxisVisualElements.Labels, axisProperties.LabelsVisible );
                    axis.SetVisualElementVisibility( PlotAxisVisualElements.MajorTicks, axisProperties.MajorTicksVisible );
                    axis.SetVisualElementVisibility( PlotAxisVisualElements.MajorGridLines, axisProperties.MajorGridVisible );
                    axis.SetVisualElementVisibility( PlotAxisVisualElements.MinorTicks, axisProperties.MinorTickVisible );
                    axis.SetVisualElementVisibility( PlotAxisVisualElements.MinorGridLines, axisProperties.MinorGridVisible );
                    axis.SetVisualElementVisibility( PlotAxisVisualElements.Edge, axisProperties.EdgeVisible );

                    axis.SetVisualElementColour( PlotAxisVisualElements.Title, axisProperties.TitleColour );
                    axis.SetVisualElementColour( PlotAxisVisualElements.Labels, axisProperties.LabelColour );
                    axis.SetVisualElementColour( PlotAxisVisualElements.MajorTicks, axisProperties.MajorTickColour );
                    axis.SetVisualElementColour( PlotAxisVisualElements.MajorGridLines, axisProperties.MajorGridColour );
                    axis.SetVisualElementColour( PlotAxisVisualElements.MinorTicks, axisProperties.MinorTickColour );
                    axis.SetVisualElementColour( PlotAxisVisualElements.MinorGridLines, axisProperties.MinorGridColour );
                    axis.SetVisualElementColour( PlotAxisVisualElements.Edge, axisProperties.EdgeColour );

                    Boolean manualScale;
                    // A manual axis switches scaling to None and sets its range from the stored
                    // limits, which ValueToDouble converts back from the axis's value kind. Every
                    // other axis is set to AutoMargin.
                    if (axisProperties.ManuallyScale)
                    {
                        axis.Scaling = PlotAxisScaling.None;
                        axis.DataRange.SetAbsolute(
                            PlotSupport.ValueToDouble(axis, axisProperties.LowerLimit, out manualScale),
                            PlotSupport.ValueToDouble(axis, axisProperties.UpperLimit, out manualScale),
                            true);
                    }
                    else
                    {
                        axis.Scaling = PlotAxisScaling.AutoMargin;
                    }
                }
                // Flushes the on-screen series edits into the selected entry before all entries
                // are copied to their live series.
                UpdateSelectedDataSeries();
                foreach ( DataSeriesProperties dataSeriesProperties in _dataSeries )
                {
                    IDataSeries ds = dataSeriesProperties.DataSeries;
                    ds.FillBrush = dataSeriesProperties.FillBrush;
                    ds.Label = dataSeriesProperties.Label;
                    ds.LabelTypeface = dataSeriesProperties.LabelTypeface;
                    ds.LineColour = dataSeriesProperties.LineColour;
                    ds.LineStyle = dataSeriesProperties.LineStyle;
                    ds.LineWidth = dataSeriesProperties.LineWidth;
                    ds.SymbolColour = dataSeriesProperties.SymbolColour;
                    ds.SymbolScale = dataSeriesProperties.SymbolScale;
                    ds.SymbolStyle = dataSeriesProperties.SymbolStyle;
                    ds.Visible = dataSeriesProperties.Visible;
                    ds.SetVisualElementVisibility( PlotSeriesVisualElements.Line, dataSeriesProperties.LineVisible );
                    ds.SetVisualElementVisibility( PlotSeriesVisualElements.Symbol, dataSeriesProperties.SymbolVisible );
                    ds.SetVisualElementVisibility( PlotSeriesVisualElements.Fill, dataSeriesProperties.FillVisible );
                    ds.SetVisualElementVisibility( PlotSeriesVisualElements.Legend, dataSeriesProperties.LegendVisible );
                    ds.SetVisualElementVisibility( PlotSeriesVisualElements.Label, dataSeriesProperties.PointLabelVisible );
                    ds.SetVisualElementVisibility( PlotSeriesVisualElements.LineLabelStart, dataSeriesProperties.LineLabelStartVisible );
                    ds.SetVisualElementVisibility( PlotSeriesVisualElements.LineLabelEnd, dataSeriesProperties.LineLabelEndVisible );
                    ds.SetVisualElementVisibility( PlotSeriesVisualElements.HiLoTicks, dataSeriesProperties.HiLoTicksVisible );
                    ds.SetVisualElementVisibility( PlotSeriesVisualElements.HiLoLine, dataSeriesProperties.HiLoLineVisible );
                }
                // Flushes the visible scooter's edits before the formattable scooters are written
                // back.
                UpdateSelectedScooter();
                foreach ( ScooterProperties scooterProperties in _scooters )
                {
                    IGraphScooter scooter   = scooterProperties.Scooter;
                    scooter.Visible         = scooterProperties.Visible;
                    scooter.ScooterType     = scooterProperties.ScooterType;
                    scooter.Label           = scooterProperties.LabelText;
                    scooter.LabelColour     = scooterProperties.LabelColour;
                    scooter.LabelTypeface   = scooterProperties.LabelTypeface;
                    scooter.LabelBackground = scooterProperties.LabelBackgroundColour;
                    scooter.LineStyle       = scooterProperties.LineStyle;
                    scooter.LineWidth       = scooterProperties.LineWidth;
                    scooter.LineColour      = scooterProperties.LineColour;
                    scooter.LinkedAxisId    = scooterProperties.LinkedAxisId;
                    scooter.ShowIntersectValues = scooterProperties.ShowIntersectValues;
                    scooter.ShowIntersectTicks = scooterProperties.ShowIntersectTicks;
                }
            }
            // Runs even when no graph layout was set, after the plot control's own background and
            // border have been written.
            PlotControl.PerformPropertiesChanged();
        }

        /// <summary>
        /// Opens the colour picker with the swatch's current solid colour and paints the swatch
        /// with a new solid brush of the returned colour. The value is read back into the working
        /// store later, when the selection changes or changes are applied.
        /// </summary>
        private void ColourButton_Click( object sender, RoutedEventArgs e )
        {
            Rectangle buttonRect = (sender as Button).Content as Rectangle;
            System.Windows.Media.Color colour = (( System.Windows.Media.Brush )buttonRect.Fill as SolidColorBrush).Color;
            buttonRect.Fill = new SolidColorBrush( ColourPickerDialog.ShowDialog( this, colour ) );
        }

        /// <summary>
        /// Unlike the colour-only buttons, this passes and receives a whole Brush, so the swatch
        /// can hold a non-solid fill; UpdateSelectedDataSeries copies it into FillBrush as it is.
        /// </summary>
        private void FillColourButton_Click( object sender, RoutedEventArgs e )
        {
            Rectangle buttonRect = (sender as Button).Content as Rectangle;
            buttonRect.Fill = ColourPickerDialog.ShowDialog( this, buttonRect.Fill );
        }

        /// <summary>
        /// Builds the text as it would read with the typed characters inserted at the caret, and
        /// blocks the input when that text does not parse. Only a decimal point is allowed, so
        /// minus signs, exponents, spaces and group separators are rejected. For example, "1"
        /// followed by "." gives "1." and is accepted, while "-" is refused. The candidate keeps
        /// any selected text in place rather than replacing it.
        /// </summary>
        private void NumberTextBox_PreviewTextInput( object sender, System.Windows.Input.TextCompositionEventArgs e )
        {
            Double value;
            TextBox textBox = sender as TextBox;
            string txt = textBox.Text.Substring( 0, textBox.SelectionStart ) + e.Text + textBox.Text.Substring( textBox.SelectionStart );
            e.Handled = !Double.TryParse( txt, System.Globalization.NumberStyles.AllowDecimalPoint, CultureInfo.CurrentCulture, out value );
        }

        /// <summary>
        /// Saves the series being left, if any, then loads the new selection or clears the
        /// reference when nothing is selected.
        /// </summary>
        private void lbDataSeries_SelectionChanged( object sender, SelectionChangedEventArgs e )
        {
            if ( _selectedDataSeriesProperties != null )
                UpdateSelectedDataSeries();
            if ( lbDataSeries.SelectedItem == null )
            {
                _selectedDataSeriesProperties = null;
            }
            else
            {
                _selectedDataSeriesProperties = ( DataSeriesProperties )lbDataSeries.SelectedItem;

                cbDataSeriesVisible.IsChecked = _selectedDataSeriesProperties.Visible;
                tbDataSeriesLabel.Text = _selectedDataSeriesProperties.Label;
                cbDataSeriesLabelFont.Text = _selectedDataSeriesProperties.LabelTypeface.FontFamily.Source;
                cbShowInLegend.IsChecked = _selectedDataSeriesProperties.LegendVisible;

                // The line-style combo box items are expected to follow the LineStyle enum values
                // in order, because the value is used directly as the index and
                // UpdateSelectedDataSeries casts the index back the same way.
                cbLineStyle.SelectedIndex = ( int )_selectedDataSeriesProperties.LineStyle;
                tbLineWidth.Text = _selectedDataSeriesProperties.LineWidth.ToString( "G4", CultureInfo.CurrentCulture );
                SetColourButton( bLineColour, _selectedDataSeriesProperties.LineColour );

                // Maps symbol styles to combo box positions. Index 0 stands for none and for any
                // style not listed, and indices 10 to 12 are flag combinations; for example Circle
                // | Cross | Filled selects 10. This table must mirror the switch in
                // UpdateSelectedDataSeries, or a style would change on its way back.
                switch ( _selectedDataSeriesProperties.SymbolStyle )
                {
                    case SymbolStyle.Circle:
                        cbSymbolStyle.SelectedIndex = 1;
                        break;
                    case SymbolStyle.Cross:
                        cbSymbolStyle.SelectedIndex = 2;
                        break;
                    case SymbolStyle.Diamond:
                        cbSymbolStyle.SelectedIndex = 3;
                        break;
                    case SymbolStyle.Dot:
                        cbSymbolStyle.SelectedIndex = 4;
                        break;
                    case SymbolStyle.Plus:
                        cbSymbolStyle.SelectedIndex = 5;
                        break;
                    case SymbolStyle.Square:
                        cbSymbolStyle.SelectedIndex = 6;
                        break;
                    case SymbolStyle.TriangleUp:
                        cbSymbolStyle.SelectedIndex = 7;
                        break;
                    case SymbolStyle.TriangleDown:
                        cbSymbolStyle.SelectedIndex = 8;
                        break;
                    case SymbolStyle.FilledCircle:
                        cbSymbolStyle.SelectedIndex = 9;
                        break;
                    case SymbolStyle.Circle | SymbolStyle.Cross | SymbolStyle.Filled:
                        cbSymbolStyle.SelectedIndex = 10;
                        break;
                    case SymbolStyle.Cross | SymbolStyle.Dot | SymbolStyle.Filled:
                        cbSymbolStyle.SelectedIndex = 11;
                        break;
                    case SymbolStyle.Circle | SymbolStyle.Cross | SymbolStyle.Dot | SymbolStyle.Filled:
                        cbSymbolStyle.SelectedIndex = 12;
                        break;
                    case SymbolStyle.FilledTriangleDown:
                        cbSymbolStyle.SelectedIndex = 13;
                        break;
                    default:
                        cbSymbolStyle.SelectedIndex = 0;
                        break;
                }
                tbSymbolScale.Text = _selectedDataSeriesProperties.SymbolScale.ToString( "G4", CultureInfo.CurrentCulture );
                SetColourButton( bSymbolColour, _selectedDataSeriesProperties.SymbolColour );
                ( ( Rectangle )bFillColour.Content ).Fill = _selectedDataSeriesProperties.FillBrush;

                cbLineVisible.IsChecked = _selectedDataSeriesProperties.LineVisible;
                cbSymbolVisible.IsChecked = _selectedDataSeriesProperties.SymbolVisible;
                cbFillVisible.IsChecked = _selectedDataSeriesProperties.FillVisible;

                // The high-low controls are enabled only for series whose data source is HiLo or
                // HiLoAvg; their check boxes are still loaded for other series.
                gHiLoItems.IsEnabled = ( _selectedDataSeriesProperties.DataSeries.DataSourceType == PlotDataSourceType.HiLo ) ||
                                       ( _selectedDataSeriesProperties.DataSeries.DataSourceType == PlotDataSourceType.HiLoAvg );
                cbHiLoTicksVisible.IsChecked = _selectedDataSeriesProperties.HiLoTicksVisible;
                cbHiLoLineVisible.IsChecked = _selectedDataSeriesProperties.HiLoLineVisible;
            }
        }

        /// <summary>
        /// Copies the series controls into the selected entry and does nothing when no series is
        /// selected. It is called on each selection change and by ApplyChanges.
        /// </summary>
        private void UpdateSelectedDataSeries()
        {
            if ( _selectedDataSeriesProperties == null )
                return;
            _selectedDataSeriesProperties.Visible = cbDataSeriesVisible.IsChecked ?? false;
            _selectedDataSeriesProperties.Label = tbDataSeriesLabel.Text;
            _selectedDataSeriesProperties.LabelTypeface = new Typeface( cbDataSeriesLabelFont.Text );
            _selectedDataSeriesProperties.LegendVisible = cbShowInLegend.IsChecked ?? false;

            // Reverses the index cast used when loading, so the combo box order and the enum
            // values must stay aligned.
            _selectedDataSeriesProperties.LineStyle = ( LineStyle )cbLineStyle.SelectedIndex;
            // An empty or unparsable box keeps the previous value. The preview-input filter limits
            // typing but does not stop the box from being cleared.
            Double lineWidth;
            if ( Double.TryParse( tbLineWidth.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out lineWidth ) )
                _selectedDataSeriesProperties.LineWidth = lineWidth;
            _selectedDataSeriesProperties.LineColour = ( ( bLineColour.Content as Rectangle ).Fill as SolidColorBrush ).Color;

            // Inverse of the loading table. A style that loaded as index 0 because it was unlisted
            // comes back as SymbolStyle.None.
            switch ( cbSymbolStyle.SelectedIndex )
            {
                case 1:
                    _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.Circle;
                    break;
                case 2:
                    _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.Cross;
                    break;
                case 3:
                    _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.Diamond;
                    break;
                case 4:
                    _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.Dot;
                    break;
                case 5:
                    _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.Plus;
                    break;
                case 6:
                    _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.Square;
                    break;
                case 7:
                    _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.TriangleUp;
                    break;
                case 8:
                    _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.TriangleDown;
                    break;
                case 9:
                    _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.FilledCircle;
                    break;
                case 10:
                    _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.Circle | SymbolStyle.Cross | SymbolStyle.Filled;
                    break;
                case 11:
                    _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.Cross | SymbolStyle.Dot | SymbolStyle.Filled;
                    break;
                case 12:
                    _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.Circle | SymbolStyle.Cross | SymbolStyle.Dot | SymbolStyle.Filled;
                    break;
                case 13:
                    _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.FilledTriangleDown;
                    break;
                default:
                    _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.None;
                    break;
            }
            Double symbolScale;
            // As with the line width, an empty or unparsable scale keeps the previous value.
            if ( Double.TryParse( tbSymbolScale.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out symbolScale ) )
                _selectedDataSeriesProperties.SymbolScale = symbolScale;
            _selectedDataSeriesProperties.SymbolColour = ( ( bSymbolColour.Content as Rectangle ).Fill as SolidColorBrush ).Color;
            _selectedDataSeriesProperties.FillBrush = ( bFillColour.Content as Rectangle ).Fill;

            _selectedDataSeriesProperties.LineVisible   = cbLineVisible.IsChecked   ?? false;
            _selectedDataSeriesProperties.SymbolVisible = cbSymbolVisible.IsChecked ?? false;
            _selectedDataSeriesProperties.FillVisible   = cbFillVisible.IsChecked   ?? false;

            _selectedDataSeriesProperties.HiLoTicksVisible = cbHiLoTicksVisible.IsChecked ?? false;
            _selectedDataSeriesProperties.HiLoLineVisible = cbHiLoLineVisible.IsChecked ?? false;

            // Redraws the list so an edited label shows at once; the entries are re-read rather
            // than relying on change notification.
            lbDataSeries.Items.Refresh();
        }

        /// <summary>
        /// Same save-then-load pattern as the series list, applied to the formattable scooters.
        /// </summary>
        private void lbScooters_SelectionChanged( object sender, SelectionChangedEventArgs e )
        {
            if ( _selectedScooterProperties != null )
                UpdateSelectedScooter();
            if ( lbScooters.SelectedItem == null )
            {
                _selectedScooterProperties = null;
            }
            else
            {
                _selectedScooterProperties = ( ScooterProperties )lbScooters.SelectedItem;

                cbScooterVisible.IsChecked          = _selectedScooterProperties.Visible;
                tbScooterLabel.Text                 = _selectedScooterProperties.LabelText;
                cbScooterLabelFont.Text             = _selectedScooterProperties.LabelTypeface.FontFamily.Source;
                SetColourButton( bScooterLabelColour, _selectedScooterProperties.LabelColour );
                SetColourButton( bScooterBackgroundColour, _selectedScooterProperties.LabelBackgroundColour );

                cbScooterLineStyle.SelectedIndex    = ( int )_selectedScooterProperties.LineStyle;
                tbScooterLineWidth.Text             = _selectedScooterProperties.LineWidth.ToString( "G4", CultureInfo.CurrentCulture );
                SetColourButton( bScooterLineColour, _selectedScooterProperties.LineColour );

                // The scooter type, like the line style, is used directly as a combo box index, so
                // the items must follow the enum order.
                cbScooterType.SelectedIndex                 = ( int )_selectedScooterProperties.ScooterType;
                cbLinkedAxis.SelectedItem                   = _selectedScooterProperties.LinkedAxisId;
                cbScooterIntersectVisible.IsChecked         = _selectedScooterProperties.ShowIntersectValues;
                cbScooterTicksVisible.IsChecked             = _selectedScooterProperties.ShowIntersectTicks;

                // The linked axis and type can be changed only for scooters the user may move. The
                // group box follows UserCanFormat, which was true for every listed scooter when
                // the dialog opened.
                cbLinkedAxis.IsEnabled = cbScooterType.IsEnabled = _selectedScooterProperties.Scooter.UserMoveable;
                gbScooterProperties.IsEnabled = _selectedScooterProperties.Scooter.UserCanFormat;
            }
        }

        /// <summary>
        /// Copies the scooter controls into the selected entry and returns early when none is
        /// selected. It is called on selection change and by ApplyChanges.
        /// </summary>
        private void UpdateSelectedScooter()
        {
            if ( _selectedScooterProperties == null )
                return;

            _selectedScooterProperties.Visible                  = cbScooterVisible.IsChecked ?? false;
            _selectedScooterProperties.LabelText                = tbScooterLabel.Text;
            _selectedScooterProperties.LabelTypeface            = new Typeface( cbScooterLabelFont.Text );
            _selectedScooterProperties.LabelColour              = ( ( bScooterLabelColour.Content as Rectangle ).Fill as SolidColorBrush ).Color;
            _selectedScooterProperties.LabelBackgroundColour    = ( ( bScooterBackgroundColour.Content as Rectangle ).Fill as SolidColorBrush ).Color;

            _selectedScooterProperties.LineStyle                = ( LineStyle )cbScooterLineStyle.SelectedIndex;
            // Double.Parse throws FormatException when the box is empty or not a number in the
            // current culture.
            _selectedScooterProperties.LineWidth                = Double.Parse( tbScooterLineWidth.Text, CultureInfo.CurrentCulture );
            _selectedScooterProperties.LineColour               = ( ( bScooterLineColour.Content as Rectangle ).Fill as SolidColorBrush ).Color;

            _selectedScooterProperties.ScooterType              = ( ScooterType )cbScooterType.SelectedIndex;
            // Unboxes the selected axis id from the linked-axis combo box, whose items are the
            // _plotAxes keys.
            _selectedScooterProperties.LinkedAxisId             = ( PlotAxisID )cbLinkedAxis.SelectedItem;
            _selectedScooterProperties.ShowIntersectValues      = cbScooterIntersectVisible.IsChecked ?? false;
            _selectedScooterProperties.ShowIntersectTicks       = cbScooterTicksVisible.IsChecked ?? false;
            // Redraws the scooter list so label changes show without relying on change
            // notification.
            lbScooters.Items.Refresh();
        }
    }
}
