/*
 * Copies the settings of a plot control and its graph layout into the dialog's widgets and into
 * staging records, then writes the staged values back to the graph when OK or Apply is pressed.
 * ShowProperties creates the dialog and sets PlotControl, GraphLayout and SelectedVisual in that
 * order: the GraphLayout setter fills the axis dictionary and the series and scooter collections,
 * and SelectedVisual then searches the scooter collection. Each of the three lists has one
 * selected entry, and that entry's widgets are copied back into its staging record whenever the
 * selection moves. ApplyChanges first flushes the selected entries, then pushes every staged
 * record onto the live graph and notifies the plot control.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.Dialogs;
using System.Globalization;

namespace BelneLia.Visualisation.Controls.Plot
{
  /// <summary>   A dialog to allow the plot properties to be changed. </summary>
  public partial class PlotPropertiesDlg : Window {
    /// <summary>   The plot control whose properties are to be changed. </summary>
    PlotCtrl _plotControl;
    /// <summary>   The graph layout whose properties are to be changed. </summary>
    IGraphLayout _graphLayout;

    #region Axes
    /// <summary>   An axis properties structure - stores axis properties that haven't yet been commited ot the undelying graph. </summary>
    internal struct AxisProperties {
      /// <summary>
      /// Key of this record in _plotAxes, and the value ApplyChanges passes to Axes.GetAxis to find
      /// the live axis again.
      /// </summary>
      internal PlotAxisID Id;
      /// <summary>
      /// Key into PlotSupport.RegisteredAxisAnnotators. On apply, a new annotator is created only
      /// when this string differs from the live axis's current annotator type.
      /// </summary>
      internal string AnnotatorType;

      /// <summary>
      /// Title text and visibility, filled from the live axis by the GraphLayout setter and from
      /// the widgets by UpdatedSelectedAxisProperties.
      /// </summary>
      internal string Title;
      internal bool TitleVisible;
      internal FontFamily TitleFontFamily;

      /// <summary>
      /// Label visibility and font. The font is rebuilt from the combo text each time the axis
      /// selection moves away from this axis.
      /// </summary>
      internal bool LabelsVisible;
      internal FontFamily LabelFontFamily;

      /// <summary>
      /// One flag per PlotAxisVisualElements value. ApplyChanges passes each flag to
      /// SetVisualElementVisibility.
      /// </summary>
      internal bool MajorTicksVisible;
      internal bool MajorGridVisible;
      internal bool MinorTickVisible;
      internal bool MinorGridVisible;
      internal bool EdgeVisible;

      /// <summary>
      /// Colours are copied back from the colour buttons only when the axis is not a multi-axis, or
      /// its child layout is Combined or Stacked. Otherwise they keep the values read from the
      /// graph when the dialog opened.
      /// </summary>
      internal Color TitleColour;
      internal Color LabelColour;
      internal Color MajorTickColour;
      internal Color MajorGridColour;
      internal Color MinorTickColour;
      internal Color MinorGridColour;
      internal Color EdgeColour;

      /// <summary>
      /// True when the live axis had Scaling None. On apply, a true value on a non-text axis sets
      /// an absolute range, and any other case sets AutoMargin.
      /// </summary>
      internal bool ManuallyScale;
      /// <summary>
      /// Holds whatever PlotSupport.DoubleToValue returned for this axis. Its runtime type is kept
      /// in the text box's Tag and decides whether the edited text is parsed as a DateTime or as a
      /// number.
      /// </summary>
      internal object LowerLimit;
      internal object UpperLimit;
    }

    /// <summary>   A dictionary of axis properties structures - stores axis properties that haven't yet been commited ot the undelying graph, one for each axis. </summary>
    Dictionary<PlotAxisID, AxisProperties> _plotAxes = new Dictionary<PlotAxisID, AxisProperties>();
    /// <summary>   Identifier for the selected axis. </summary>
    PlotAxisID _selectedAxisId;
    #endregion

    #region DataSeriesProperties
    /// <summary>   A collection of data series properties, one per data series in the underlying graph. </summary>
    ObservableCollection<DataSeriesProperties> _dataSeries = new ObservableCollection<DataSeriesProperties>();
    /// <summary>   Information describing the selected data series. </summary>
    DataSeriesProperties _selectedDataSeriesProperties;
    #endregion

    #region ScooterProperties
    /// <summary>   A collection of scooter properties, one per scooter in the underlying graph. </summary>
    ObservableCollection<ScooterProperties> _scooters = new ObservableCollection<ScooterProperties>();
    /// <summary>   Information describing the selected scooter. </summary>
    ScooterProperties _selectedScooterProperties;
    #endregion

    #region Underlying Plot Visual
    /// <summary>   The visual, within the underlying plot, that is currently selected. </summary>
    PlotCanvasBase _selectedVisual;
    #endregion

    #region Constructor/Destructor
    /// <summary>   Prevents a default instance of the PlotPropertiesDlg class from being created. </summary>
    internal PlotPropertiesDlg() {
      // Builds the XAML-defined widgets. This must run before the property setters, because they
      // write straight into those controls.
      InitializeComponent();
    }
    #endregion

    #region Properties
    /// <summary>   Get/Set the plot control. </summary>
    /// <value> The plot control whose properties are to be changed. </value>
    private PlotCtrl PlotControl {
      // Kept so ApplyChanges can call PerformPropertiesChanged through the property.
      get {
        return _plotControl;
      }
      set {
        // Only the plot background brush and the border width are shown for the control itself.
        // With null, these widgets keep their XAML defaults.
        _plotControl = value;
        if (_plotControl != null) {
          bPlotBackgroundColour.SelectedBrush = _plotControl.Plot.BackgroundColour;
          // G4 keeps four significant digits, so a border of 12.3456 shows as 12.35. ApplyChanges
          // parses this text back with the same culture, so the rounded value is what gets stored.
          tbPlotBorder.Text = _plotControl.PlotBorder.ToString("G4", CultureInfo.CurrentCulture);
        }
      }
    }

    /// <summary>   Get/Set the graph layout. </summary>
    /// <value> The graph layout. </value>
    private IGraphLayout GraphLayout {
      get {
        return _graphLayout;
      }
      set {
        _graphLayout = value;
        // Each branch below copies one part of the layout into its widget or staging collection.
        // ApplyChanges performs the reverse mapping.
        if (_graphLayout != null) {
          tbTitle.Text = _graphLayout.Graph.Title;
          tbSubtitle.Text = _graphLayout.Graph.Subtitle;
          // Each title position selects its own radio button. Any value not listed, None included,
          // selects rbTitleNone, and ApplyChanges turns that button back into None.
          switch (_graphLayout.TitlePosition) {
            case GraphTitlePosition.TopLeft: rbTitleTopLeft.IsChecked = true; break;
            case GraphTitlePosition.TopMiddle: rbTitleTopCentre.IsChecked = true; break;
            case GraphTitlePosition.TopRight: rbTitleTopRight.IsChecked = true; break;
            case GraphTitlePosition.BottomLeft: rbTitleBottomLeft.IsChecked = true; break;
            case GraphTitlePosition.BottomMiddle: rbTitleBottomCentre.IsChecked = true; break;
            case GraphTitlePosition.BottomRight: rbTitleBottomRight.IsChecked = true; break;
            case GraphTitlePosition.LeftTop: rbTitleLeftTop.IsChecked = true; break;
            case GraphTitlePosition.LeftMiddle: rbTitleLeftMiddle.IsChecked = true; break;
            case GraphTitlePosition.LeftBottom: rbTitleLeftBottom.IsChecked = true; break;
            case GraphTitlePosition.RightTop: rbTitleRightTop.IsChecked = true; break;
            case GraphTitlePosition.RightMiddle: rbTitleRightMiddle.IsChecked = true; break;
            case GraphTitlePosition.RightBottom: rbTitleRightBottom.IsChecked = true; break;
            default: rbTitleNone.IsChecked = true; break;
          }
          // The legend checkbox shows whether any position is set. The radio buttons below are
          // still chosen from the position bits.
          cbLegendVisible.IsChecked = (_graphLayout.LegendPosition != GraphElementPosition.None);
          // The Floating bit overrides the horizontal and vertical bits. A floating legend selects
          // only the float button, whatever else is set.
          if ((_graphLayout.LegendPosition & GraphElementPosition.Floating) == GraphElementPosition.Floating) {
            rbLegendFloat.IsChecked = true;
          } else {
            // The horizontal bits pick a column and the vertical bits pick a row. Any vertical
            // value other than Top or Middle falls to the bottom button. The centre column has no
            // middle button, so Centre|Middle selects bottom centre. If the horizontal bits match
            // none of the three cases, no legend radio button is changed.
            switch (_graphLayout.LegendPosition & GraphElementPosition.HorizontalMask) {
              case GraphElementPosition.Left:
                switch (_graphLayout.LegendPosition & GraphElementPosition.VerticalMask) {
                  case GraphElementPosition.Top: rbLegendTopLeft.IsChecked = true; break;
                  case GraphElementPosition.Middle: rbLegendLeft.IsChecked = true; break;
                  default: rbLegendBottomLeft.IsChecked = true; break;
                }
                break;
              case GraphElementPosition.Centre:
                switch (_graphLayout.LegendPosition & GraphElementPosition.VerticalMask) {
                  case GraphElementPosition.Top: rbTopLegendCentre.IsChecked = true; break;
                  default: rbLegendBottomCentre.IsChecked = true; break;
                }
                break;
              case GraphElementPosition.Right:
                switch (_graphLayout.LegendPosition & GraphElementPosition.VerticalMask) {
                  case GraphElementPosition.Top: rbTopLegendRight.IsChecked = true; break;
                  case GraphElementPosition.Middle: rbLegendRight.IsChecked = true; break;
                  default: rbLegendBottomRight.IsChecked = true; break;
                }
                break;
            }
          }
          // Inside is read as its own bit, so it is shown even alongside a floating legend.
          cbLegendInside.IsChecked = ((_graphLayout.LegendPosition & GraphElementPosition.Inside) == GraphElementPosition.Inside);
          cbFont.Text = _graphLayout.TitleFontFamily.Source;
          cbFontSize.Text = _graphLayout.TitlePointSize.ToString(CultureInfo.CurrentCulture);
          bPlotTitleColour.SelectedColour = _graphLayout.TitleColour;

          cbSubtitleFont.Text = _graphLayout.SubtitleFontFamily.Source;
          cbSubtitleFontSize.Text = _graphLayout.SubtitlePointSize.ToString(CultureInfo.CurrentCulture);
          bSubtitleColour.SelectedColour = _graphLayout.SubtitleColour;

          cbLegendFont.Text = _graphLayout.LegendFontFamily.Source;
          cbLegendFontSize.Text = _graphLayout.LegendPointSize.ToString(CultureInfo.CurrentCulture);
          bLegendColour.SelectedColour = _graphLayout.LegendColour;
          // The combo index is the BarChartLayout enum value, so the combo items must stay in enum
          // order. ApplyChanges casts the index straight back.
          cbBarLayout.SelectedIndex = (int)_graphLayout.BarLayout;

          bBackgroundColour.SelectedBrush = _graphLayout.BackgroundColour;

          // Builds one staging record per live axis, keyed by its Id. Dictionary.Add throws if two
          // axes report the same Id.
          foreach (IGraphAxis graphAxis in _graphLayout.Graph.Axes.AxisCollection) {
            AxisProperties axisProperties = new AxisProperties();
            axisProperties.Id = graphAxis.Id;
            axisProperties.AnnotatorType = graphAxis.AxisAnnotator.AnnotatorType;

            axisProperties.Title = graphAxis.Title;
            axisProperties.TitleFontFamily = graphAxis.TitleFontFamily;
            axisProperties.LabelFontFamily = graphAxis.LabelFontFamily;

            axisProperties.TitleVisible = graphAxis.GetVisualElementVisibility(PlotAxisVisualElements.Title);
            axisProperties.LabelsVisible = graphAxis.GetVisualElementVisibility(PlotAxisVisualElements.Labels);
            axisProperties.MajorTicksVisible = graphAxis.GetVisualElementVisibility(PlotAxisVisualElements.MajorTicks);
            axisProperties.MajorGridVisible = graphAxis.GetVisualElementVisibility(PlotAxisVisualElements.MajorGridLines);
            axisProperties.MinorTickVisible = graphAxis.GetVisualElementVisibility(PlotAxisVisualElements.MinorTicks);
            axisProperties.MinorGridVisible = graphAxis.GetVisualElementVisibility(PlotAxisVisualElements.MinorGridLines);
            axisProperties.EdgeVisible = graphAxis.GetVisualElementVisibility(PlotAxisVisualElements.Edge);

            axisProperties.TitleColour = graphAxis.GetVisualElementColour(PlotAxisVisualElements.Title);
            axisProperties.LabelColour = graphAxis.GetVisualElementColour(PlotAxisVisualElements.Labels);
            axisProperties.MajorTickColour = graphAxis.GetVisualElementColour(PlotAxisVisualElements.MajorTicks);
            axisProperties.MajorGridColour = graphAxis.GetVisualElementColour(PlotAxisVisualElements.MajorGridLines);
            axisProperties.MinorTickColour = graphAxis.GetVisualElementColour(PlotAxisVisualElements.MinorTicks);
            axisProperties.MinorGridColour = graphAxis.GetVisualElementColour(PlotAxisVisualElements.MinorGridLines);
            axisProperties.EdgeColour = graphAxis.GetVisualElementColour(PlotAxisVisualElements.Edge);

            // Scaling None is read as a manually fixed range. Every other scaling mode leaves the
            // checkbox clear.
            axisProperties.ManuallyScale = (graphAxis.Scaling == PlotAxisScaling.None);
            bool isInvalid;
            // The data range ends are doubles. DoubleToValue turns them into the axis's own value
            // type, for example a DateTime on a date axis, so the text boxes can show them in that
            // form.
            axisProperties.LowerLimit = PlotSupport.DoubleToValue(graphAxis, graphAxis.DataRange.Minimum.Value, out isInvalid);
            axisProperties.UpperLimit = PlotSupport.DoubleToValue(graphAxis, graphAxis.DataRange.Maximum.Value, out isInvalid);

            _plotAxes.Add(graphAxis.Id, axisProperties);
          }
          // Setting SelectedIndex raises lbAxes_SelectionChanged, which loads the first axis into
          // the widgets. Its opening update step writes nothing only while _selectedAxisId equals
          // PlotAxisID.Default.
          lbAxes.ItemsSource = _plotAxes.Keys;
          lbAxes.SelectedIndex = 0;

          foreach (IDataSeries dataSeries in _graphLayout.Graph.DataSeriesCollection) {
            DataSeriesProperties dataSeriesProperties = new DataSeriesProperties();
            dataSeriesProperties.DataSeries = dataSeries;
            // The staging brush is a modifiable copy, so editing it in the dialog does not change
            // the live series before apply. ApplyChanges clones it again on the way back.
            dataSeriesProperties.FillBrush = dataSeries.FillBrush.CloneCurrentValue();
            dataSeriesProperties.Label = dataSeries.Label;
            dataSeriesProperties.LabelFontFamily = dataSeries.LabelFontFamily;
            dataSeriesProperties.LineColour = dataSeries.LineColour;
            dataSeriesProperties.LineStyle = dataSeries.LineStyle;
            dataSeriesProperties.LineWidth = dataSeries.LineWidth;
            dataSeriesProperties.SymbolColour = dataSeries.SymbolColour;
            dataSeriesProperties.SymbolScale = dataSeries.SymbolScale;
            dataSeriesProperties.SymbolStyle = dataSeries.SymbolStyle;
            dataSeriesProperties.Visible = dataSeries.Visible;
            dataSeriesProperties.LineVisible = dataSeries.GetVisualElementVisibility(PlotSeriesVisualElements.Line);
            dataSeriesProperties.SymbolVisible = dataSeries.GetVisualElementVisibility(PlotSeriesVisualElements.Symbol);
            dataSeriesProperties.FillVisible = dataSeries.GetVisualElementVisibility(PlotSeriesVisualElements.Fill);
            dataSeriesProperties.LegendVisible = dataSeries.GetVisualElementVisibility(PlotSeriesVisualElements.Legend);
            // PointLabelVisible stages the per-point Label element, which is separate from the
            // series Label text copied above.
            dataSeriesProperties.PointLabelVisible = dataSeries.GetVisualElementVisibility(PlotSeriesVisualElements.Label);
            dataSeriesProperties.LineLabelStartVisible = dataSeries.GetVisualElementVisibility(PlotSeriesVisualElements.LineLabelStart);
            dataSeriesProperties.LineLabelEndVisible = dataSeries.GetVisualElementVisibility(PlotSeriesVisualElements.LineLabelEnd);
            dataSeriesProperties.HiLoTicksVisible = dataSeries.GetVisualElementVisibility(PlotSeriesVisualElements.HiLoTicks);
            dataSeriesProperties.HiLoLineVisible = dataSeries.GetVisualElementVisibility(PlotSeriesVisualElements.HiLoLine);

            _dataSeries.Add(dataSeriesProperties);
          }
          lbDataSeries.ItemsSource = _dataSeries;
          // Selecting index 0 raises lbDataSeries_SelectionChanged to load the first series. The
          // whole series group is disabled when the graph has no series.
          lbDataSeries.SelectedIndex = 0;
          gbDataSeries.IsEnabled = (_dataSeries.Count > 0);

          foreach (IGraphScooter graphScooter in _graphLayout.Graph.ScooterCollection) {
            // Only scooters the user may format are staged. Other scooters are left out of the
            // list and are never written by ApplyChanges.
            if (graphScooter.UserCanFormat) {
              ScooterProperties scooterProperties = new ScooterProperties();
              scooterProperties.Scooter = graphScooter;
              scooterProperties.Visible = graphScooter.Visible;
              scooterProperties.ScooterType = graphScooter.ScooterType;
              scooterProperties.LabelText = graphScooter.Label;
              scooterProperties.LabelColour = graphScooter.LabelColour;
              scooterProperties.LabelFontFamily = graphScooter.LabelFontFamily;
              scooterProperties.LabelBackgroundColour = graphScooter.LabelBackground;
              scooterProperties.LineStyle = graphScooter.LineStyle;
              scooterProperties.LineWidth = graphScooter.LineWidth;
              scooterProperties.LineColour = graphScooter.LineColour;
              scooterProperties.LinkedAxisId = graphScooter.LinkedAxisId;
              scooterProperties.ShowIntersectValues = graphScooter.ShowIntersectValues;
              scooterProperties.ShowIntersectTicks = graphScooter.ShowIntersectTicks;

              _scooters.Add(scooterProperties);
            }
          }
          // The linked-axis choices are the same axis keys used by the axes list.
          // UpdateSelectedScooter casts the chosen item back to a PlotAxisID.
          cbLinkedAxis.ItemsSource = _plotAxes.Keys;
          lbScooters.ItemsSource = _scooters;
          lbScooters.SelectedIndex = 0;
          // With no formattable scooters, the scooter group stays disabled, and
          // lbScooters_SelectionChanged returns early on its null selection.
          gbScooterProperties.IsEnabled = (_scooters.Count > 0);
        }
      }
    }

    /// <summary>   Sets the visual description of the selected underlying plot visual. </summary>
    /// <value> The selected visual description. </value>
    private PlotCanvasBase SelectedVisual {
      // Only scooter visuals change the dialog. Any other visual is stored but has no further
      // effect.
      set {
        _selectedVisual = value;
        GraphScooterVisual scooterVisual = _selectedVisual as GraphScooterVisual;
        if (scooterVisual != null) {
          // Switches to the scooters tab, then selects the staged record whose Scooter is the same
          // object as the visual's scooter. If that scooter was not staged, the tab changes but
          // the selection stays as it was.
          tabControl1.SelectedItem = tiScooters;
          for (int i = 0; i < _scooters.Count; i++) {
            ScooterProperties scooterProperties = _scooters[i];
            if (scooterProperties.Scooter == scooterVisual.GraphScooter) {
              lbScooters.SelectedItem = scooterProperties;
              break;
            }
          }
        }
      }
    }
    #endregion

    #region Event handlers
    /// <summary>   Event handler. Called by bOK for click events. </summary>
    /// <param name="sender"> Source of the event. </param>
    /// <param name="e">      Routed event information. </param>
    private void bOK_Click(object sender, RoutedEventArgs e) {
      // Applies first, so the graph is updated before DialogResult closes the modal dialog and
      // ShowProperties returns true.
      ApplyChanges();
      this.DialogResult = true;
    }

    /// <summary>   Displays the properties described by the information. </summary>
    /// <param name="plotControl">    The plot control whose properties are to be changed. </param>
    /// <param name="graphLayout">    The graph layout whose properties are to be changed. </param>
    /// <param name="selectedVisual"> The visual, within the underlying plot, that is currently selected. </param>
    /// <returns> The dialog return value. </returns>
    public static bool? ShowProperties(PlotCtrl plotControl, IGraphLayout graphLayout, PlotCanvasBase selectedVisual) {
      // The constructor is internal, so this is the way in from outside the assembly.
      PlotPropertiesDlg dlg = new PlotPropertiesDlg();
      try {
        // Any exception while finding the host window is treated as having no owner.
        dlg.Owner = Window.GetWindow(plotControl);
      } catch {
        dlg.Owner = null;
      }
      // Without an owner, the dialog is placed manually at the screen point of the plot control's
      // top-left corner.
      if (dlg.Owner == null) {
        dlg.WindowStartupLocation = WindowStartupLocation.Manual;
        Point location = plotControl.PointToScreen(new Point(0, 0));
        dlg.Left = location.X;
        dlg.Top = location.Y;
      }
      // GraphLayout must be set before SelectedVisual, because SelectedVisual searches the scooter
      // collection that the GraphLayout setter fills.
      dlg.PlotControl = plotControl;
      dlg.GraphLayout = graphLayout;
      dlg.SelectedVisual = selectedVisual;
      // Blocks until the dialog closes. The result is true after OK; Apply alone does not set it.
      return dlg.ShowDialog();
    }

    /// <summary>   Event handler. Called by lbAxes for selection changed events. </summary>
    /// <param name="sender"> Source of the event. </param>
    /// <param name="e">      Selection changed event information. </param>
    private void lbAxes_SelectionChanged(object sender, SelectionChangedEventArgs e) {
      // Saves the widgets into the previously selected axis before _selectedAxisId changes. If the
      // id were changed first, the old widget values would be written over the newly selected
      // axis's record.
      UpdatedSelectedAxisProperties();
      // The unboxing cast assumes the list has a selection. The dictionary lookup then returns a
      // copy of the staged record.
      _selectedAxisId = (PlotAxisID)lbAxes.SelectedItem;
      AxisProperties axisProperties = _plotAxes[_selectedAxisId];
      // The type choices are the annotators PlotSupport reports as valid for this axis. The staged
      // type is then selected from those keys.
      cbAxisType.ItemsSource = PlotSupport.GetValidRegisteredAxisAnnotators(_graphLayout.Graph.Axes.GetAxis(axisProperties.Id)).Keys;
      cbAxisType.SelectedItem = axisProperties.AnnotatorType;

      cbAxisTitleVisible.IsChecked = axisProperties.TitleVisible;
      tbAxisTitle.Text = axisProperties.Title;
      cbAxisTitleFont.Text = axisProperties.TitleFontFamily.Source;

      cbAxisLabelsVisible.IsChecked = axisProperties.LabelsVisible;
      cbAxisLabelFont.Text = axisProperties.LabelFontFamily.Source;

      cbMajorTick.IsChecked = axisProperties.MajorTicksVisible;
      cbMajorGrid.IsChecked = axisProperties.MajorGridVisible;
      cbMinorTick.IsChecked = axisProperties.MinorTickVisible;
      cbMinorGrid.IsChecked = axisProperties.MinorGridVisible;
      cbEdge.IsChecked = axisProperties.EdgeVisible;

      // Colour buttons are disabled for multi-axes whose child layout is neither Combined nor
      // Stacked. UpdatedSelectedAxisProperties makes the same test, so disabled buttons are not
      // read back.
      bool disableColours = false;
      IMultiGraphAxis multiAxis = _graphLayout.Graph.Axes.GetAxis(_selectedAxisId) as IMultiGraphAxis;
      if (multiAxis != null) {
        switch (multiAxis.ChildAxisLayout) {
          case ChildAxisLayout.Combined:
          case ChildAxisLayout.Stacked:
            break;
          default:
            disableColours = true;
            break;
        }
      }
      bAxisTitleColour.IsEnabled = bAxisLabelColour.IsEnabled = bMajorGridColour.IsEnabled =
        bMinorGridColour.IsEnabled = bMajorTickColour.IsEnabled = bMinorTickColour.IsEnabled =
        bEdgeColour.IsEnabled = !disableColours;
      // Manual scaling cannot be toggled for any multi-axis, whatever its child layout.
      cbManuallyScaleAxis.IsEnabled = (multiAxis == null);

      bAxisTitleColour.SelectedColour = axisProperties.TitleColour;
      bAxisLabelColour.SelectedColour = axisProperties.LabelColour;
      bMajorTickColour.SelectedColour = axisProperties.MajorTickColour;
      bMajorGridColour.SelectedColour = axisProperties.MajorGridColour;
      bMinorTickColour.SelectedColour = axisProperties.MinorTickColour;
      bMinorGridColour.SelectedColour = axisProperties.MinorGridColour;
      bEdgeColour.SelectedColour = axisProperties.EdgeColour;

      // Text-label axes get no scaling controls. ApplyChanges also ignores ManuallyScale for them.
      gbAxisScaling.IsEnabled = (_graphLayout.Graph.Axes.GetAxis(_selectedAxisId).DataType != PlotAxisDataType.TextLabel);
      cbManuallyScaleAxis.IsChecked = axisProperties.ManuallyScale;
      // The Tag keeps the original limit object, so ConvertTextToLimit can later parse edited text
      // into the same runtime type.
      tbLowerLimit.Tag = axisProperties.LowerLimit;
      tbLowerLimit.Text = axisProperties.LowerLimit.ToString();
      tbUpperLimit.Tag = axisProperties.UpperLimit;
      tbUpperLimit.Text = axisProperties.UpperLimit.ToString();
    }

    /// <summary>   Updated selected axis properties. </summary>
    private void UpdatedSelectedAxisProperties() {
      // PlotAxisID.Default marks that no axis has been loaded yet, so there are no widget values
      // to save.
      if (_selectedAxisId != PlotAxisID.Default) {
        // AxisProperties is a struct, so this is a copy. The edits only take effect through the
        // assignment back into the dictionary at the end.
        AxisProperties axisProperties = _plotAxes[_selectedAxisId];
        axisProperties.Id = _selectedAxisId;
        // The annotator type is taken from the combo's displayed text, which must match a key in
        // RegisteredAxisAnnotators for ApplyChanges to find it.
        axisProperties.AnnotatorType = cbAxisType.Text;

        axisProperties.TitleVisible = cbAxisTitleVisible.IsChecked == true;
        axisProperties.Title = tbAxisTitle.Text;
        // A new FontFamily is built from the typed or chosen name each time this runs.
        axisProperties.TitleFontFamily = new FontFamily(cbAxisTitleFont.Text);

        axisProperties.LabelsVisible = cbAxisLabelsVisible.IsChecked == true;
        axisProperties.LabelFontFamily = new FontFamily(cbAxisLabelFont.Text);

        axisProperties.MajorTicksVisible = cbMajorTick.IsChecked == true;
        axisProperties.MajorGridVisible = cbMajorGrid.IsChecked == true;
        axisProperties.MinorTickVisible = cbMinorTick.IsChecked == true;
        axisProperties.MinorGridVisible = cbMinorGrid.IsChecked == true;
        axisProperties.EdgeVisible = cbEdge.IsChecked == true;

        IMultiGraphAxis multiAxis = _graphLayout.Graph.Axes.GetAxis(_selectedAxisId) as IMultiGraphAxis;
        // Same rule as the IsEnabled test in lbAxes_SelectionChanged. For other multi-axis
        // layouts, the staged colours are kept unchanged.
        if (multiAxis == null || multiAxis.ChildAxisLayout == ChildAxisLayout.Combined || multiAxis.ChildAxisLayout == ChildAxisLayout.Stacked) {
          axisProperties.TitleColour = bAxisTitleColour.SelectedColour;
          axisProperties.LabelColour = bAxisLabelColour.SelectedColour;
          axisProperties.MajorTickColour = bMajorTickColour.SelectedColour;
          axisProperties.MajorGridColour = bMajorGridColour.SelectedColour;
          axisProperties.MinorTickColour = bMinorTickColour.SelectedColour;
          axisProperties.MinorGridColour = bMinorGridColour.SelectedColour;
          axisProperties.EdgeColour = bEdgeColour.SelectedColour;
        }

        axisProperties.ManuallyScale = cbManuallyScaleAxis.IsChecked == true;
        // The Tag's runtime type chooses the parse. The current staged limit is the fallback if
        // parsing throws.
        axisProperties.LowerLimit = ConvertTextToLimit(tbLowerLimit, tbLowerLimit.Tag.GetType(), axisProperties.LowerLimit);
        axisProperties.UpperLimit = ConvertTextToLimit(tbUpperLimit, tbUpperLimit.Tag.GetType(), axisProperties.UpperLimit);

        // Writes the modified copy back. Without this, every edit made above would be lost.
        _plotAxes[_selectedAxisId] = axisProperties;
      }
    }

    /// <summary>   Convert text to a value. </summary>
    /// <param name="textBox">      The text box containing the limit being converted. </param>
    /// <param name="type">         The text containing the type to convert the limit to. </param>
    /// <param name="defaultLimit"> The value to return if an exception is thrown. </param>
    /// <returns> The value converted from the text. </returns>
    private static object ConvertTextToLimit(TextBox textBox, Type type, object defaultLimit) {
      // For a DateTime type the text is read as a date in the current culture. Otherwise a number
      // becomes a double and any other text stays a string: "12.5" gives 12.5, while "abc" gives
      // "abc". A thrown exception resets the box to the fallback's text and returns the fallback.
      try {
        string text = textBox.Text;
        if (type == typeof(DateTime)) {
          return Convert.ToDateTime(text, CultureInfo.CurrentCulture);
        } else {
          double value;
          // This overload parses with the current culture.
          if (Double.TryParse(text, out value)) {
            return value;
          } else {
            return text;
          }
        }
      } catch {
        textBox.Text = defaultLimit.ToString();
        return defaultLimit;
      }
    }

    /// <summary>   Event handler. Called by bApply for click events. </summary>
    /// <param name="sender"> Source of the event. </param>
    /// <param name="e">      Routed event information. </param>
    private void bApply_Click(object sender, RoutedEventArgs e) {
      // Unlike OK, Apply leaves the dialog open and redraws the plot at once, so the user can keep
      // editing the same staged records.
      ApplyChanges();
      this._plotControl.Refresh();
    }

    /// <summary>   Applies the changes to the underlying plot. </summary>
    private void ApplyChanges() {
      // update the generic plot properties:
      if (_plotControl != null) {
        // The plot-control settings are written only when a control was supplied.
        _plotControl.Plot.BackgroundColour = bPlotBackgroundColour.SelectedBrush;
        // Parsed in the current culture, matching the G4 formatting used when the value was shown.
        _plotControl.PlotBorder = Double.Parse(tbPlotBorder.Text, CultureInfo.CurrentCulture);
      }

      // update the selected graph layout:
      if (_graphLayout != null) {

        // update the overall graph layout unaffected by selected plot items:
        if (_graphLayout.TitleFontFamily.Source != cbFont.Text) {
          _graphLayout.TitleFontFamily = new FontFamily(cbFont.Text);
        }
        // Sizes are read back in the same culture they were shown in.
        _graphLayout.TitlePointSize = Convert.ToDouble(cbFontSize.Text, CultureInfo.CurrentCulture);
        _graphLayout.TitleColour = bPlotTitleColour.SelectedColour;

        if (_graphLayout.LegendFontFamily.Source != cbLegendFont.Text) {
          _graphLayout.LegendFontFamily = new FontFamily(cbLegendFont.Text);
        }
        if (_graphLayout.SubtitleFontFamily.Source != cbSubtitleFont.Text) {
          _graphLayout.SubtitleFontFamily = new FontFamily(cbSubtitleFont.Text);
        }
        _graphLayout.SubtitlePointSize = Convert.ToDouble(cbSubtitleFontSize.Text, CultureInfo.CurrentCulture);
        _graphLayout.SubtitleColour = bSubtitleColour.SelectedColour;

        if (_graphLayout.LegendFontFamily.Source != cbLegendFont.Text) {
          _graphLayout.LegendFontFamily = new FontFamily(cbLegendFont.Text);
        }
        _graphLayout.LegendPointSize = Convert.ToDouble(cbLegendFontSize.Text, CultureInfo.CurrentCulture);
        _graphLayout.LegendColour = bLegendColour.SelectedColour;

        // Floating stands alone. Otherwise the first checked radio button picks the column and
        // row, and Right|Bottom is used when none of the earlier buttons is checked. Inside is
        // then ORed in, so left middle with Inside checked gives Left|Middle|Inside.
        if (cbLegendVisible.IsChecked == true) {
          GraphElementPosition legendPosition;
          if (rbLegendFloat.IsChecked == true) {
            legendPosition = GraphElementPosition.Floating;
          } else if (rbLegendTopLeft.IsChecked == true) {
            legendPosition = GraphElementPosition.Left | GraphElementPosition.Top;
          } else if (rbTopLegendCentre.IsChecked == true) {
            legendPosition = GraphElementPosition.Centre | GraphElementPosition.Top;
          } else if (rbTopLegendRight.IsChecked == true) {
            legendPosition = GraphElementPosition.Right | GraphElementPosition.Top;
          } else if (rbLegendLeft.IsChecked == true) {
            legendPosition = GraphElementPosition.Left | GraphElementPosition.Middle;
          } else if (rbLegendRight.IsChecked == true) {
            legendPosition = GraphElementPosition.Right | GraphElementPosition.Middle;
          } else if (rbLegendBottomLeft.IsChecked == true) {
            legendPosition = GraphElementPosition.Left | GraphElementPosition.Bottom;
          } else if (rbLegendBottomCentre.IsChecked == true) {
            legendPosition = GraphElementPosition.Centre | GraphElementPosition.Bottom;
          } else {
            legendPosition = GraphElementPosition.Right | GraphElementPosition.Bottom;
          }
          if (cbLegendInside.IsChecked == true) {
            legendPosition |= GraphElementPosition.Inside;
          }
          _graphLayout.LegendPosition = legendPosition;
        } else {
          // Clearing the checkbox discards the position bits; None is what the setter reads as a
          // hidden legend.
          _graphLayout.LegendPosition = GraphElementPosition.None;
        }

        // The first checked button wins. If none of the twelve position buttons is checked, the
        // title position becomes None.
        if (rbTitleTopLeft.IsChecked == true) { _graphLayout.TitlePosition = GraphTitlePosition.TopLeft; } else
          if (rbTitleTopCentre.IsChecked == true) { _graphLayout.TitlePosition = GraphTitlePosition.TopMiddle; } else
            if (rbTitleTopRight.IsChecked == true) { _graphLayout.TitlePosition = GraphTitlePosition.TopRight; } else
              if (rbTitleBottomLeft.IsChecked == true) { _graphLayout.TitlePosition = GraphTitlePosition.BottomLeft; } else
                if (rbTitleBottomCentre.IsChecked == true) { _graphLayout.TitlePosition = GraphTitlePosition.BottomMiddle; } else
                  if (rbTitleBottomRight.IsChecked == true) { _graphLayout.TitlePosition = GraphTitlePosition.BottomRight; } else
                    if (rbTitleLeftTop.IsChecked == true) { _graphLayout.TitlePosition = GraphTitlePosition.LeftTop; } else
                      if (rbTitleLeftMiddle.IsChecked == true) { _graphLayout.TitlePosition = GraphTitlePosition.LeftMiddle; } else
                        if (rbTitleLeftBottom.IsChecked == true) { _graphLayout.TitlePosition = GraphTitlePosition.LeftBottom; } else
                          if (rbTitleRightTop.IsChecked == true) { _graphLayout.TitlePosition = GraphTitlePosition.RightTop; } else
                            if (rbTitleRightMiddle.IsChecked == true) { _graphLayout.TitlePosition = GraphTitlePosition.RightMiddle; } else
                              if (rbTitleRightBottom.IsChecked == true) { _graphLayout.TitlePosition = GraphTitlePosition.RightBottom; } else
                                { _graphLayout.TitlePosition = GraphTitlePosition.None; }
        _graphLayout.Graph.Title = tbTitle.Text;
        _graphLayout.Graph.Subtitle = tbSubtitle.Text;
        // Casts the combo index back to the enum, relying on the item order noted in the setter.
        _graphLayout.BarLayout = (BarChartLayout)cbBarLayout.SelectedIndex;
        _graphLayout.BackgroundColour = bBackgroundColour.SelectedBrush;

        // update the axes:
        UpdatedSelectedAxisProperties();
        // Every staged axis is written, not only the ones the user visited, so unvisited axes get
        // back the values they were loaded with.
        foreach (AxisProperties axisProperties in _plotAxes.Values) {
          IGraphAxis graphAxis = _graphLayout.Graph.Axes.GetAxis(axisProperties.Id);
          if (graphAxis.AxisAnnotator.AnnotatorType != axisProperties.AnnotatorType) {
            // A fresh annotator instance of the registered type replaces the old one. The cast
            // yields null if the created object is not an IGraphAxisAnnotator.
            graphAxis.AxisAnnotator = Activator.CreateInstance(PlotSupport.RegisteredAxisAnnotators[axisProperties.AnnotatorType]) as IGraphAxisAnnotator;
          }
          graphAxis.Title = axisProperties.Title;
          graphAxis.TitleFontFamily = axisProperties.TitleFontFamily;
          graphAxis.LabelFontFamily = axisProperties.LabelFontFamily;

          graphAxis.SetVisualElementVisibility(PlotAxisVisualElements.Title, axisProperties.TitleVisible);
          graphAxis.SetVisualElementVisibility(PlotAxisVisualElements.Labels, axisProperties.LabelsVisible);
          graphAxis.SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks, axisProperties.MajorTicksVisible);
          graphAxis.SetVisualElementVisibility(PlotAxisVisualElements.MajorGridLines, axisProperties.MajorGridVisible);
          graphAxis.SetVisualElementVisibility(PlotAxisVisualElements.MinorTicks, axisProperties.MinorTickVisible);
          graphAxis.SetVisualElementVisibility(PlotAxisVisualElements.MinorGridLines, axisProperties.MinorGridVisible);
          graphAxis.SetVisualElementVisibility(PlotAxisVisualElements.Edge, axisProperties.EdgeVisible);

          graphAxis.SetVisualElementColour(PlotAxisVisualElements.Title, axisProperties.TitleColour);
          graphAxis.SetVisualElementColour(PlotAxisVisualElements.Labels, axisProperties.LabelColour);
          graphAxis.SetVisualElementColour(PlotAxisVisualElements.MajorTicks, axisProperties.MajorTickColour);
          graphAxis.SetVisualElementColour(PlotAxisVisualElements.MajorGridLines, axisProperties.MajorGridColour);
          graphAxis.SetVisualElementColour(PlotAxisVisualElements.MinorTicks, axisProperties.MinorTickColour);
          graphAxis.SetVisualElementColour(PlotAxisVisualElements.MinorGridLines, axisProperties.MinorGridColour);
          graphAxis.SetVisualElementColour(PlotAxisVisualElements.Edge, axisProperties.EdgeColour);

          // A manual range is applied only to non-text axes. The staged limits are converted back
          // to doubles with ValueToDouble before SetAbsolute. Clearing the checkbox always sets
          // AutoMargin, whatever automatic mode the axis had before.
          if (graphAxis.DataType != PlotAxisDataType.TextLabel && axisProperties.ManuallyScale) {
            graphAxis.Scaling = PlotAxisScaling.None;
            bool isInvalid;
            graphAxis.DataRange.SetAbsolute(PlotSupport.ValueToDouble(graphAxis, axisProperties.LowerLimit, out isInvalid), PlotSupport.ValueToDouble(graphAxis, axisProperties.UpperLimit, out isInvalid), true);
          } else {
            graphAxis.Scaling = PlotAxisScaling.AutoMargin;
          }
        }

        // update the data series:
        UpdateSelectedDataSeries();
        // The selected series was flushed just above, so every record in this loop holds its
        // latest widget values.
        foreach (DataSeriesProperties dataSeriesProperties in _dataSeries) {
          IDataSeries dataSeries = dataSeriesProperties.DataSeries;
          // Cloned again so the live series and the staging record do not share one brush
          // instance.
          dataSeries.FillBrush = dataSeriesProperties.FillBrush.CloneCurrentValue();
          dataSeries.Label = dataSeriesProperties.Label;
          dataSeries.LabelFontFamily = dataSeriesProperties.LabelFontFamily;
          dataSeries.LineColour = dataSeriesProperties.LineColour;
          dataSeries.LineStyle = dataSeriesProperties.LineStyle;
          dataSeries.LineWidth = dataSeriesProperties.LineWidth;
          dataSeries.SymbolColour = dataSeriesProperties.SymbolColour;
          dataSeries.SymbolScale = dataSeriesProperties.SymbolScale;
          dataSeries.SymbolStyle = dataSeriesProperties.SymbolStyle;
          dataSeries.Visible = dataSeriesProperties.Visible;
          dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.Line, dataSeriesProperties.LineVisible);
          dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.Symbol, dataSeriesProperties.SymbolVisible);
          dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.Fill, dataSeriesProperties.FillVisible);
          dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.Legend, dataSeriesProperties.LegendVisible);
          dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.Label, dataSeriesProperties.PointLabelVisible);
          dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.LineLabelStart, dataSeriesProperties.LineLabelStartVisible);
          dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.LineLabelEnd, dataSeriesProperties.LineLabelEndVisible);
          dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.HiLoTicks, dataSeriesProperties.HiLoTicksVisible);
          dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.HiLoLine, dataSeriesProperties.HiLoLineVisible);
        }

        // update the scooters user can format:
        UpdateSelectedScooter();
        // Only formattable scooters are in this collection, so scooters without UserCanFormat are
        // never touched.
        foreach (ScooterProperties scooterProperties in _scooters) {
          IGraphScooter graphScooter = scooterProperties.Scooter;
          graphScooter.Visible = scooterProperties.Visible;
          graphScooter.ScooterType = scooterProperties.ScooterType;
          graphScooter.Label = scooterProperties.LabelText;
          graphScooter.LabelColour = scooterProperties.LabelColour;
          graphScooter.LabelFontFamily = scooterProperties.LabelFontFamily;
          graphScooter.LabelBackground = scooterProperties.LabelBackgroundColour;
          graphScooter.LineStyle = scooterProperties.LineStyle;
          graphScooter.LineWidth = scooterProperties.LineWidth;
          graphScooter.LineColour = scooterProperties.LineColour;
          graphScooter.LinkedAxisId = scooterProperties.LinkedAxisId;
          graphScooter.ShowIntersectValues = scooterProperties.ShowIntersectValues;
          graphScooter.ShowIntersectTicks = scooterProperties.ShowIntersectTicks;
        }
      }
      // Called after both blocks, whether or not a graph layout was supplied.
      PlotControl.PerformPropertiesChanged();
    }

    /// <summary>   Allow only numeric values to be added to the text box. </summary>
    /// <param name="sender"> Source of the event. </param>
    /// <param name="e">      Text composition event information. </param>
    private void NumberTextBox_PreviewTextInput(object sender, TextCompositionEventArgs e) {
      // Builds the text that would result from inserting the typed characters at the caret.
      // Setting Handled rejects the input when that text does not parse. Only a decimal point is
      // allowed: with caret 1 in "15", "." gives "1.5" and is accepted, while "-" or "x" is
      // rejected.
      TextBox textBox = sender as TextBox;
      string test = textBox.Text.Substring(0, textBox.SelectionStart) + e.Text + textBox.Text.Substring(textBox.SelectionStart);
      double value;
      e.Handled = !Double.TryParse(test, System.Globalization.NumberStyles.AllowDecimalPoint, CultureInfo.CurrentCulture, out value);
    }

    /// <summary>   Event handler. Called by lbDataSeries for selection changed events. </summary>
    /// <param name="sender"> Source of the event. </param>
    /// <param name="e">      Selection changed event information. </param>
    private void lbDataSeries_SelectionChanged(object sender, SelectionChangedEventArgs e) {
      // Saves the widgets into the outgoing series before the new one is loaded.
      if (_selectedDataSeriesProperties != null) {
        UpdateSelectedDataSeries();
      }

      // With no selection, the record reference is cleared and the widgets keep showing the last
      // series.
      if (lbDataSeries.SelectedItem == null) {
        _selectedDataSeriesProperties = null;
        return;
      }
      _selectedDataSeriesProperties = (DataSeriesProperties)lbDataSeries.SelectedItem;

      cbDataSeriesVisible.IsChecked = _selectedDataSeriesProperties.Visible;
      tbDataSeriesLabel.Text = _selectedDataSeriesProperties.Label;
      cbDataSeriesLabelFont.Text = _selectedDataSeriesProperties.LabelFontFamily.Source;
      cbShowInLegend.IsChecked = _selectedDataSeriesProperties.LegendVisible;
      // The combo index is the LineStyle enum value. UpdateSelectedDataSeries casts it back.
      cbLineStyle.SelectedIndex = (int)_selectedDataSeriesProperties.LineStyle;
      tbLineWidth.Text = _selectedDataSeriesProperties.LineWidth.ToString("G4", CultureInfo.CurrentCulture);
      bLineColour.SelectedColour = _selectedDataSeriesProperties.LineColour;
      // Fourteen combo entries: thirteen listed styles and index 0. Any combination not listed
      // shows as index 0, so saving the series back writes SymbolStyle.None for it.
      switch (_selectedDataSeriesProperties.SymbolStyle) {
        case SymbolStyle.Circle: cbSymbolStyle.SelectedIndex = 1; break;
        case SymbolStyle.Cross: cbSymbolStyle.SelectedIndex = 2; break;
        case SymbolStyle.Diamond: cbSymbolStyle.SelectedIndex = 3; break;
        case SymbolStyle.Dot: cbSymbolStyle.SelectedIndex = 4; break;
        case SymbolStyle.Plus: cbSymbolStyle.SelectedIndex = 5; break;
        case SymbolStyle.Square: cbSymbolStyle.SelectedIndex = 6; break;
        case SymbolStyle.TriangleUp: cbSymbolStyle.SelectedIndex = 7; break;
        case SymbolStyle.TriangleDown: cbSymbolStyle.SelectedIndex = 8; break;
        case SymbolStyle.Circle | SymbolStyle.Filled: cbSymbolStyle.SelectedIndex = 9; break;
        case SymbolStyle.Circle | SymbolStyle.Cross | SymbolStyle.Filled: cbSymbolStyle.SelectedIndex = 10; break;
        case SymbolStyle.Cross | SymbolStyle.Dot | SymbolStyle.Filled: cbSymbolStyle.SelectedIndex = 11; break;
        case SymbolStyle.Circle | SymbolStyle.Cross | SymbolStyle.Dot | SymbolStyle.Filled: cbSymbolStyle.SelectedIndex = 12; break;
        case SymbolStyle.TriangleDown | SymbolStyle.Filled: cbSymbolStyle.SelectedIndex = 13; break;
        default: cbSymbolStyle.SelectedIndex = 0; break;
      }
      // Scale uses the same G4 current-culture form as line width, and is parsed back by TryParse.
      tbSymbolScale.Text = _selectedDataSeriesProperties.SymbolScale.ToString("G4", CultureInfo.CurrentCulture);
      bSymbolColour.SelectedColour = _selectedDataSeriesProperties.SymbolColour;
      bFillColour.SelectedBrush = _selectedDataSeriesProperties.FillBrush;

      cbLineVisible.IsChecked = _selectedDataSeriesProperties.LineVisible;
      cbSymbolVisible.IsChecked = _selectedDataSeriesProperties.SymbolVisible;
      cbFillVisible.IsChecked = _selectedDataSeriesProperties.FillVisible;

      // The high-low controls are enabled only for HiLo and HiLoAvg sources. Their checkboxes are
      // still loaded and saved for every series.
      gHiLoItems.IsEnabled = (_selectedDataSeriesProperties.DataSeries.DataSourceType == PlotDataSourceType.HiLo ||
        _selectedDataSeriesProperties.DataSeries.DataSourceType == PlotDataSourceType.HiLoAvg);
      cbHiLoTicksVisible.IsChecked = _selectedDataSeriesProperties.HiLoTicksVisible;
      cbHiLoLineVisible.IsChecked = _selectedDataSeriesProperties.HiLoLineVisible;
    }

    /// <summary>   Update the selected data series. </summary>
    private void UpdateSelectedDataSeries() {
      // Nothing is selected when the series list is empty or its selection was cleared.
      if (_selectedDataSeriesProperties == null) {
        return;
      }

      _selectedDataSeriesProperties.Visible = cbDataSeriesVisible.IsChecked == true;
      _selectedDataSeriesProperties.Label = tbDataSeriesLabel.Text;
      // The font is replaced only when the name changed, keeping the existing instance otherwise.
      if (_selectedDataSeriesProperties.LabelFontFamily.Source != cbDataSeriesLabelFont.Text) {
        _selectedDataSeriesProperties.LabelFontFamily = new FontFamily(cbDataSeriesLabelFont.Text);
      }
      _selectedDataSeriesProperties.LegendVisible = cbShowInLegend.IsChecked == true;
      _selectedDataSeriesProperties.LineStyle = (LineStyle)cbLineStyle.SelectedIndex;
      // An emptied or unparsable width or scale box keeps the previous value, when switching
      // series as well as on Apply.
      Double lineWidth;
      // Float with AllowThousands accepts group separators and exponents; in an English culture
      // "1,500" gives 1500 and "2.5e1" gives 25.
      if (Double.TryParse(tbLineWidth.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out lineWidth))
        _selectedDataSeriesProperties.LineWidth = lineWidth;
      _selectedDataSeriesProperties.LineColour = bLineColour.SelectedColour;
      // Reverses the mapping in lbDataSeries_SelectionChanged. Index 0, or any index outside 1 to
      // 13, gives SymbolStyle.None.
      switch (cbSymbolStyle.SelectedIndex) {
        case 1: _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.Circle; break;
        case 2: _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.Cross; break;
        case 3: _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.Diamond; break;
        case 4: _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.Dot; break;
        case 5: _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.Plus; break;
        case 6: _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.Square; break;
        case 7: _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.TriangleUp; break;
        case 8: _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.TriangleDown; break;
        case 9: _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.Circle | SymbolStyle.Filled; break;
        case 10: _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.Circle | SymbolStyle.Cross | SymbolStyle.Filled; break;
        case 11: _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.Cross | SymbolStyle.Dot | SymbolStyle.Filled; break;
        case 12: _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.Circle | SymbolStyle.Cross | SymbolStyle.Dot | SymbolStyle.Filled; break;
        case 13: _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.TriangleDown | SymbolStyle.Filled; break;
        default: _selectedDataSeriesProperties.SymbolStyle = SymbolStyle.None; break;
      }
      Double symbolScale;
      if (Double.TryParse(tbSymbolScale.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out symbolScale))
        _selectedDataSeriesProperties.SymbolScale = symbolScale;
      _selectedDataSeriesProperties.SymbolColour = bSymbolColour.SelectedColour;
      _selectedDataSeriesProperties.FillBrush = bFillColour.SelectedBrush;

      _selectedDataSeriesProperties.LineVisible = cbLineVisible.IsChecked == true;
      _selectedDataSeriesProperties.SymbolVisible = cbSymbolVisible.IsChecked == true;
      _selectedDataSeriesProperties.FillVisible = cbFillVisible.IsChecked == true;

      _selectedDataSeriesProperties.HiLoTicksVisible = cbHiLoTicksVisible.IsChecked == true;
      _selectedDataSeriesProperties.HiLoLineVisible = cbHiLoLineVisible.IsChecked == true;

      // Redraws the list items so edits such as a new label show in the series list.
      lbDataSeries.Items.Refresh();
    }

    /// <summary>   Event handler. Called by lbScooters for selection changed events. </summary>
    /// <param name="sender"> Source of the event. </param>
    /// <param name="e">      Selection changed event information. </param>
    private void lbScooters_SelectionChanged(object sender, SelectionChangedEventArgs e) {
      // Saves the outgoing scooter's widgets before switching, in the same order as the series
      // list.
      if (_selectedScooterProperties != null) {
        UpdateSelectedScooter();
      }

      if (lbScooters.SelectedItem == null) {
        _selectedScooterProperties = null;
        return;
      }
      _selectedScooterProperties = (ScooterProperties)lbScooters.SelectedItem;

      cbScooterVisible.IsChecked = _selectedScooterProperties.Visible;

      tbScooterLabel.Text = _selectedScooterProperties.LabelText;
      cbScooterLabelFont.Text = _selectedScooterProperties.LabelFontFamily.Source;
      bScooterLabelColour.SelectedColour = _selectedScooterProperties.LabelColour;
      bScooterBackgroundColour.SelectedColour = _selectedScooterProperties.LabelBackgroundColour;

      // Line style and scooter type are shown as combo indexes equal to their enum values.
      // UpdateSelectedScooter casts them back.
      cbScooterLineStyle.SelectedIndex = (int)_selectedScooterProperties.LineStyle;
      tbScooterLineWidth.Text = _selectedScooterProperties.LineWidth.ToString("G4", CultureInfo.CurrentCulture);
      bScooterLineColour.SelectedColour = _selectedScooterProperties.LineColour;

      cbScooterType.SelectedIndex = (int)_selectedScooterProperties.ScooterType;
      // Selects the linked axis among the shared axis keys.
      cbLinkedAxis.SelectedItem = _selectedScooterProperties.LinkedAxisId;
      cbScooterIntersectVisible.IsChecked = _selectedScooterProperties.ShowIntersectValues;
      cbScooterTicksVisible.IsChecked = _selectedScooterProperties.ShowIntersectTicks;

      // Type and linked axis can be edited only for scooters the user may move. Other fields
      // follow UserCanFormat.
      cbLinkedAxis.IsEnabled = cbScooterType.IsEnabled = _selectedScooterProperties.Scooter.UserMoveable;
      gbScooterProperties.IsEnabled = _selectedScooterProperties.Scooter.UserCanFormat;
    }

    /// <summary>   Updates the selected scooter. </summary>
    private void UpdateSelectedScooter() {
      // Nothing to save when no scooter is selected.
      if (_selectedScooterProperties == null) {
        return;
      }

      _selectedScooterProperties.Visible = cbScooterVisible.IsChecked == true;

      _selectedScooterProperties.LabelText = tbScooterLabel.Text;
      // Unlike the series font, the scooter font is rebuilt every time, even when its name did not
      // change.
      _selectedScooterProperties.LabelFontFamily = new FontFamily(cbScooterLabelFont.Text);
      _selectedScooterProperties.LabelColour = bScooterLabelColour.SelectedColour;
      _selectedScooterProperties.LabelBackgroundColour = bScooterBackgroundColour.SelectedColour;

      _selectedScooterProperties.LineStyle = (LineStyle)cbScooterLineStyle.SelectedIndex;
      // Parsed in the current culture that the G4 text was formatted with.
      _selectedScooterProperties.LineWidth = Double.Parse(tbScooterLineWidth.Text, CultureInfo.CurrentCulture);
      _selectedScooterProperties.LineColour = bScooterLineColour.SelectedColour;

      _selectedScooterProperties.ScooterType = (ScooterType)cbScooterType.SelectedIndex;
      // The cast assumes an axis is selected in the linked-axis combo.
      _selectedScooterProperties.LinkedAxisId = (PlotAxisID)cbLinkedAxis.SelectedItem;
      _selectedScooterProperties.ShowIntersectValues = cbScooterIntersectVisible.IsChecked == true;
      _selectedScooterProperties.ShowIntersectTicks = cbScooterTicksVisible.IsChecked == true;

      // Redraws the scooter list so edited values, such as a new label, appear in it.
      lbScooters.Items.Refresh();
    }
    #endregion
  }
}
