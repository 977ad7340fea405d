/*
 * Builds the tables and images for the common part of a column analysis report.
 * GetSectionPackingGeometry writes property/value/unit rows for a packing section, and
 * GetFeedDrawSummary lists every feed, product and pump-around stream stage by stage. Three nested
 * helpers hold state across calls. HydraulicTableColumnData gathers the cell texts and unit label
 * for one table column. StabilityDiagramProducer keeps a hidden hydraulic plots screen and renders
 * one stability diagram image per stage. UnitsHelper caches unit strings per quantity type and
 * formats SI values through SimulatorDataProvider until Reset clears it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;

using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;
using Microsoft.Practices.Unity;
using BelneLia.ColumnAnalysis.UserInterfaces.Screens;
using BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots;
using Image = System.Drawing.Image;
using Size = System.Windows.Size;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Report
{
    /// <summary>
    /// Provides the report data used to display the common part of the report
    /// </summary>
    public partial class CommonReportDataProvider : IReportDataProvider, IDisposable
    {
        #region Report Data Implementation


        /// <summary>
        /// Get the cell texts used to create the Packing Geometry table
        /// </summary>
        /// <param name="context">Specifies the current ColumnInternalsData and the Section Id</param>
        /// <returns>Cell texts consumed to create a sub table form packing geometry section.</returns>
        public DataTable GetSectionPackingGeometry(SectionContext context)
        {
            // When SectionInput is null the table comes back with no columns at all; the property,
            // value and unit headers are added only when there is section input.
            var dataTable = new DataTable();

            if (context.SectionInput != null)
            {
                dataTable.Columns.Add(Resources.Report_TableHeader_Property);
                dataTable.Columns.Add(Resources.Report_TableHeader_Value);
                dataTable.Columns.Add(ReportResources.Report_Unit);

                // Section input of any other type yields a table that has headers but no rows.
                var packingSectionData = context.SectionInput as CAPackingSectionData;

                if (packingSectionData != null)
                {
                    AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Packing_Geometry_PackingType, packingSectionData.PackingType);
                    AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Packing_Geometry_Vendor, packingSectionData.PackingVendor);
                    AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Packing_Geometry_SD, packingSectionData.Diameter);
                    AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Packing_Geometry_Material, packingSectionData.PackingMaterial);

                    // The packing size row is left out whenever IsEmpty reports the size as empty;
                    // every other row in this block is written unconditionally.
                    if (!packingSectionData.PackingSize.IsEmpty())
                    {
                        AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Packing_Geometry_PackingSize, packingSectionData.PackingSize);
                    }

                    AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Packing_Geometry_Dimension, packingSectionData.PackingDimension);

                    // An OldSulzerCorrelation value of exactly 1 turns on this packing factor row
                    // and the five Stichlmair rows below; any other value leaves all six out.
                    if (packingSectionData.OldSulzerCorrelation.Value == 1)
                    {
                        AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Packing_Geometry_PackingFactor, packingSectionData.PackingFactor);
                    }

                    // Exactly one height row is written: the packed height per stage when the
                    // height type is HETP, otherwise the whole section packed height.
                    if (packingSectionData.PackHeightType == PackHeightType.HETP)
                    {
                        AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Packing_Geometry_PackedHeightPerStage, packingSectionData.HETP);
                    }
                    else
                    {
                        AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Packing_Geometry_SectionPackedHeight, packingSectionData.PackingHeight);
                    }

                    if (packingSectionData.OldSulzerCorrelation.Value == 1)
                    {
                        AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Packing_Geometry_SurfaceArea, packingSectionData.StichlmairSurfaceArea);
                        AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Packing_Geometry_Void_fraction, packingSectionData.StichlmairVoidFraction);
                        AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Packing_FirstConstant, packingSectionData.StichlmairConstant_1);
                        AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Packing_SecondConstant, packingSectionData.StichlmairConstant_2);
                        AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Packing_ThirdConstant, packingSectionData.StichlmairConstant_3);
                    }
                }
            }

            return dataTable;
        }

        /// <summary>
        /// Get the cell texts used to create the Feed draw Summary table
        /// </summary>
        /// <param name="data">Specifies the ColumnInternalsData</param>
        /// <returns>Cell texts consumed to create a sub table form feed draw section.</returns>
        public DataTable GetFeedDrawSummary(ColumnInternalsData data)
        {
            // Missing data or an empty stage list gives null, not an empty table, so callers must
            // handle a null result.
            if (data == null)
            {
                return null;
            }

            if (data.Stages == null || data.Stages.Count == 0)
            {
                return null;
            }

            var dataTable = new DataTable();
            // The first column is headed by stage number under RensaVex and by stage under
            // other hosts.
            var hostApp = _unityContainer.Resolve<IHostApplicationInfo>();
            if (hostApp != null && hostApp.HostApplicationType == ApplicationType.RensaVex)
            {
                dataTable.Columns.Add(ReportResources.Report_Hydraulic_Detail_StageNumber);
            }
            else
            {
                dataTable.Columns.Add(ReportResources.Report_Hydraulic_Detail_Stage);
            }

            dataTable.Columns.Add(ReportResources.Report_Stream);
            dataTable.Columns.Add(ReportResources.Report_FeedDraw);

            var feeds = data.Feeds;
            var products = data.Products;
            var pumparounds = data.PumpArounds;

            // Stages are sorted by number, so rows come out in stage order whatever the list order
            // is. Within one stage the rows are feeds, then products, then pump-around liquid
            // returns, vapor returns and draws.
            foreach (var stage in data.Stages.OrderBy(p => p.StageNum.Value))
            {
                // feedDrawIndex counts the rows already written for this stage, so only the first
                // row carries the stage text and later rows get an empty first cell. For example,
                // a stage with two feeds and one draw gives three rows with the stage shown once.
                // A stage with no matching streams adds no rows.
                int feedDrawIndex = 0;

                if (feeds != null && feeds.Count > 0)
                {
                    foreach (var feed in feeds.Where(p => p.Stage.Value == stage.StageNum.Value))
                    {
                        AppendValuesIntoTable(dataTable,
                            feedDrawIndex == 0 ? GetDisplayStage(data, stage.StageNum.Value) : "",
                            feed.Name.Value,
                            "Feed");
                        feedDrawIndex++;
                    }
                }

                if (products != null && products.Count > 0)
                {
                    foreach (var product in products.Where(p => p.Stage.Value == stage.StageNum.Value))
                    {
                        AppendValuesIntoTable(dataTable,
                            feedDrawIndex == 0 ? GetDisplayStage(data, stage.StageNum.Value) : "",
                            product.Name.Value,
                            "Draw");
                        feedDrawIndex++;
                    }
                }

                if (pumparounds != null && pumparounds.Count > 0)
                {
                    // Pump-around stages are held as strings and compared with the stage number's
                    // ToString. Stage 5 matches "5" but not "05" or " 5". A pump-around whose
                    // return and vapor return are both on this stage appears twice.
                    foreach (var pumparound in pumparounds.Where(p => p.ReturnStage == stage.StageNum.Value.ToString()))
                    {
                        AppendValuesIntoTable(dataTable,
                            feedDrawIndex == 0 ? GetDisplayStage(data, stage.StageNum.Value) : "",
                            pumparound.Name,
                            "Feed");
                        feedDrawIndex++;
                    }

                    foreach (var pumparound in pumparounds.Where(p => p.VaporReturnStage == stage.StageNum.Value.ToString()))
                    {
                        AppendValuesIntoTable(dataTable,
                            feedDrawIndex == 0 ? GetDisplayStage(data, stage.StageNum.Value) : "",
                            pumparound.Name,
                            "Feed");
                        feedDrawIndex++;
                    }

                    // Pump-around draw stages are labelled "Draw"; both kinds of return above are
                    // labelled "Feed".
                    foreach (var pumparound in pumparounds.Where(p => p.DrawStage == stage.StageNum.Value.ToString()))
                    {
                        AppendValuesIntoTable(dataTable,
                            feedDrawIndex == 0 ? GetDisplayStage(data, stage.StageNum.Value) : "",
                            pumparound.Name,
                            "Draw");
                        feedDrawIndex++;
                    }
                }
            }

            return dataTable;
        }

        /// <summary>
        /// Collects the texts for one report column, together with a unit label taken from the
        /// first real variable that carries a quantity type.
        /// </summary>
        private class HydraulicTableColumnData
        {
            private readonly UnitsHelper _unitsHelper;
            private readonly List<string> _cellTextsList = new List<string>();
            /// <summary>
            /// The read-only wrapper is created lazily over the same list, so texts appended after
            /// the first read still show through it.
            /// </summary>
            private ReadOnlyCollection<string> _cellTexts;

            public ReadOnlyCollection<string> CellTexts
            {
                get
                {
                    if (_cellTexts == null)
                    {
                        _cellTexts = new ReadOnlyCollection<string>(_cellTextsList);
                    }

                    return _cellTexts;
                }
            }

            public string Header { get; private set; }

            public string Units { get; private set; }

            /// <summary>
            /// True once any text has been stored; variables skipped by the filters below do not
            /// count.
            /// </summary>
            public bool HasData
            {
                get
                {
                    return CellTexts.Count > 0;
                }
            }

            public HydraulicTableColumnData(string header, UnitsHelper unitsHelper)
            {
                Header = header;
                _unitsHelper = unitsHelper;
            }

            public void AppendCellText(CARealVariable variable)
            {
                // Real values that are null, NaN, or at or above 1e+35 add no cell, so this column
                // can end up shorter than its neighbours.
                if (variable != null && !double.IsNaN(variable.Value) && variable.Value < 1e+35)
                {
                    _cellTextsList.Add(_unitsHelper.GetDisplayText(variable));

                    // Units is set only once, from the first accepted variable with a quantity
                    // type; later variables of another quantity type do not change it.
                    if (string.IsNullOrEmpty(Units) && variable.QuantityType != QuantityTypeEnum.None)
                    {
                        Units = _unitsHelper.GetDisplayUnits(variable.QuantityType);
                    }
                }
            }

            public void AppendCellText(CAIntegerVariable variable)
            {
                // Integer values of zero or below are skipped, like null variables.
                if (variable != null && !double.IsNaN(variable.Value) && variable.Value > 0)
                {
                    _cellTextsList.Add(variable.Value.ToString());
                }
            }

            /// <summary>
            /// Text is appended unconditionally, so null or empty strings still take up a cell.
            /// </summary>
            public void AppendCellText(string text)
            {
                _cellTextsList.Add(text);
            }
        }

        /// <summary>
        /// Renders stability diagrams by driving an off-screen hydraulic plots screen, which is
        /// kept between calls for the same column data.
        /// </summary>
        private class StabilityDiagramProducer
        {
            /// <summary>
            /// Diagrams are rasterised at 600x600, while the screen itself is laid out at 1024x768.
            /// </summary>
            static readonly Size DefaultDiagramSize = new Size(600, 600);
            static readonly Size DefaultScreenSize = new Size(1024, 768);

            private readonly CommonReportDataProvider _rdpb;
            /// <summary>
            /// Records which column data object the screen was built for; it is compared by
            /// reference, not by content.
            /// </summary>
            private ColumnInternalsData _columnData;
            private HydraulicPlotsScreen _plotsScreen;

            public StabilityDiagramProducer(CommonReportDataProvider rdpb)
            {
                _rdpb = rdpb;
            }

            public IEnumerable<Image> GetStabilityDiagrams(SectionContext context)
            {
                // The screen is rebuilt only when a different ColumnInternalsData object arrives.
                // Calls with the same object reuse the existing screen even if the column or
                // option ids differ.
                if (!ReferenceEquals(_columnData, context.ColumnData))
                {
                    Initialize(context.ColumnId, context.OptionId, context.SectionId, context.ColumnData);
                    _columnData = context.ColumnData;
                }

                CASectionRange sectionRange = null;
                var dataContext = _plotsScreen.DataContext as HydraulicPlotsViewModel;
                var viewData = dataContext.HydraulicPlotsViewData as HydraulicPlotsViewData;
                // A section with no range in the view data gives null rather than an empty list.
                if (viewData.SectionsRange.TryGetValue(context.SectionId, out sectionRange))
                {
                    dataContext.ColPerformanceDiagramVM.Refresh();

                    var images = new List<Image>();
                    // The range ends may come in either order. Start 12 and end 8 both give stages
                    // 8 to 12, which produces five images.
                    int sectionStartStageNo = Math.Min(sectionRange.StartStageNumber, sectionRange.EndStageNumber);
                    int sectionEndStageNo = Math.Max(sectionRange.StartStageNumber, sectionRange.EndStageNumber);
                    for (int stageNumber = sectionStartStageNo; stageNumber <= sectionEndStageNo; stageNumber++)
                    {
                        // Setting CurrentStage is what selects the stage the diagram shows, so the
                        // element has to be built after this assignment for each stage.
                        viewData.CurrentStage = stageNumber;
                        Image image = CreateImageFromElement(CreateStabilityDiagramImageElement(), DefaultDiagramSize);
                        images.Add(image);
                    }
                    return images;
                }
                return null;
            }

            private FrameworkElement CreateStabilityDiagramImageElement()
            {
                // Layout is forced before wrapping because the screen is never displayed. The
                // VisualBrush then paints the current stabilityDiagram, scaled uniformly, into a
                // 600x600 border.
                this.UpdateScreenLayout();
                return new Border()
                {
                    Width = DefaultDiagramSize.Width,
                    Height = DefaultDiagramSize.Height,
                    Background = new VisualBrush(_plotsScreen.stabilityDiagram)
                    {
                        Stretch = Stretch.Uniform
                    }
                };
            }

            /// <summary>
            /// Initialize the hydraulic plots screen
            /// </summary>
            private void Initialize(string columnId, string optionId, string sectionId, ColumnInternalsData columnData)
            {
                // ForReport marks the screen as built for report output rather than for
                // interactive use.
                var plotsSubject = new HydraulicPlotsScreenSubject()
                {
                    ColumnKey = columnId,
                    ColumnOptionKey = optionId,
                    ForReport = true,
                };
                _plotsScreen = HydraulicPlotsScreenFactory.Default.CreateScreen(_rdpb._unityContainer, plotsSubject, null) as HydraulicPlotsScreen;
                // Invoking a no-op at DataBind priority returns only after the dispatcher has
                // processed queued work of that priority and above. This lets the new screen's
                // bindings settle before it is measured.
                _plotsScreen.Dispatcher.Invoke(() => { }, System.Windows.Threading.DispatcherPriority.DataBind);
            }

            private void UpdateScreenLayout()
            {
                // Measure, Arrange and UpdateLayout run in this order because an element that is
                // never shown gets no layout pass of its own.
                _plotsScreen.Measure(DefaultScreenSize);
                _plotsScreen.Arrange(new Rect(DefaultScreenSize));
                _plotsScreen.UpdateLayout();
            }

            /// <summary>
            /// Raises the closing and closed events on the screen and drops it along with the
            /// remembered column data, so the next diagram request builds a fresh screen.
            /// </summary>
            public void Reset()
            {
                if (_plotsScreen != null)
                {
                    _plotsScreen.RaiseClosing(new CancelEventArgs());
                    _plotsScreen.RaiseClosed(EventArgs.Empty);
                    _plotsScreen = null;
                }
                _columnData = null;
            }
        }

        /// <summary>
        /// Caches SI and display unit strings per quantity type, so each type is looked up from
        /// SimulatorDataProvider once until Reset.
        /// </summary>
        private class UnitsHelper
        {
            private readonly CommonReportDataProvider _rdpb;
            private readonly Dictionary<QuantityTypeEnum, string> _siUnits = new Dictionary<QuantityTypeEnum, string>();
            private readonly Dictionary<QuantityTypeEnum, string> _displayUnits = new Dictionary<QuantityTypeEnum, string>();

            public UnitsHelper(CommonReportDataProvider rdpb)
            {
                _rdpb = rdpb;
            }

            /// <summary>
            /// QuantityTypeEnum.None returns null without any lookup. Other types are fetched once
            /// and cached, and a null result from the provider is cached too.
            /// </summary>
            public string GetDisplayUnits(QuantityTypeEnum qt)
            {
                string value = null;

                if (qt != QuantityTypeEnum.None)
                {
                    if (!_displayUnits.TryGetValue(qt, out value))
                    {
                        value = _rdpb.SimulatorDataProvider.GetDisplayUnit(qt);
                        _displayUnits.Add(qt, value);
                    }
                }

                return value;
            }


            /// <summary>
            /// Works like GetDisplayUnits but uses the separate SI unit cache.
            /// </summary>
            public string GetSIUnits(QuantityTypeEnum qt)
            {
                string value = null;

                if (qt != QuantityTypeEnum.None)
                {
                    if (!_siUnits.TryGetValue(qt, out value))
                    {
                        value = _rdpb.SimulatorDataProvider.GetSIUnit(qt);
                        _siUnits.Add(qt, value);
                    }
                }

                return value;
            }


            /// <summary>
            /// A null variable gives an empty string; otherwise the variable's own quantity type
            /// drives conversion and formatting.
            /// </summary>
            public string GetDisplayText(CARealVariable variable)
            {
                var ret = string.Empty;
                if (variable != null)
                {
                    ret = GetDisplayText(variable.Value, variable.QuantityType);
                }

                return ret;
            }

            /// <summary>
            /// Formats the value using the caller's quantity type instead of the variable's own.
            /// </summary>
            public string GetDisplayText(CARealVariable variable, QuantityTypeEnum qt)
            {
                var ret = string.Empty;
                if (variable != null)
                {
                    ret = GetDisplayText(variable.Value, qt);
                }

                return ret;
            }

            /// <summary>
            /// Get display text of the variable, regarding the quantity.
            /// </summary>
            /// <param name="siValue">SI value of a variable object</param>
            /// <param name="qt">Quantity of a variable object</param>
            public string GetDisplayText(double siValue, QuantityTypeEnum qt)
            {
                // Values that IsEmpty treats as empty produce an empty string before any unit
                // lookup is made.
                if (siValue.IsEmpty())
                {
                    return string.Empty;
                }

                if (qt != QuantityTypeEnum.None)
                {
                    // check if the variable has units
                    string displayUnits = GetDisplayUnits(qt);
                    string siUnits = GetSIUnits(qt);

                    // The value is converted from its SI unit into the display unit of the same
                    // quantity type before it is formatted.
                    double convertedValue = _rdpb.SimulatorDataProvider.ConvertUnit(qt, siValue, siUnits, displayUnits);
                    // Host-specific formatting is attempted only when a container is present;
                    // without one the converted value goes straight to G6.
                    if (_rdpb._unityContainer != null)
                    {
                        var hostApp = _rdpb._unityContainer.Resolve<IHostApplicationInfo>();
                        // Only under RensaVex does the host's variable format set the number
                        // style; SignificantFigures is used as the precision digit for every
                        // style, e.g. 2 gives "E2", "F2" or "G2". Any other host, or a format type
                        // not listed, falls back to G6.
                        if (hostApp != null && hostApp.HostApplicationType == ApplicationType.RensaVex)
                        {
                            VariableFormat vf = _rdpb.SimulatorDataProvider.GetVariableFormat(qt);
                            if (vf != null)
                            {
                                if (vf.VariableFormatType == VariableFormatType.ScientificNotation)
                                {
                                    return convertedValue.ToString("E" + vf.SignificantFigures.ToString());
                                }

                                if (vf.VariableFormatType == VariableFormatType.FixedDecimalPoint)
                                {
                                    return convertedValue.ToString("F" + vf.SignificantFigures.ToString());
                                }

                                if (vf.VariableFormatType == VariableFormatType.SignificantFigures)
                                {
                                    return convertedValue.ToString("G" + vf.SignificantFigures.ToString());
                                }
                            }
                        }
                    }

                    // Default format, e.g. a converted 1234.56789 gives "1234.57".
                    return convertedValue.ToString("G6");
                }

                // Values without a quantity type are not converted and are formatted from the raw
                // SI value.
                return siValue.ToString("G6");
            }

            /// <summary>
            /// Empties both caches, so units changed in the simulator are fetched again on the next
            /// lookup.
            /// </summary>
            public void Reset()
            {
                _siUnits.Clear();
                _displayUnits.Clear();
            }
        }
        #endregion
    }
}
