/*
 * Runs a modal WPF dialog that edits the formatting of a plot control and its graph layout:
 * titles, legend, background, axes, data series and scooters. ShowProperties builds the dialog and
 * then assigns PlotControl, GraphLayout and SelectedVisual in that order. The GraphLayout setter
 * copies the live settings into working copies: one AxisProperties per axis in a dictionary keyed
 * by axis id, plus one DataSeriesProperties per series and one ScooterProperties per formattable
 * scooter in observable collections. Changing the selection in a list saves the controls into the
 * previously selected copy before loading the new one. Nothing reaches the graph until
 * ApplyChanges runs from OK or Apply; it writes the controls and copies back, re-reads the axis
 * limits and signals PerformPropertiesChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using BelneLia.Visualisation.Controls.Support.LocalSupport;

namespace BelneLia.Visualisation.Controls.Plot
{
    public partial class PlotPropertiesDlg : Window
    {
        /// <summary>
        /// Graph layout being edited; assigned only through the GraphLayout property, whose setter
        /// fills every control and working copy from it.
        /// </summary>
        IGraphLayout _graphLayout;
        /// <summary>
        /// Plot control that owns the graph; ApplyChanges writes the background and border back to
        /// it, and Apply refreshes it.
        /// </summary>
        PlotCtrl _plotControl;
        /// <summary>
        /// Visual that was under the cursor when the dialog was opened; only a scooter visual
        /// changes what the dialog shows.
        /// </summary>
        PlotCanvasBase _selectedVisual;
        /// <summary>
        /// Localisation helper for this assembly; it stays null when none is available, and then
        /// every caption keeps its XAML text.
        /// </summary>
        LocalSupport _local;

        /// <summary>
        /// Axis whose settings the axis tab is showing. UpdatedSelectedAxisProperties writes the
        /// controls back only when this differs from PlotAxisID.Unknown.
        /// </summary>
        PlotAxisID _selectedAxisId;
        /// <summary>
        /// Working copy of each axis's settings, keyed by axis id. AxisProperties is a struct, so
        /// every edit must be stored back through the indexer, or it is lost.
        /// </summary>
        Dictionary<PlotAxisID, AxisProperties> _plotAxes = new Dictionary<PlotAxisID, AxisProperties>();

        /// <summary>
        /// Working copies of the graph's data series in graph order. The list box binds to this
        /// collection, and ApplyChanges walks it.
        /// </summary>
        ObservableCollection<DataSeriesProperties> _dataSeries = new ObservableCollection<DataSeriesProperties>();
        /// <summary>
        /// Series whose values the series controls show, or null when nothing is selected; its
        /// pending edits are saved before the selection moves on.
        /// </summary>
        DataSeriesProperties _selectedDataSeriesProperties;

        /// <summary>
        /// Working copies of the scooters that the user may format; scooters with UserCanFormat
        /// false never appear here.
        /// </summary>
        ObservableCollection<ScooterProperties> _scooters = new ObservableCollection<ScooterProperties>();
        /// <summary>
        /// Scooter whose values the scooter controls show, or null when nothing is selected.
        /// </summary>
        ScooterProperties _selectedScooterProperties;

        /// <summary>
        /// Builds the dialog but fills none of the property values. ShowProperties sets
        /// PlotControl, GraphLayout and SelectedVisual afterwards.
        /// </summary>
        internal PlotPropertiesDlg()
        {
            InitializeComponent();

            // Keep the order in sync with enum ScooterType.
            string[] scooterType = new string[2] { "Data", "Axis" };
            // UpdateSelectedScooter casts cbScooterType.SelectedIndex straight to ScooterType, and
            // lbScooters_SelectionChanged casts the enum back to an index, so this array's order
            // is the mapping.
            cbScooterType.ItemsSource = scooterType;

            // Keep the order in sync with enum BarChartLayout.
            string[] barLayouts = new string[4] { "Overlay", "Staggered overlay", "Stack", "Side-by-side" };
            // GraphLayout and ApplyChanges cast cbBarLayout.SelectedIndex to and from
            // BarChartLayout, so index 2 ("Stack") must hold the enum value 2.
            cbBarLayout.ItemsSource = barLayouts;

            // Localisation is looked up once per dialog instance from the executing assembly. When
            // the lookup yields null, the whole block below is skipped.
            _local = LocalSupport.GetAssemblyLocalSupport(VisualisationControlsLocalisation.Behaviour, System.Reflection.Assembly.GetExecutingAssembly());
            if (_local != null)
            {
                Title = VisualisationControlsLocalisation.LocaliseDefault(_local, this, Title);

                // The scooter link names use explicit keys, and the English text is the fallback.
                // The array entries are overwritten in place in the same array already given to
                // the combo box.
                scooterType[0] = _local.Localise(this, "ScooterLinkData", scooterType[0]);
                scooterType[1] = _local.Localise(this, "ScooterLinkAxis", scooterType[1]);

                for (int i = 0; i < barLayouts.Length; i++)
                {
                    // Bar layout names have no separate key; each English entry is passed as its
                    // own default and replaced with the result.
                    barLayouts[i] = _local.LocaliseDefault(this, barLayouts[i]);
                }

                _local.Localise(this, bApply);
                _local.Localise(this, bCancel);
                _local.Localise(this, bOK);
                _local.Localise(this, tiAxes);
                _local.Localise(this, tiChart);
                _local.Localise(this, tiPlot);
                _local.Localise(this, tiScooters);
                _local.Localise(this, tiSeries);
                _local.Localise(this, cbAxisLabelsVisible);
                _local.Localise(this, cbAxisTitleVisible);
                _local.Localise(this, cbDataSeriesVisible);
                _local.Localise(this, cbFillVisible);
                _local.Localise(this, cbLegendInside);
                _local.Localise(this, cbLegendVisible);
                _local.Localise(this, cbLineVisible);
                _local.Localise(this, cbManuallyScaleAxis);
                _local.Localise(this, cbScooterVisible);
                _local.Localise(this, cbShowInLegend);
                _local.Localise(this, cbSymbolVisible);
                // Group box headers are not handled by the Localise overload used for the other
                // controls. Each header is read back as text, localised with the shared helper and
                // assigned again, so every header must be set in XAML.
                gbAxes.Header = VisualisationControlsLocalisation.LocaliseDefault(_local, this, gbAxes.Header.ToString());
                gbAxisLabels.Header = VisualisationControlsLocalisation.LocaliseDefault(_local, this, gbAxisLabels.Header.ToString());
                gbAxisScaling.Header = VisualisationControlsLocalisation.LocaliseDefault(_local, this, gbAxisScaling.Header.ToString());
                gbAxisTicksAndGrids.Header = VisualisationControlsLocalisation.LocaliseDefault(_local, this, gbAxisTicksAndGrids.Header.ToString());
                gbAxisTitle.Header = VisualisationControlsLocalisation.LocaliseDefault(_local, this, gbAxisTitle.Header.ToString());
                gbAxisType.Header = VisualisationControlsLocalisation.LocaliseDefault(_local, this, gbAxisType.Header.ToString());
                gbBarLayout.Header = VisualisationControlsLocalisation.LocaliseDefault(_local, this, gbBarLayout.Header.ToString());
                gbDataSeries.Header = VisualisationControlsLocalisation.LocaliseDefault(_local, this, gbDataSeries.Header.ToString());
                gbDataSeries1.Header = VisualisationControlsLocalisation.LocaliseDefault(_local, this, gbDataSeries1.Header.ToString());
                gbLegend.Header = VisualisationControlsLocalisation.LocaliseDefault(_local, this, gbLegend.Header.ToString());
                gbPlotBackGround.Header = VisualisationControlsLocalisation.LocaliseDefault(_local, this, gbPlotBackGround.Header.ToString());
                gbScooterProperties.Header = VisualisationControlsLocalisation.LocaliseDefault(_local, this, gbScooterProperties.Header.ToString());
                gbScooters.Header = VisualisationControlsLocalisation.LocaliseDefault(_local, this, gbScooters.Header.ToString());
                gbTitle.Header = VisualisationControlsLocalisation.LocaliseDefault(_local, this, gbTitle.Header.ToString());
                _local.Localise(this, lAxisLabelFont);
                _local.Localise(this, lAxisTitle);
                _local.Localise(this, lAxisTitleFont);
                _local.Localise(this, lBackgroundColour);
                _local.Localise(this, lBarLayout);
                _local.Localise(this, lDataSeriesLabel);
                _local.Localise(this, lDataSeriesLabelFont);
                _local.Localise(this, lEdge);
                _local.Localise(this, lExampleLegendText);
                _local.Localise(this, lFillBrush);
                _local.Localise(this, lHiLoTicks);
                _local.Localise(this, lLabelColour);
                _local.Localise(this, lLegendColour);
                _local.Localise(this, lLegendFont);
                _local.Localise(this, lLegendFontSize);
                _local.Localise(this, lLegendHorizontalPos);
                _local.Localise(this, lLineColour);
                _local.Localise(this, lLineStyle);
                _local.Localise(this, lLineWidth);
                _local.Localise(this, lLinkedAxis);
                _local.Localise(this, lLowerLimit);
                _local.Localise(this, lMajorGrid);
                _local.Localise(this, lMajorTick);
                _local.Localise(this, lMinorGrid);
                _local.Localise(this, lMinorTick);
                _local.Localise(this, lPlotBackground);
                _local.Localise(this, lPlotBorder);
                _local.Localise(this, lPlotTitleColour);
                _local.Localise(this, lScooterBackground);
                _local.Localise(this, lScooterIntersectVisible);
                _local.Localise(this, lScooterLabel);
                _local.Localise(this, lScooterLabelColour);
                _local.Localise(this, lScooterLabelFont);
                _local.Localise(this, lScooterLineColour);
                _local.Localise(this, lScooterLineStyle);
                _local.Localise(this, lScooterLineWidth);
                _local.Localise(this, lScooterTicksVisible);
                _local.Localise(this, lScooterType);
                _local.Localise(this, lShowInLegend);
                _local.Localise(this, lSubtitleColour);
                _local.Localise(this, lSubtitleFont);
                _local.Localise(this, lSubtitleFontSize);
                _local.Localise(this, lSubtitleText);
                _local.Localise(this, lSymbolColour);
                _local.Localise(this, lSymbolScale);
                _local.Localise(this, lSymbolStyle);
                _local.Localise(this, lTGColour);
                _local.Localise(this, lTGVisible);
                _local.Localise(this, lTitleColour);
                _local.Localise(this, lTitleFont);
                _local.Localise(this, lTitleFontSize);
                _local.Localise(this, lTitlePosition);
                _local.Localise(this, lTitleText);
                _local.Localise(this, lUpperLimit);
                _local.Localise(this, rbLegendBottomCentre);
                _local.Localise(this, rbLegendBottomLeft);
                _local.Localise(this, rbLegendBottomRight);
                _local.Localise(this, rbLegendFloat);
                _local.Localise(this, rbLegendLeft);
                _local.Localise(this, rbLegendRight);
                _local.Localise(this, rbLegendTopLeft);
                _local.Localise(this, rbTitleBottomCentre);
                _local.Localise(this, rbTitleBottomLeft);
                _local.Localise(this, rbTitleBottomRight);
                _local.Localise(this, rbTitleLeftBottom);
                _local.Localise(this, rbTitleLeftMiddle);
                _local.Localise(this, rbTitleLeftTop);
                _local.Localise(this, rbTitleNone);
                _local.Localise(this, rbTitleRightBottom);
                _local.Localise(this, rbTitleRightMiddle);
                _local.Localise(this, rbTitleRightTop);
                _local.Localise(this, rbTitleTopCentre);
                _local.Localise(this, rbTitleTopLeft);
                _local.Localise(this, rbTitleTopRight);
                _local.Localise(this, rbTopLegendCentre);
                _local.Localise(this, rbTopLegendRight);
            }
        }

        PlotCtrl PlotControl
        {
            get { return _plotControl; }

            set
            {
                // The field is stored before anything is read, so ApplyChanges still reaches the
                // plot control even when this value is null.
                _plotControl = value;
                if (_plotControl != null)
                {
                    // The dialog starts from the plot's current background brush.
                    bPlotBackgroundColour.SelectedBrush = _plotControl.Plot.BackgroundColour;
                    // The border is shown with four significant digits in the current culture. For
                    // example, 2.5 shows as "2.5", while 12345.6 shows as "1.235E+04".
                    // ApplyChanges parses the text back with double.Parse, which accepts the
                    // exponent form but throws on text that is not a number.
                    tbPlotBorder.Text = _plotControl.PlotBorder.ToString("G4", CultureInfo.CurrentCulture);
                }
            }
        }

        IGraphLayout GraphLayout
        {
            get { return _graphLayout; }

            set
            {
                // The field must be assigned before the list selections below are made, because
                // their SelectionChanged handlers read _graphLayout.Graph.Axes.
                _graphLayout = value;
                if (_graphLayout != null)
                {
                    tbTitle.Text = _graphLayout.Graph.Title;
                    tbSubtitle.Text = _graphLayout.Graph.Subtitle;

                    // Each title position selects one radio button. Any value not listed,
                    // including None, falls to rbTitleNone, and ApplyChanges maps that button back
                    // to GraphTitlePosition.None.
                    switch (_graphLayout.TitlePosition)
                    {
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

                    // The legend counts as visible only when the position has at least one flag
                    // set and the NotVisible flag is clear.
                    cbLegendVisible.IsChecked = _graphLayout.LegendPosition != 0 && (_graphLayout.LegendPosition & GraphElementPosition.NotVisible) == 0;
                    // Floating takes priority over any horizontal or vertical flags that are also
                    // set.
                    if ((_graphLayout.LegendPosition & GraphElementPosition.Floating) == GraphElementPosition.Floating)
                    {
                        rbLegendFloat.IsChecked = true;
                    }
                    else
                    {
                        // Placement is decoded from the horizontal mask first and then the
                        // vertical mask. For example, Right|Middle checks rbLegendRight. If no
                        // horizontal flag is set, no legend radio is checked here.
                        switch (_graphLayout.LegendPosition & GraphElementPosition.HorizontalMask)
                        {
                            case GraphElementPosition.Left:
                                switch (_graphLayout.LegendPosition & GraphElementPosition.VerticalMask)
                                {
                                    case GraphElementPosition.Top: rbLegendTopLeft.IsChecked = true; break;
                                    case GraphElementPosition.Middle: rbLegendLeft.IsChecked = true; break;
                                    default: rbLegendBottomLeft.IsChecked = true; break;
                                }
                                break;
                            // Centre has no middle option, so Centre with Middle or Bottom shows
                            // as bottom centre.
                            case GraphElementPosition.Centre:
                                switch (_graphLayout.LegendPosition & GraphElementPosition.VerticalMask)
                                {
                                    case GraphElementPosition.Top: rbTopLegendCentre.IsChecked = true; break;
                                    default: rbLegendBottomCentre.IsChecked = true; break;
                                }
                                break;
                            case GraphElementPosition.Right:
                                switch (_graphLayout.LegendPosition & GraphElementPosition.VerticalMask)
                                {
                                    case GraphElementPosition.Top: rbTopLegendRight.IsChecked = true; break;
                                    case GraphElementPosition.Middle: rbLegendRight.IsChecked = true; break;
                                    default: rbLegendBottomRight.IsChecked = true; break;
                                }
                                break;
                        }
                    }
                    // Inside is independent of the placement radios and is read from its own flag,
                    // even when the legend is floating or hidden.
                    cbLegendInside.IsChecked = (_graphLayout.LegendPosition & GraphElementPosition.Inside) == GraphElementPosition.Inside;

                    // Font families are shown by their Source text. ApplyChanges builds a new
                    // FontFamily only when this text has changed.
                    cbFont.Text = _graphLayout.TitleFontFamily.Source;
                    cbFontSize.Text = _graphLayout.TitlePointSize.ToString(CultureInfo.CurrentCulture);
                    bPlotTitleColour.SelectedColour = _graphLayout.TitleColour;

                    cbSubtitleFont.Text = _graphLayout.SubtitleFontFamily.Source;
                    cbSubtitleFontSize.Text = _graphLayout.SubtitlePointSize.ToString(CultureInfo.CurrentCulture);
                    bSubtitleColour.SelectedColour = _graphLayout.SubtitleColour;

                    cbLegendFont.Text = _graphLayout.LegendFontFamily.Source;
                    cbLegendFontSize.Text = _graphLayout.LegendPointSize.ToString(CultureInfo.CurrentCulture);
                    bLegendColour.SelectedColour = _graphLayout.LegendColour;

                    // The enum value becomes the combo index directly; see the bar layout array in
                    // the constructor.
                    cbBarLayout.SelectedIndex = (int)_graphLayout.BarLayout;
                    bBackgroundColour.SelectedBrush = _graphLayout.BackgroundColour;

                    // Each style becomes a single check box. A weight other than Bold, such as
                    // SemiBold, loads unchecked, and ApplyChanges then writes null for it.
                    plotTitleFontWeight.IsChecked = IsFontBold(_graphLayout.TitleFontWeight);
                    plotTitleFontStyle.IsChecked = IsFontItalic(_graphLayout.TitleFontStyle);
                    plotTitleTextDecorations.IsChecked = IsFontUnderline(_graphLayout.TitleTextDecorations);
                    plotSubtitleFontWeight.IsChecked = IsFontBold(_graphLayout.SubtitleFontWeight);
                    plotSubtitleFontStyle.IsChecked = IsFontItalic(_graphLayout.SubtitleFontStyle);
                    plotSubtitleTextDecorations.IsChecked = IsFontUnderline(_graphLayout.SubtitleTextDecorations);
                    legendFontWeight.IsChecked = IsFontBold(_graphLayout.LegendFontWeight);
                    legendFontStyle.IsChecked = IsFontItalic(_graphLayout.LegendFontStyle);
                    legendTextDecorations.IsChecked = IsFontUnderline(_graphLayout.LegendTextDecorations);

                    // Takes a snapshot of every axis into a struct. The live axes are not touched
                    // again until ApplyChanges.
                    foreach (IGraphAxis graphAxis in _graphLayout.Graph.Axes.AxisCollection)
                    {
                        AxisProperties ap = new AxisProperties();
                        ap.Id = graphAxis.Id;
                        ap.AnnotatorType = graphAxis.AxisAnnotator.AnnotatorType;
                        ap.Title = graphAxis.Title;
                        ap.TitleFontFamily = graphAxis.TitleFontFamily;
                        ap.TitleFontSize = graphAxis.TitleFontSize;
                        ap.IsTitleFontBold = IsFontBold(graphAxis.TitleFontWeight);
                        ap.IsTitleFontItalic = IsFontItalic(graphAxis.TitleFontStyle);
                        ap.IsTitleFontUnderline = IsFontUnderline(graphAxis.TitleTextDecorations);
                        ap.LabelFontFamily = graphAxis.LabelFontFamily;
                        ap.LabelFontSize = graphAxis.LabelFontSize;
                        ap.IsLabelFontBold = IsFontBold(graphAxis.LabelFontWeight);
                        ap.IsLabelFontItalic = IsFontItalic(graphAxis.LabelFontStyle);
                        ap.IsLabelFontUnderline = IsFontUnderline(graphAxis.LabelTextDecorations);
                        ap.TitleVisible = graphAxis.GetVisualElementVisibility(PlotAxisVisualElements.Title);
                        ap.LabelsVisible = graphAxis.GetVisualElementVisibility(PlotAxisVisualElements.Labels);
                        ap.MajorTicksVisible = graphAxis.GetVisualElementVisibility(PlotAxisVisualElements.MajorTicks);
                        ap.MajorGridVisible = graphAxis.GetVisualElementVisibility(PlotAxisVisualElements.MajorGridLines);
                        ap.MinorTickVisible = graphAxis.GetVisualElementVisibility(PlotAxisVisualElements.MinorTicks);
                        ap.MinorGridVisible = graphAxis.GetVisualElementVisibility(PlotAxisVisualElements.MinorGridLines);
                        ap.EdgeVisible = graphAxis.GetVisualElementVisibility(PlotAxisVisualElements.Edge);
                        ap.TitleColour = graphAxis.GetVisualElementColour(PlotAxisVisualElements.Title);
                        ap.LabelColour = graphAxis.GetVisualElementColour(PlotAxisVisualElements.Labels);
                        ap.MajorTickColour = graphAxis.GetVisualElementColour(PlotAxisVisualElements.MajorTicks);
                        ap.MajorGridColour = graphAxis.GetVisualElementColour(PlotAxisVisualElements.MajorGridLines);
                        ap.MinorTickColour = graphAxis.GetVisualElementColour(PlotAxisVisualElements.MinorTicks);
                        ap.MinorGridColour = graphAxis.GetVisualElementColour(PlotAxisVisualElements.MinorGridLines);
                        ap.EdgeColour = graphAxis.GetVisualElementColour(PlotAxisVisualElements.Edge);
                        // An axis counts as manually scaled exactly when its scaling mode is None;
                        // ApplyChanges sets None for manual scaling and AutoMargin otherwise.
                        ap.ManuallyScale = graphAxis.Scaling == PlotAxisScaling.None;

                        bool invalid;
                        // The raw range doubles are converted into the axis's own value type and
                        // kept as objects. Their runtime type later decides whether
                        // ConvertTextToLimit parses the limit boxes as DateTime or as numbers.
                        ap.LowerLimit = PlotSupport.DoubleToValue(graphAxis, graphAxis.DataRange.Minimum.Value, out invalid);
                        ap.UpperLimit = PlotSupport.DoubleToValue(graphAxis, graphAxis.DataRange.Maximum.Value, out invalid);

                        // Dictionary.Add throws if two axes report the same Id, so ids must be
                        // unique within the graph.
                        _plotAxes.Add(graphAxis.Id, ap);
                    }

                    // The axis list shows the ids in dictionary enumeration order. Selecting index
                    // 0 fires lbAxes_SelectionChanged, which loads the first axis into the axis
                    // tab.
                    lbAxes.ItemsSource = _plotAxes.Keys;
                    lbAxes.SelectedIndex = 0;

                    foreach (IDataSeries dataSeries in _graphLayout.Graph.DataSeriesCollection)
                    {
                        DataSeriesProperties dp = new DataSeriesProperties();
                        dp.DataSeries = dataSeries;
                        // The dialog edits a modifiable clone of the fill brush, so previewing a
                        // colour does not alter the brush the graph is drawing with.
                        dp.FillBrush = dataSeries.FillBrush.CloneCurrentValue();
                        dp.Label = dataSeries.Label;
                        dp.LabelFontFamily = dataSeries.LabelFontFamily;
                        dp.IsLabelFontBold = IsFontBold(dataSeries.LabelFontWeight);
                        dp.IsLabelFontItalic = IsFontItalic(dataSeries.LabelFontStyle);
                        dp.IsLabelFontUnderline = IsFontUnderline(dataSeries.LabelTextDecorations);
                        dp.LineColour = dataSeries.LineColour;
                        dp.LineStyle = dataSeries.LineStyle;
                        dp.LineWidth = dataSeries.LineWidth;
                        dp.SymbolColour = dataSeries.SymbolColour;
                        dp.SymbolScale = dataSeries.SymbolScale;
                        dp.SymbolStyle = dataSeries.SymbolStyle;
                        dp.Visible = dataSeries.Visible;
                        dp.LineVisible = dataSeries.GetVisualElementVisibility(PlotSeriesVisualElements.Line);
                        dp.SymbolVisible = dataSeries.GetVisualElementVisibility(PlotSeriesVisualElements.Symbol);
                        dp.FillVisible = dataSeries.GetVisualElementVisibility(PlotSeriesVisualElements.Fill);
                        dp.LegendVisible = dataSeries.GetVisualElementVisibility(PlotSeriesVisualElements.Legend);
                        dp.PointLabelVisible = dataSeries.GetVisualElementVisibility(PlotSeriesVisualElements.Label);
                        dp.LineLabelStartVisible = dataSeries.GetVisualElementVisibility(PlotSeriesVisualElements.LineLabelStart);
                        dp.LineLabelEndVisible = dataSeries.GetVisualElementVisibility(PlotSeriesVisualElements.LineLabelEnd);
                        dp.HiLoTicksVisible = dataSeries.GetVisualElementVisibility(PlotSeriesVisualElements.HiLoTicks);
                        dp.HiLoLineVisible = dataSeries.GetVisualElementVisibility(PlotSeriesVisualElements.HiLoLine);

                        _dataSeries.Add(dp);
                    }

                    // Selecting index 0 runs lbDataSeries_SelectionChanged with no previous
                    // selection, so it only loads the first series.
                    lbDataSeries.ItemsSource = _dataSeries;
                    lbDataSeries.SelectedIndex = 0;
                    // With no series, the whole series group is disabled, and its controls are
                    // never read because nothing is selected.
                    gbDataSeries.IsEnabled = _dataSeries.Count > 0;

                    foreach (IGraphScooter graphScooter in _graphLayout.Graph.ScooterCollection)
                    {
                        // Scooters the user may not format are left out entirely, so ApplyChanges
                        // never writes to them.
                        if (graphScooter.UserCanFormat)
                        {
                            ScooterProperties sp = new ScooterProperties();
                            sp.Scooter = graphScooter;
                            sp.Visible = graphScooter.Visible;
                            sp.ScooterType = graphScooter.ScooterType;
                            sp.LabelText = graphScooter.Label;
                            sp.LabelColour = graphScooter.LabelColour;
                            sp.LabelFontFamily = graphScooter.LabelFontFamily;
                            sp.IsLabelFontBold = IsFontBold(graphScooter.LabelFontWeight);
                            sp.IsLabelFontItalic = IsFontItalic(graphScooter.LabelFontStyle);
                            sp.IsLabelFontUnderline = IsFontUnderline(graphScooter.LabelTextDecorations);
                            sp.LabelBackgroundColour = graphScooter.LabelBackground;
                            sp.LineStyle = graphScooter.LineStyle;
                            sp.LineWidth = graphScooter.LineWidth;
                            sp.LineColour = graphScooter.LineColour;
                            sp.LinkedAxisId = graphScooter.LinkedAxisId;
                            sp.ShowIntersectValues = graphScooter.ShowIntersectValues;
                            sp.ShowIntersectTicks = graphScooter.ShowIntersectTicks;

                            _scooters.Add(sp);
                        }
                    }

                    // The linked-axis combo offers the same ids as the axis list.
                    // UpdateSelectedScooter unboxes its selected item as a PlotAxisID.
                    cbLinkedAxis.ItemsSource = _plotAxes.Keys;

                    lbScooters.ItemsSource = _scooters;
                    // Selecting the first scooter fills the scooter controls through
                    // lbScooters_SelectionChanged.
                    lbScooters.SelectedIndex = 0;
                    gbScooterProperties.IsEnabled = _scooters.Count > 0;
                }
            }
        }

        /// <summary>
        /// Write-only property, set after GraphLayout so that _scooters is already filled when it
        /// searches for a match.
        /// </summary>
        PlotCanvasBase SelectedVisual
        {
            set
            {
                _selectedVisual = value;

                // Only scooter visuals change the opening state; any other visual, or null, leaves
                // the first tab and the first list entries selected.
                GraphScooterVisual scooterVisual = _selectedVisual as GraphScooterVisual;
                if (scooterVisual != null)
                {
                    tabControl1.SelectedItem = tiScooters;

                    // The match is by reference to the underlying scooter. Setting SelectedItem
                    // triggers lbScooters_SelectionChanged, which saves the scooter shown before
                    // and loads this one. If the scooter was filtered out as not formattable, the
                    // selection stays on the first entry.
                    for (int i = 0; i < _scooters.Count; i++)
                    {
                        ScooterProperties sp = _scooters[i];
                        if (sp.Scooter == scooterVisual.GraphScooter)
                        {
                            lbScooters.SelectedItem = sp;
                            break;
                        }
                    }
                }
            }
        }

        void bOK_Click(object sender, RoutedEventArgs e)
        {
            // Changes are applied before the result is set. If ApplyChanges throws, for example on
            // an unparsable border or font size, DialogResult is never set and the dialog stays
            // open.
            ApplyChanges();
            DialogResult = true;
        }

        /// <summary>
        /// Returns the ShowDialog result, which is true after OK. The properties are assigned in
        /// the order that their setters depend on.
        /// </summary>
        public static bool? ShowProperties(PlotCtrl plotControl, IGraphLayout graphLayout, PlotCanvasBase selectedVisual)
        {
            PlotPropertiesDlg dlg = new PlotPropertiesDlg();
            // Window.GetWindow can fail for a control that is not hosted in a WPF window, so any
            // exception simply leaves the dialog without an owner.
            try
            {
                dlg.Owner = Window.GetWindow(plotControl);
            }
            catch
            {
                dlg.Owner = null;
            }

            // Without an owner the dialog is placed manually at the plot's top-left corner in
            // screen coordinates. PointToScreen throws InvalidOperationException if the control is
            // not connected to a presentation source.
            if (dlg.Owner == null)
            {
                dlg.WindowStartupLocation = WindowStartupLocation.Manual;
                Point p = plotControl.PointToScreen(new Point(0, 0));
                dlg.Left = p.X;
                dlg.Top = p.Y;
            }

            dlg.PlotControl = plotControl;
            dlg.GraphLayout = graphLayout;
            dlg.SelectedVisual = selectedVisual;
            return dlg.ShowDialog();
        }

        void lbAxes_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The save must come first. Loading first would overwrite the newly selected axis's
            // copy with the old axis's controls, and the old axis's edits would be lost.
            UpdatedSelectedAxisProperties();
            SetSelectedAxisProperties();
        }

        void SetSelectedAxisProperties()
        {
            // Unboxes the selected id, so this needs a selection; when the GraphLayout setter
            // selects index 0, that holds whenever at least one axis exists.
            _selectedAxisId = (PlotAxisID)lbAxes.SelectedItem;
            AxisProperties ap = _plotAxes[_selectedAxisId];
            IGraphAxis graphAxis = _graphLayout.Graph.Axes.GetAxis(_selectedAxisId);

            // Starts from the annotators registered as valid for this axis and then narrows the
            // list further.
            Dictionary<string, Type> annotatorTypes = PlotSupport.GetValidRegisteredAxisAnnotators(graphAxis);
            // Probability is kept only if the axis already uses it or its data range lies strictly
            // between 0 and 1. For example, 0.05 to 0.95 keeps it, while 0 to 1 removes it because
            // the minimum is not above 0.
            if (ap.AnnotatorType != "Probability")
            {
                if (graphAxis.DataRange.Minimum.Value <= 0 || graphAxis.DataRange.Maximum.Value >= 1)
                {
                    annotatorTypes.Remove("Probability");
                }
            }

            // The combo lists annotator names, so the selected name is also the key that
            // ApplyChanges uses to look up the annotator type.
            cbAxisType.ItemsSource = annotatorTypes.Keys;
            cbAxisType.SelectedItem = ap.AnnotatorType;

            cbAxisTitleVisible.IsChecked = ap.TitleVisible;
            tbAxisTitle.Text = ap.Title;
            cbAxisTitleFont.Text = ap.TitleFontFamily.Source;
            axisTitleFontWeight.IsChecked = ap.IsTitleFontBold;
            axisTitleFontStyle.IsChecked = ap.IsTitleFontItalic;
            axisTitleTextDecorations.IsChecked = ap.IsTitleFontUnderline;

            cbAxisLabelsVisible.IsChecked = ap.LabelsVisible;
            cbAxisLabelFont.Text = ap.LabelFontFamily.Source;
            axisLabelFontWeight.IsChecked = ap.IsLabelFontBold;
            axisLabelFontStyle.IsChecked = ap.IsLabelFontItalic;
            axisLabelTextDecorations.IsChecked = ap.IsLabelFontUnderline;

            cbMajorTick.IsChecked = ap.MajorTicksVisible;
            cbMajorGrid.IsChecked = ap.MajorGridVisible;
            cbMinorTick.IsChecked = ap.MinorTickVisible;
            cbMinorGrid.IsChecked = ap.MinorGridVisible;
            cbEdge.IsChecked = ap.EdgeVisible;

            // A multi-axis whose children are laid out neither Overlaid nor Stacked disables all
            // seven colour buttons. The chained assignments copy one flag to every button, and
            // UpdatedSelectedAxisProperties tests the same condition before reading colours back.
            bMinorTickColour.IsEnabled = bEdgeColour.IsEnabled = graphAxis is IMultiGraphAxis == false
                || ((IMultiGraphAxis)graphAxis).ChildAxisLayout == ChildAxisLayout.Overlaid
                || ((IMultiGraphAxis)graphAxis).ChildAxisLayout == ChildAxisLayout.Stacked;
            bMajorTickColour.IsEnabled = bMinorTickColour.IsEnabled;
            bMinorGridColour.IsEnabled = bMajorTickColour.IsEnabled;
            bMajorGridColour.IsEnabled = bMinorGridColour.IsEnabled;
            bAxisLabelColour.IsEnabled = bMajorGridColour.IsEnabled;
            bAxisTitleColour.IsEnabled = bAxisLabelColour.IsEnabled;
            bAxisTitleColour.SelectedColour = ap.TitleColour;
            bAxisLabelColour.SelectedColour = ap.LabelColour;
            bMajorTickColour.SelectedColour = ap.MajorTickColour;
            bMajorGridColour.SelectedColour = ap.MajorGridColour;
            bMinorTickColour.SelectedColour = ap.MinorTickColour;
            bMinorGridColour.SelectedColour = ap.MinorGridColour;
            bEdgeColour.SelectedColour = ap.EdgeColour;

            // Manual limits can be edited only for a single axis that is not a text-label axis and
            // does not use the probability annotator.
            gbAxisScaling.IsEnabled = graphAxis is IMultiGraphAxis == false
                && graphAxis.DataType != PlotAxisDataType.TextLabel
                && ap.AnnotatorType != "Probability";
            cbManuallyScaleAxis.IsChecked = ap.ManuallyScale;
            // The Tag keeps the original limit object, so its runtime type, DateTime or number,
            // tells ConvertTextToLimit how to parse whatever the user types.
            tbLowerLimit.Tag = ap.LowerLimit;
            tbLowerLimit.Text = ap.LowerLimit.ToString();
            tbUpperLimit.Tag = ap.UpperLimit;
            tbUpperLimit.Text = ap.UpperLimit.ToString();
        }

        void UpdatedSelectedAxisProperties()
        {
            // Writes the axis tab's controls back into the selected axis's working copy.
            if (_selectedAxisId != PlotAxisID.Unknown)
            {
                AxisProperties ap = _plotAxes[_selectedAxisId];
                ap.Id = _selectedAxisId;
                // The annotator is taken from the combo's text rather than its selected item;
                // ApplyChanges uses it as the registry key.
                ap.AnnotatorType = (string)cbAxisType.Text;

                ap.TitleVisible = cbAxisTitleVisible.IsChecked == true;
                ap.Title = tbAxisTitle.Text;
                // A new FontFamily is built from the box text every time, whether or not the
                // family was changed.
                ap.TitleFontFamily = new FontFamily(cbAxisTitleFont.Text);
                ap.IsTitleFontBold = axisTitleFontWeight.IsChecked == true;
                ap.IsTitleFontItalic = axisTitleFontStyle.IsChecked == true;
                ap.IsTitleFontUnderline = axisTitleTextDecorations.IsChecked == true;

                ap.LabelsVisible = cbAxisLabelsVisible.IsChecked == true;
                ap.LabelFontFamily = new FontFamily(cbAxisLabelFont.Text);
                ap.IsLabelFontBold = axisLabelFontWeight.IsChecked == true;
                ap.IsLabelFontItalic = axisLabelFontStyle.IsChecked == true;
                ap.IsLabelFontUnderline = axisLabelTextDecorations.IsChecked == true;

                ap.MajorTicksVisible = cbMajorTick.IsChecked == true;
                ap.MajorGridVisible = cbMajorGrid.IsChecked == true;
                ap.MinorTickVisible = cbMinorTick.IsChecked == true;
                ap.MinorGridVisible = cbMinorGrid.IsChecked == true;
                ap.EdgeVisible = cbEdge.IsChecked == true;

                // Colours are copied back only under the same condition that enables the colour
                // buttons in SetSelectedAxisProperties. Otherwise the loaded colours are kept.
                IMultiGraphAxis multiAxis = _graphLayout.Graph.Axes.GetAxis(_selectedAxisId) as IMultiGraphAxis;
                if (multiAxis == null || multiAxis.ChildAxisLayout == ChildAxisLayout.Overlaid || multiAxis.ChildAxisLayout == ChildAxisLayout.Stacked)
                {
                    ap.TitleColour = bAxisTitleColour.SelectedColour;
                    ap.LabelColour = bAxisLabelColour.SelectedColour;
                    ap.MajorTickColour = bMajorTickColour.SelectedColour;
                    ap.MajorGridColour = bMajorGridColour.SelectedColour;
                    ap.MinorTickColour = bMinorTickColour.SelectedColour;
                    ap.MinorGridColour = bMinorGridColour.SelectedColour;
                    ap.EdgeColour = bEdgeColour.SelectedColour;
                }

                ap.ManuallyScale = cbManuallyScaleAxis.IsChecked == true;
                // Each limit is parsed according to the type of its loaded value; the current
                // value is kept as the fallback when parsing fails.
                ap.LowerLimit = ConvertTextToLimit(tbLowerLimit, tbLowerLimit.Tag.GetType(), ap.LowerLimit);
                ap.UpperLimit = ConvertTextToLimit(tbUpperLimit, tbUpperLimit.Tag.GetType(), ap.UpperLimit);

                // Stores the edited struct copy back into the dictionary; without this, every
                // change above would be discarded.
                _plotAxes[_selectedAxisId] = ap;
            }
        }

        /// <summary>
        /// Parses a limit box by the expected type. A DateTime type is converted with the current
        /// culture. Any other type becomes a double when TryParse succeeds, and otherwise the raw
        /// text is returned as a string. For example, "12.5" in a culture that uses '.' gives 12.5,
        /// while "abc" gives the string "abc".
        /// </summary>
        static object ConvertTextToLimit(TextBox textBox, Type type, object defaultLimit)
        {
            object limit;
            try
            {
                string text = textBox.Text;
                if (type == typeof(DateTime))
                {
                    // Convert.ToDateTime throws on text it cannot read, and that leads to the
                    // catch below.
                    limit = Convert.ToDateTime(text, CultureInfo.CurrentCulture);
                }
                else
                {
                    double value;
                    if (double.TryParse(text, out value))
                    {
                        limit = value;
                    }
                    else
                    {
                        // For numeric limits, text that fails to parse is returned unchanged as a
                        // string. The default value is not restored on this path.
                        limit = text;
                    }
                }
            }
            catch
            {
                // The box is reset to show the previous value, so what is displayed agrees with
                // what is returned. TryParse reports failure through its return value, so in
                // practice this catch is reached from the DateTime branch.
                textBox.Text = defaultLimit.ToString();
                limit = defaultLimit;
            }

            return limit;
        }

        void bApply_Click(object sender, RoutedEventArgs e)
        {
            // Unlike OK, Apply leaves the dialog open and redraws the plot at once. Later edits
            // are applied on top of the state written here.
            ApplyChanges();
            _plotControl.Refresh();
        }

        void ApplyChanges()
        {
            // Update the plot properties and the graph layout properties controlled by this dialog box.
            if (_plotControl != null)
            {
                _plotControl.Plot.BackgroundColour = bPlotBackgroundColour.SelectedBrush;
                // double.Parse in the current culture reverses the G4 formatting used on load, and
                // it throws on text that is not a number.
                _plotControl.PlotBorder = double.Parse(tbPlotBorder.Text, CultureInfo.CurrentCulture);
            }

            if (_graphLayout != null)
            {
                // The family is replaced only when its name text has changed, so an unchanged
                // title keeps the FontFamily instance it already has.
                if (_graphLayout.TitleFontFamily.Source != cbFont.Text)
                {
                    _graphLayout.TitleFontFamily = new FontFamily(cbFont.Text);
                }
                _graphLayout.TitleFontWeight = ConvertToFontWeight(plotTitleFontWeight.IsChecked);
                _graphLayout.TitleFontStyle = ConvertToFontStyle(plotTitleFontStyle.IsChecked);
                _graphLayout.TitleTextDecorations = ConvertToTextDecorations(plotTitleTextDecorations.IsChecked);
                _graphLayout.TitlePointSize = Convert.ToDouble(cbFontSize.Text, CultureInfo.CurrentCulture);
                _graphLayout.TitleColour = bPlotTitleColour.SelectedColour;

                if (_graphLayout.SubtitleFontFamily.Source != cbSubtitleFont.Text)
                {
                    _graphLayout.SubtitleFontFamily = new FontFamily(cbSubtitleFont.Text);
                }
                _graphLayout.SubtitleFontWeight = ConvertToFontWeight(plotSubtitleFontWeight.IsChecked);
                _graphLayout.SubtitleFontStyle = ConvertToFontStyle(plotSubtitleFontStyle.IsChecked);
                _graphLayout.SubtitleTextDecorations = ConvertToTextDecorations(plotSubtitleTextDecorations.IsChecked);
                _graphLayout.SubtitlePointSize = Convert.ToDouble(cbSubtitleFontSize.Text, CultureInfo.CurrentCulture);
                _graphLayout.SubtitleColour = bSubtitleColour.SelectedColour;

                if (_graphLayout.LegendFontFamily.Source != cbLegendFont.Text)
                {
                    _graphLayout.LegendFontFamily = new FontFamily(cbLegendFont.Text);
                }
                _graphLayout.LegendFontWeight = ConvertToFontWeight(legendFontWeight.IsChecked);
                _graphLayout.LegendFontStyle = ConvertToFontStyle(legendFontStyle.IsChecked);
                _graphLayout.LegendTextDecorations = ConvertToTextDecorations(legendTextDecorations.IsChecked);
                _graphLayout.LegendPointSize = Convert.ToDouble(cbLegendFontSize.Text, CultureInfo.CurrentCulture);
                _graphLayout.LegendColour = bLegendColour.SelectedColour;

                // When the legend is visible, the whole position is rebuilt from the radio buttons
                // and the Inside check box.
                if (cbLegendVisible.IsChecked == true)
                {
                    _graphLayout.LegendPosition &= GraphElementPosition.Left | GraphElementPosition.Centre | GraphElementPosition.Right | GraphElementPosition.Top | GraphElementPosition.Middle | GraphElementPosition.Bottom | GraphElementPosition.Inside | GraphElementPosition.Floating;

                    GraphElementPosition position;
                    // The radio buttons are tested in a fixed order, and the last branch catches
                    // both rbLegendBottomRight and the case where no button is checked.
                    if (rbLegendFloat.IsChecked == true)
                    {
                        position = GraphElementPosition.Floating;
                    }
                    else if (rbLegendTopLeft.IsChecked == true)
                    {
                        position = GraphElementPosition.Left | GraphElementPosition.Top;
                    }
                    else if (rbTopLegendCentre.IsChecked == true)
                    {
                        position = GraphElementPosition.Centre | GraphElementPosition.Top;
                    }
                    else if (rbTopLegendRight.IsChecked == true)
                    {
                        position = GraphElementPosition.Right | GraphElementPosition.Top;
                    }
                    else if (rbLegendLeft.IsChecked == true)
                    {
                        position = GraphElementPosition.Left | GraphElementPosition.Middle;
                    }
                    else if (rbLegendRight.IsChecked == true)
                    {
                        position = GraphElementPosition.Right | GraphElementPosition.Middle;
                    }
                    else if (rbLegendBottomLeft.IsChecked == true)
                    {
                        position = GraphElementPosition.Left | GraphElementPosition.Bottom;
                    }
                    else if (rbLegendBottomCentre.IsChecked == true)
                    {
                        position = GraphElementPosition.Centre | GraphElementPosition.Bottom;
                    }
                    else
                    {
                        position = GraphElementPosition.Right | GraphElementPosition.Bottom;
                    }

                    if (cbLegendInside.IsChecked == true)
                    {
                        // For example, top-left with Inside checked stores Left|Top|Inside, which
                        // the GraphLayout setter decodes back to the same two controls.
                        position |= GraphElementPosition.Inside;
                    }
                    _graphLayout.LegendPosition = position;
                }
                else
                {
                    // Hiding only adds NotVisible to the existing flags. The previous placement
                    // survives, so reopening the dialog shows the same placement radio with the
                    // visible box cleared; for example, Left|Top becomes Left|Top|NotVisible.
                    _graphLayout.LegendPosition |= GraphElementPosition.NotVisible;
                }

                // The title radio buttons map one to one onto the positions decoded in the
                // GraphLayout setter. The final else covers rbTitleNone.
                if (rbTitleTopLeft.IsChecked == true)
                {
                    _graphLayout.TitlePosition = GraphTitlePosition.TopLeft;
                }
                else if (rbTitleTopCentre.IsChecked == true)
                {
                    _graphLayout.TitlePosition = GraphTitlePosition.TopMiddle;
                }
                else if (rbTitleTopRight.IsChecked == true)
                {
                    _graphLayout.TitlePosition = GraphTitlePosition.TopRight;
                }
                else if (rbTitleBottomLeft.IsChecked == true)
                {
                    _graphLayout.TitlePosition = GraphTitlePosition.BottomLeft;
                }
                else if (rbTitleBottomCentre.IsChecked == true)
                {
                    _graphLayout.TitlePosition = GraphTitlePosition.BottomMiddle;
                }
                else if (rbTitleBottomRight.IsChecked == true)
                {
                    _graphLayout.TitlePosition = GraphTitlePosition.BottomRight;
                }
                else if (rbTitleLeftTop.IsChecked == true)
                {
                    _graphLayout.TitlePosition = GraphTitlePosition.LeftTop;
                }
                else if (rbTitleLeftMiddle.IsChecked == true)
                {
                    _graphLayout.TitlePosition = GraphTitlePosition.LeftMiddle;
                }
                else if (rbTitleLeftBottom.IsChecked == true)
                {
                    _graphLayout.TitlePosition = GraphTitlePosition.LeftBottom;
                }
                else if (rbTitleRightTop.IsChecked == true)
                {
                    _graphLayout.TitlePosition = GraphTitlePosition.RightTop;
                }
                else if (rbTitleRightMiddle.IsChecked == true)
                {
                    _graphLayout.TitlePosition = GraphTitlePosition.RightMiddle;
                }
                else if (rbTitleRightBottom.IsChecked == true)
                {
                    _graphLayout.TitlePosition = GraphTitlePosition.RightBottom;
                }
                else
                {
                    _graphLayout.TitlePosition = GraphTitlePosition.None;
                }

                _graphLayout.Graph.Title = tbTitle.Text;
                _graphLayout.Graph.Subtitle = tbSubtitle.Text;

                // The combo index becomes the enum value directly, through the array order set in
                // the constructor.
                _graphLayout.BarLayout = (BarChartLayout)cbBarLayout.SelectedIndex;
                _graphLayout.BackgroundColour = bBackgroundColour.SelectedBrush;

                // The axis currently on screen may have unsaved edits, so it is stored first; the
                // loop below then sees every axis's latest state.
                UpdatedSelectedAxisProperties();
                foreach (AxisProperties ap in _plotAxes.Values)
                {
                    IGraphAxis graphAxis = _graphLayout.Graph.Axes.GetAxis(ap.Id);
                    // The annotator is recreated only when its type name changes. The instance is
                    // built from the type registered under that name.
                    if (graphAxis.AxisAnnotator.AnnotatorType != ap.AnnotatorType)
                    {
                        graphAxis.AxisAnnotator = Activator.CreateInstance((Type)PlotSupport.RegisteredAxisAnnotators[ap.AnnotatorType]) as IGraphAxisAnnotator;
                    }

                    graphAxis.Title = ap.Title;
                    graphAxis.TitleFontFamily = ap.TitleFontFamily;
                    // Font sizes are not edited in the dialog; they are written back exactly as
                    // they were loaded.
                    graphAxis.TitleFontSize = ap.TitleFontSize;
                    graphAxis.TitleFontWeight = ConvertToFontWeight(ap.IsTitleFontBold);
                    graphAxis.TitleFontStyle = ConvertToFontStyle(ap.IsTitleFontItalic);
                    graphAxis.TitleTextDecorations = ConvertToTextDecorations(ap.IsTitleFontUnderline);
                    graphAxis.LabelFontFamily = ap.LabelFontFamily;
                    graphAxis.LabelFontSize = ap.LabelFontSize;
                    graphAxis.LabelFontWeight = ConvertToFontWeight(ap.IsLabelFontBold);
                    graphAxis.LabelFontStyle = ConvertToFontStyle(ap.IsLabelFontItalic);
                    graphAxis.LabelTextDecorations = ConvertToTextDecorations(ap.IsLabelFontUnderline);
                    graphAxis.SetVisualElementVisibility(PlotAxisVisualElements.Title, ap.TitleVisible);
                    graphAxis.SetVisualElementVisibility(PlotAxisVisualElements.Labels, ap.LabelsVisible);
                    graphAxis.SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks, ap.MajorTicksVisible);
                    graphAxis.SetVisualElementVisibility(PlotAxisVisualElements.MajorGridLines, ap.MajorGridVisible);
                    graphAxis.SetVisualElementVisibility(PlotAxisVisualElements.MinorTicks, ap.MinorTickVisible);
                    graphAxis.SetVisualElementVisibility(PlotAxisVisualElements.MinorGridLines, ap.MinorGridVisible);
                    graphAxis.SetVisualElementVisibility(PlotAxisVisualElements.Edge, ap.EdgeVisible);
                    graphAxis.SetVisualElementColour(PlotAxisVisualElements.Title, ap.TitleColour);
                    graphAxis.SetVisualElementColour(PlotAxisVisualElements.Labels, ap.LabelColour);
                    graphAxis.SetVisualElementColour(PlotAxisVisualElements.MajorTicks, ap.MajorTickColour);
                    graphAxis.SetVisualElementColour(PlotAxisVisualElements.MajorGridLines, ap.MajorGridColour);
                    graphAxis.SetVisualElementColour(PlotAxisVisualElements.MinorTicks, ap.MinorTickColour);
                    graphAxis.SetVisualElementColour(PlotAxisVisualElements.MinorGridLines, ap.MinorGridColour);
                    graphAxis.SetVisualElementColour(PlotAxisVisualElements.Edge, ap.EdgeColour);

                    // The limits are used only for manually scaled, non-text axes. The scaling
                    // mode is set to None before the absolute range is applied.
                    if (graphAxis.DataType != PlotAxisDataType.TextLabel && ap.ManuallyScale)
                    {
                        bool invalid;
                        graphAxis.Scaling = PlotAxisScaling.None;
                        graphAxis.DataRange.SetAbsolute(
                            PlotSupport.ValueToDouble(graphAxis, ap.LowerLimit, out invalid),
                            PlotSupport.ValueToDouble(graphAxis, ap.UpperLimit, out invalid),
                            true);
                    }
                    else
                    {
                        // Every other axis, including a text-label axis, is set to AutoMargin,
                        // whatever scaling mode it had before the dialog opened.
                        graphAxis.Scaling = PlotAxisScaling.AutoMargin;
                    }
                }

                // Grab any changes to the axis limits and refresh the axis properties dictionary.
                foreach (IGraphAxis graphAxis in _graphLayout.Graph.Axes.AxisCollection)
                {
                    // Scaling or SetAbsolute may have changed the ranges, so the limits are read
                    // back and re-stored in each struct. Then SetSelectedAxisProperties redisplays
                    // the current axis, so after Apply the limit boxes show the limits actually in
                    // effect.
                    AxisProperties ap = _plotAxes[graphAxis.Id];
                    bool invalid;
                    ap.LowerLimit = PlotSupport.DoubleToValue(graphAxis, graphAxis.DataRange.Minimum.Value, out invalid);
                    ap.UpperLimit = PlotSupport.DoubleToValue(graphAxis, graphAxis.DataRange.Maximum.Value, out invalid);
                    _plotAxes[graphAxis.Id] = ap;
                }
                SetSelectedAxisProperties();

                // Saves the series currently shown before the collection is written out, so its
                // unsaved edits are included.
                UpdateSelectedDataSeries();
                foreach (DataSeriesProperties dp in _dataSeries)
                {
                    IDataSeries dataSeries = dp.DataSeries;
                    // The graph receives its own clone. The dialog's copy and the graph's brush
                    // stay separate, so later edits in the dialog do not reach the graph until the
                    // next apply.
                    dataSeries.FillBrush = dp.FillBrush.CloneCurrentValue();
                    dataSeries.Label = dp.Label;
                    dataSeries.LabelFontFamily = dp.LabelFontFamily;
                    dataSeries.LabelFontWeight = ConvertToFontWeight(dp.IsLabelFontBold);
                    dataSeries.LabelFontStyle = ConvertToFontStyle(dp.IsLabelFontItalic);
                    dataSeries.LabelTextDecorations = ConvertToTextDecorations(dp.IsLabelFontUnderline);
                    dataSeries.LineColour = dp.LineColour;
                    dataSeries.LineStyle = dp.LineStyle;
                    dataSeries.LineWidth = dp.LineWidth;
                    dataSeries.SymbolColour = dp.SymbolColour;
                    dataSeries.SymbolScale = dp.SymbolScale;
                    dataSeries.SymbolStyle = dp.SymbolStyle;
                    dataSeries.Visible = dp.Visible;
                    dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.Line, dp.LineVisible);
                    dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.Symbol, dp.SymbolVisible);
                    dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.Fill, dp.FillVisible);
                    dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.Legend, dp.LegendVisible);
                    dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.Label, dp.PointLabelVisible);
                    dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.LineLabelStart, dp.LineLabelStartVisible);
                    dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.LineLabelEnd, dp.LineLabelEndVisible);
                    dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.HiLoTicks, dp.HiLoTicksVisible); 
                    dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.HiLoLine, dp.HiLoLineVisible); 
                }

                // As with series, the scooter currently shown is saved first, and then every
                // listed scooter is written.
                UpdateSelectedScooter();
                foreach (ScooterProperties sp in _scooters)
                {
                    IGraphScooter graphScooter = sp.Scooter;
                    graphScooter.Visible = sp.Visible;
                    graphScooter.ScooterType = sp.ScooterType;
                    graphScooter.Label = sp.LabelText;
                    graphScooter.LabelColour = sp.LabelColour;
                    graphScooter.LabelFontFamily = sp.LabelFontFamily;
                    graphScooter.LabelFontWeight = ConvertToFontWeight(sp.IsLabelFontBold);
                    graphScooter.LabelFontStyle = ConvertToFontStyle(sp.IsLabelFontItalic);
                    graphScooter.LabelTextDecorations = ConvertToTextDecorations(sp.IsLabelFontUnderline);
                    graphScooter.LabelBackground = sp.LabelBackgroundColour;
                    graphScooter.LineStyle = sp.LineStyle;
                    graphScooter.LineWidth = sp.LineWidth;
                    graphScooter.LineColour = sp.LineColour;
                    graphScooter.LinkedAxisId = sp.LinkedAxisId;
                    graphScooter.ShowIntersectValues = sp.ShowIntersectValues;
                    graphScooter.ShowIntersectTicks = sp.ShowIntersectTicks;
                }
            }

            // Runs after all writes, from both OK and Apply. It goes through the PlotControl
            // property, which returns _plotControl.
            PlotControl.PerformPropertiesChanged();
        }

        /// <summary>
        /// Rejects a keystroke if the text it would produce is not a number. The typed text is
        /// inserted at the caret. The only style allowed is a decimal point, so a sign, a thousands
        /// separator or an exponent is refused. For example, "1" followed by "." passes in a
        /// culture that uses '.', but "-" is refused.
        /// </summary>
        void NumberTextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            TextBox textBox = sender as TextBox;

            string newText = textBox.Text.Substring(0, textBox.SelectionStart) + e.Text + textBox.Text.Substring(textBox.SelectionStart);

            double value;
            e.Handled = !double.TryParse(newText, NumberStyles.AllowDecimalPoint, CultureInfo.CurrentCulture, out value);
        }

        void lbDataSeries_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The previous series is saved first. The null check skips this on the first load,
            // when nothing was shown yet.
            if (_selectedDataSeriesProperties != null)
            {
                UpdateSelectedDataSeries();
            }

            // A cleared selection leaves the controls as they are but stops later saves from
            // writing to any series.
            if (lbDataSeries.SelectedItem == null)
            {
                _selectedDataSeriesProperties = null;
                return;
            }

            _selectedDataSeriesProperties = (DataSeriesProperties)lbDataSeries.SelectedItem;

            cbDataSeriesVisible.IsChecked = _selectedDataSeriesProperties.Visible;
            tbDataSeriesLabel.Text = _selectedDataSeriesProperties.Label;
            cbDataSeriesLabelFont.Text = _selectedDataSeriesProperties.LabelFontFamily.Source;
            seriesLabelFontWeight.IsChecked = _selectedDataSeriesProperties.IsLabelFontBold;
            seriesLabelFontStyle.IsChecked = _selectedDataSeriesProperties.IsLabelFontItalic;
            seriesLabelTextDecorations.IsChecked = _selectedDataSeriesProperties.IsLabelFontUnderline;
            cbShowInLegend.IsChecked = _selectedDataSeriesProperties.LegendVisible;
            // The line style enum value becomes the combo index directly, so the combo's items
            // must follow the enum's order.
            cbLineStyle.SelectedIndex = (int)_selectedDataSeriesProperties.LineStyle;
            tbLineWidth.Text = _selectedDataSeriesProperties.LineWidth.ToString("G4", CultureInfo.CurrentCulture);
            bLineColour.SelectedColour = _selectedDataSeriesProperties.LineColour;
            // Each supported symbol style, including four filled combinations, has a fixed combo
            // index. For example, Circle|Filled selects index 9. None and any unlisted combination
            // select index 0.
            switch (_selectedDataSeriesProperties.SymbolStyle)
            {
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
            tbSymbolScale.Text = _selectedDataSeriesProperties.SymbolScale.ToString("G4", CultureInfo.CurrentCulture);
            bSymbolColour.SelectedColour = _selectedDataSeriesProperties.SymbolColour;
            bFillColour.SelectedBrush = _selectedDataSeriesProperties.FillBrush;
            cbLineVisible.IsChecked = _selectedDataSeriesProperties.LineVisible;
            cbSymbolVisible.IsChecked = _selectedDataSeriesProperties.SymbolVisible;
            cbFillVisible.IsChecked = _selectedDataSeriesProperties.FillVisible;

            // The high-low options are enabled only for HiLo and HiLoAvg data sources. Their check
            // boxes are still loaded and saved for every series.
            gHiLoItems.IsEnabled = _selectedDataSeriesProperties.DataSeries.DataSourceType == PlotDataSourceType.HiLo ||
                _selectedDataSeriesProperties.DataSeries.DataSourceType == PlotDataSourceType.HiLoAvg;
            cbHiLoTicksVisible.IsChecked = _selectedDataSeriesProperties.HiLoTicksVisible;
            cbHiLoLineVisible.IsChecked = _selectedDataSeriesProperties.HiLoLineVisible;
        }

        /// <summary>
        /// Copies the series controls into the selected series's working copy. Callers are the
        /// selection handler and ApplyChanges, and the method does nothing when no series is
        /// selected.
        /// </summary>
        void UpdateSelectedDataSeries()
        {
            if (_selectedDataSeriesProperties ==null)
            {
                return;
            }
            _selectedDataSeriesProperties.Visible = cbDataSeriesVisible.IsChecked == true;
            _selectedDataSeriesProperties.Label = tbDataSeriesLabel.Text;
            // As with the title fonts, a new FontFamily is built only when the name text has
            // changed.
            if (_selectedDataSeriesProperties.LabelFontFamily.Source != cbDataSeriesLabelFont.Text)
            {
                _selectedDataSeriesProperties.LabelFontFamily = new FontFamily(cbDataSeriesLabelFont.Text);
            }
            _selectedDataSeriesProperties.IsLabelFontBold = seriesLabelFontWeight.IsChecked == true;
            _selectedDataSeriesProperties.IsLabelFontItalic = seriesLabelFontStyle.IsChecked == true;
            _selectedDataSeriesProperties.IsLabelFontUnderline = seriesLabelTextDecorations.IsChecked == true;
            _selectedDataSeriesProperties.LegendVisible = cbShowInLegend.IsChecked == true;
            _selectedDataSeriesProperties.LineStyle = (LineStyle)cbLineStyle.SelectedIndex;
            // Parsed with the current culture, matching the G4 formatting used on load. Example:
            // 1.5 shows as "1,5" under a comma-decimal culture and parses back to 1.5. An empty or
            // unparsable box keeps the previous value.
            double lineWidth;
            if (double.TryParse(tbLineWidth.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out lineWidth))
                _selectedDataSeriesProperties.LineWidth = lineWidth;
            _selectedDataSeriesProperties.LineColour = bLineColour.SelectedColour;
            // This is the reverse of the index table in lbDataSeries_SelectionChanged. A style
            // that was shown at index 0 because it was not listed is saved as SymbolStyle.None.
            switch (cbSymbolStyle.SelectedIndex)
            {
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
            double symbolScale;
            // The symbol scale uses the same culture parsing as the line width, so an unreadable
            // box keeps the previous scale.
            if (double.TryParse(tbSymbolScale.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out symbolScale))
                _selectedDataSeriesProperties.SymbolScale = symbolScale;
            _selectedDataSeriesProperties.SymbolColour = bSymbolColour.SelectedColour;
            _selectedDataSeriesProperties.FillBrush = bFillColour.SelectedBrush;
            _selectedDataSeriesProperties.LineVisible = cbLineVisible.IsChecked == true;
            _selectedDataSeriesProperties.SymbolVisible = cbSymbolVisible.IsChecked == true;
            _selectedDataSeriesProperties.FillVisible = cbFillVisible.IsChecked == true;
            _selectedDataSeriesProperties.HiLoTicksVisible = cbHiLoTicksVisible.IsChecked == true;
            _selectedDataSeriesProperties.HiLoLineVisible = cbHiLoLineVisible.IsChecked == true;
            // Refreshes the list entries so a changed label or visibility shows at once in the
            // series list.
            lbDataSeries.Items.Refresh();
        }

        void lbScooters_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The scooter shown before is saved first; the check skips this when no scooter was
            // shown yet.
            if (_selectedScooterProperties != null)
            {
                UpdateSelectedScooter();
            }

            if (lbScooters.SelectedItem == null)
            {
                _selectedScooterProperties = null;
                return;
            }

            _selectedScooterProperties = (ScooterProperties)lbScooters.SelectedItem;

            cbScooterVisible.IsChecked = _selectedScooterProperties.Visible;
            tbScooterLabel.Text = _selectedScooterProperties.LabelText;
            cbScooterLabelFont.Text = _selectedScooterProperties.LabelFontFamily.Source;
            scooterLabelFontWeight.IsChecked = _selectedScooterProperties.IsLabelFontBold;
            scooterLabelFontStyle.IsChecked = _selectedScooterProperties.IsLabelFontItalic;
            scooterLabelTextDecorations.IsChecked = _selectedScooterProperties.IsLabelFontUnderline;
            bScooterLabelColour.SelectedColour = _selectedScooterProperties.LabelColour;
            bScooterBackgroundColour.SelectedColour = _selectedScooterProperties.LabelBackgroundColour;
            cbScooterLineStyle.SelectedIndex = (int)_selectedScooterProperties.LineStyle;
            tbScooterLineWidth.Text = _selectedScooterProperties.LineWidth.ToString("G4", CultureInfo.CurrentCulture);
            bScooterLineColour.SelectedColour = _selectedScooterProperties.LineColour;
            // The scooter type enum becomes the combo index directly, using the constructor's
            // "Data", "Axis" order.
            cbScooterType.SelectedIndex = (int)_selectedScooterProperties.ScooterType;
            cbLinkedAxis.SelectedItem = _selectedScooterProperties.LinkedAxisId;
            cbScooterIntersectVisible.IsChecked = _selectedScooterProperties.ShowIntersectValues;
            cbScooterTicksVisible.IsChecked = _selectedScooterProperties.ShowIntersectTicks;

            // The scooter type and the linked axis can be changed only for scooters the user may
            // move.
            cbLinkedAxis.IsEnabled = cbScooterType.IsEnabled = _selectedScooterProperties.Scooter.UserMoveable;
            // Every listed scooter passed the UserCanFormat test when the list was built, so this
            // enables the group for each one, including after an empty list disabled it.
            gbScooterProperties.IsEnabled = _selectedScooterProperties.Scooter.UserCanFormat;
        }

        /// <summary>
        /// Copies the scooter controls into the selected scooter's working copy. Callers are the
        /// selection handler and ApplyChanges, and the method does nothing when no scooter is
        /// selected.
        /// </summary>
        void UpdateSelectedScooter()
        {
            if (_selectedScooterProperties == null)
            {
                return;
            }
            _selectedScooterProperties.Visible = cbScooterVisible.IsChecked == true;
            _selectedScooterProperties.LabelText = tbScooterLabel.Text;
            // Unlike the series label font, a new FontFamily is built every time, whether or not
            // the name changed.
            _selectedScooterProperties.LabelFontFamily = new FontFamily(cbScooterLabelFont.Text);
            _selectedScooterProperties.IsLabelFontBold = scooterLabelFontWeight.IsChecked == true;
            _selectedScooterProperties.IsLabelFontItalic = scooterLabelFontStyle.IsChecked == true;
            _selectedScooterProperties.IsLabelFontUnderline = scooterLabelTextDecorations.IsChecked == true;
            _selectedScooterProperties.LabelColour = bScooterLabelColour.SelectedColour;
            _selectedScooterProperties.LabelBackgroundColour = bScooterBackgroundColour.SelectedColour;
            _selectedScooterProperties.LineStyle = (LineStyle)cbScooterLineStyle.SelectedIndex;
            // Unlike the series widths, this uses double.Parse, which throws on text that is not a
            // number. An exception here also stops ApplyChanges before any scooter is written.
            _selectedScooterProperties.LineWidth = double.Parse(tbScooterLineWidth.Text, CultureInfo.CurrentCulture);
            _selectedScooterProperties.LineColour = bScooterLineColour.SelectedColour;
            _selectedScooterProperties.ScooterType = (ScooterType)cbScooterType.SelectedIndex;
            // Unboxes the linked axis id, so cbLinkedAxis must have a selection when a scooter is
            // saved.
            _selectedScooterProperties.LinkedAxisId = (PlotAxisID)cbLinkedAxis.SelectedItem;
            _selectedScooterProperties.ShowIntersectValues = cbScooterIntersectVisible.IsChecked == true;
            _selectedScooterProperties.ShowIntersectTicks = cbScooterTicksVisible.IsChecked == true;
            lbScooters.Items.Refresh();
        }

        /// <summary>
        /// A checked box becomes Bold. An unchecked or indeterminate box gives null, and that null
        /// is passed on to the graph element.
        /// </summary>
        static FontWeight? ConvertToFontWeight(bool? value)
        {
            if (value == true)
            {
                return FontWeights.Bold;
            }
            return null;
        }

        /// <summary>
        /// A checked box becomes Italic; anything else gives null.
        /// </summary>
        static FontStyle? ConvertToFontStyle(bool? value)
        {
            if (value == true)
            {
                return FontStyles.Italic;
            }
            return null;
        }

        /// <summary>
        /// A checked box gives the shared Underline collection; anything else gives null.
        /// </summary>
        static TextDecorationCollection ConvertToTextDecorations(bool? value)
        {
            if (value == true)
            {
                return TextDecorations.Underline;
            }
            return null;
        }

        /// <summary>
        /// Only an exact Bold weight counts; null and any other weight give false.
        /// </summary>
        static bool IsFontBold(FontWeight? fontWeight)
        {
            return fontWeight == FontWeights.Bold;
        }

        /// <summary>
        /// Only Italic counts; Oblique, Normal and null all give false.
        /// </summary>
        static bool IsFontItalic(FontStyle? fontStyle)
        {
            return fontStyle == FontStyles.Italic;
        }

        /// <summary>
        /// True only for exactly one decoration at the underline location.
        /// TextDecorations.Underline, as set by ConvertToTextDecorations, matches this, but
        /// underline combined with strikethrough gives false.
        /// </summary>
        static bool IsFontUnderline(TextDecorationCollection textDecorations)
        {
            return textDecorations != null && textDecorations.Count == 1
                && textDecorations[0].Location == TextDecorationLocation.Underline;
        }

        /// <summary>
        /// Snapshot of one axis's editable settings. Because this is a struct, reading it from the
        /// dictionary yields a copy, and every update must be stored back by key.
        /// </summary>
        internal struct AxisProperties
        {
            /// <summary>
            /// Key back to the live axis; ApplyChanges uses it to fetch the axis through GetAxis.
            /// </summary>
            internal PlotAxisID Id;
            /// <summary>
            /// Registered annotator name; ApplyChanges uses it to look up the type to instantiate.
            /// </summary>
            internal string AnnotatorType;
            internal string Title;
            internal bool TitleVisible;
            internal FontFamily TitleFontFamily;
            internal double TitleFontSize;
            internal bool IsTitleFontBold;
            internal bool IsTitleFontItalic;
            internal bool IsTitleFontUnderline;
            internal bool LabelsVisible;
            internal FontFamily LabelFontFamily;
            internal double LabelFontSize;
            internal bool IsLabelFontBold;
            internal bool IsLabelFontItalic;
            internal bool IsLabelFontUnderline;
            internal bool MajorTicksVisible;
            internal bool MajorGridVisible;
            internal bool MinorTickVisible;
            internal bool MinorGridVisible;
            internal bool EdgeVisible;
            internal Color TitleColour;
            internal Color LabelColour;
            internal Color MajorTickColour;
            internal Color MajorGridColour;
            internal Color MinorTickColour;
            internal Color MinorGridColour;
            internal Color EdgeColour;
            /// <summary>
            /// True when the axis is loaded or edited with scaling mode None; ApplyChanges uses the
            /// limits below only when this is set.
            /// </summary>
            internal bool ManuallyScale;
            /// <summary>
            /// Holds the axis's own value type as returned by DoubleToValue, or a double or raw
            /// string after editing; ValueToDouble turns it back into a range double.
            /// </summary>
            internal object LowerLimit;
            internal object UpperLimit;
        }
    }
}
