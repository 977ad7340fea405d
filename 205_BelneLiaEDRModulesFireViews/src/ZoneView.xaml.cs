/*
 * Shows the surface results of one furnace zone, chosen by the number passed to the constructor,
 * in a row-oriented results grid and two bound value blocks, and can print that grid. The
 * constructor stores the zone number and subscribes to size and data context changes. When a
 * FixedReportViewModel becomes the data context, OnDataContextChanged describes each grid row by
 * result key, ties every row to the zone number, and hands the rows to a new grid view model.
 * PrintElements reuses the same grid and reads a stream-name array from that view model for its
 * title.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for ZoneView.xaml
    /// </summary>
    public partial class ZoneView : EDR.Infrastructure.CommonControls.EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        /// <summary>
        /// Zone number used as the DataSet of every grid row, in the print title and as the @
        /// suffix of the block binding keys; readonly, so all three stay in step for the view's
        /// lifetime.
        /// </summary>
        readonly short m_streamNum;

        public ZoneView(short streamNum)
        {
            // Assigned before the event handlers are hooked, so the data context handler always
            // sees the zone number.
            m_streamNum = streamNum;

            InitializeComponent();
            SizeChanged += Resize;
            // The grid and blocks are filled only here, so the view stays empty until a data
            // context is assigned.
            DataContextChanged += OnDataContextChanged;
        }

        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }

        #region Printing Functionality
        /// <summary>
        /// Prints the view elements on the specified fixed document
        /// </summary>
        /// <param name="fixedDocument">The fixed document to which the view elements are printed</param>
        /// <param name="paperSize">size of paper </param>        
        /// <param name="printableArea">printable area within the paper print marginal area.</param>
        /// <param name="margin">print margin</param>
        /// <param name="landscape">landscape or portrait</param>                
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // Elements, captions and extraInfo are parallel lists: entry i of each describes the
            // same printed element, so they must keep equal lengths.
            List<FrameworkElement> FrameworkElements = new();

            FrameworkElements.Add(grdZoneDetails);
            List<string> captions = new();
            captions.Add(string.Empty);
            List<DataGridExtraInfo> extraInfo = new();
            // No frozen rows or columns and an empty label; DataGridName links this entry to the
            // grid it describes.
            DataGridExtraInfo extra = new()
            {
                Frozen = new FrozenInfo()
                {
                    FrozenRows = 0,
                    FrozenColumns = 0
                },
                DataGridName = grdZoneDetails.Name,
                Label = string.Empty
            };
            extraInfo.Add(extra);

            FixedReportViewModel fixedReportViewModel = DataContext as FixedReportViewModel;
            // Fallback text for the title when the data context is not a FixedReportViewModel.
            string units = "1";
            if (fixedReportViewModel != null)
            {
                // Always reads index 1 of the Strm_Name array, whatever the zone number.
                units = ((FormTabViewModelBase)fixedReportViewModel).App.Arrays["Strm_Name"].szValues[1];
            }

            // For zone 2 with the fallback text the title is "Zone 2 Details  : 1", with two
            // spaces before the colon.
            PrintHelper.PrintElements(FrameworkElements, captions, "Zone " + m_streamNum + " Details  : " + units, fixedDocument, paperSize, printableArea, margin, extraInfo);
        }
        #endregion

        /// <summary>
        /// SizeChanged handler; it only forwards to LoadPage.
        /// </summary>
        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }

        /// <summary>
        /// Occurs when the data context has changed.
        /// This is where the grid is setup and populated with data
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            FixedReportViewModel vmFixedReportViewModel = DataContext as FixedReportViewModel;
            if (vmFixedReportViewModel == null)
            {
                // A null or other data context returns early and leaves the grid and blocks as the
                // previous context set them.
                return;
            }

            EDRRowDataGridViewModelArgs args = new();
            // Passed by ref to every GetCaption call, so any value a call writes carries into the
            // next call.
            bool bIsCaptionText = true;

            #region Zone Details

            RowDataInfo zoneSurfaceLocationDataInfo = new()
            {
                Key = "Zsurface_Location"
            };
            // The "as string" cast gives a null header if the caption object is not a string.
            zoneSurfaceLocationDataInfo.Header = vmFixedReportViewModel.App.GetCaption(ref zoneSurfaceLocationDataInfo.Key, ref bIsCaptionText) as string;
            // Static-text cells are set only when the zone count is present, the firebox
            // calculation type is "2" and the zone count reaches this zone; otherwise only zone 1
            // gets them. With a count of "3" and type "2", zones 1 to 3 get static text and zone 4
            // keeps the default. Convert.ToInt16 throws on a non-numeric count.
            if (!string.IsNullOrEmpty(vmFixedReportViewModel.App.Scalars["FBzone_NumZones"].szValue) && vmFixedReportViewModel.App.Scalars["CalcType_Firebox"].szValue == "2")
            {
                if (Convert.ToInt16(vmFixedReportViewModel.App.Scalars["FBzone_NumZones"].szValue) >= m_streamNum)
                {
                    zoneSurfaceLocationDataInfo.ValueType = CellValueType.VMStaticText;
                }
            }
            else if (m_streamNum == 1)
            {
                zoneSurfaceLocationDataInfo.ValueType = CellValueType.VMStaticText;
            }

            zoneSurfaceLocationDataInfo.DataSet = m_streamNum;

            // Same static-text rule as the location row.
            RowDataInfo zoneSurfaceTypeDataInfo = new()
            {
                Key = "Zsurface_Type"
            };
            zoneSurfaceTypeDataInfo.Header = vmFixedReportViewModel.App.GetCaption(ref zoneSurfaceTypeDataInfo.Key, ref bIsCaptionText) as string;
            if (!string.IsNullOrEmpty(vmFixedReportViewModel.App.Scalars["FBzone_NumZones"].szValue) && vmFixedReportViewModel.App.Scalars["CalcType_Firebox"].szValue == "2")
            {
                if (Convert.ToInt16(vmFixedReportViewModel.App.Scalars["FBzone_NumZones"].szValue) >= m_streamNum)
                {
                    zoneSurfaceTypeDataInfo.ValueType = CellValueType.VMStaticText;
                }
            }
            else if (m_streamNum == 1)
            {
                zoneSurfaceTypeDataInfo.ValueType = CellValueType.VMStaticText;
            }

            zoneSurfaceTypeDataInfo.DataSet = m_streamNum;

            RowDataInfo zoneSurfaceIncidentHeatFluxDataInfo = new()
            {
                Key = "Zsurface_IncidentHeatFlux"
            };
            zoneSurfaceIncidentHeatFluxDataInfo.Header = vmFixedReportViewModel.App.GetCaption(ref zoneSurfaceIncidentHeatFluxDataInfo.Key, ref bIsCaptionText) as string;
            // Numeric rows take a read-only unit-of-measure view model from the view model's
            // string indexer; the "as" cast yields null for any other type.
            zoneSurfaceIncidentHeatFluxDataInfo.UOMViewModel = vmFixedReportViewModel["UomZsurface_IncidentHeatFlux|true|true"] as EDRReadOnlyUOMViewModel;
            zoneSurfaceIncidentHeatFluxDataInfo.DataSet = m_streamNum;

            RowDataInfo zoneSurfaceEffectiveTemperatureDataInfo = new()
            {
                Key = "Zsurface_EffectiveTemperature"
            };
            zoneSurfaceEffectiveTemperatureDataInfo.Header = vmFixedReportViewModel.App.GetCaption(ref zoneSurfaceEffectiveTemperatureDataInfo.Key, ref bIsCaptionText) as string;
            zoneSurfaceEffectiveTemperatureDataInfo.UOMViewModel = vmFixedReportViewModel["UomZsurface_EffectiveTemperature|true|true"] as EDRReadOnlyUOMViewModel;
            zoneSurfaceEffectiveTemperatureDataInfo.DataSet = m_streamNum;

            RowDataInfo zoneSurfaceEffectiveAreaDataInfo = new()
            {
                Key = "Zsurface_EffectiveArea"
            };
            zoneSurfaceEffectiveAreaDataInfo.Header = vmFixedReportViewModel.App.GetCaption(ref zoneSurfaceEffectiveAreaDataInfo.Key, ref bIsCaptionText) as string;
            zoneSurfaceEffectiveAreaDataInfo.UOMViewModel = vmFixedReportViewModel["UomZsurface_EffectiveArea|true|true"] as EDRReadOnlyUOMViewModel;
            zoneSurfaceEffectiveAreaDataInfo.DataSet = m_streamNum;

            RowDataInfo zoneSurfaceEffectiveEmissivityDataInfo = new()
            {
                Key = "Zsurface_EffectiveEmissivity"
            };
            zoneSurfaceEffectiveEmissivityDataInfo.Header = vmFixedReportViewModel.App.GetCaption(ref zoneSurfaceEffectiveEmissivityDataInfo.Key, ref bIsCaptionText) as string;
            zoneSurfaceEffectiveEmissivityDataInfo.UOMViewModel = vmFixedReportViewModel["UomZsurface_EffectiveEmissivity|true|true"] as EDRReadOnlyUOMViewModel;
            zoneSurfaceEffectiveEmissivityDataInfo.DataSet = m_streamNum;

            RowDataInfo zoneSurfaceBlackEmissivePowerDataInfo = new()
            {
                Key = "Zsurface_BlackEmissivePower"
            };
            zoneSurfaceBlackEmissivePowerDataInfo.Header = vmFixedReportViewModel.App.GetCaption(ref zoneSurfaceBlackEmissivePowerDataInfo.Key, ref bIsCaptionText) as string;
            zoneSurfaceBlackEmissivePowerDataInfo.UOMViewModel = vmFixedReportViewModel["UomZsurface_BlackEmissivePower|true|true"] as EDRReadOnlyUOMViewModel;
            zoneSurfaceBlackEmissivePowerDataInfo.DataSet = m_streamNum;

            // The order of these additions is the order of the rows in the grid.
            args.Info.Add(zoneSurfaceLocationDataInfo);
            args.Info.Add(zoneSurfaceTypeDataInfo);
            args.Info.Add(zoneSurfaceIncidentHeatFluxDataInfo);
            args.Info.Add(zoneSurfaceEffectiveTemperatureDataInfo);
            args.Info.Add(zoneSurfaceEffectiveAreaDataInfo);
            args.Info.Add(zoneSurfaceEffectiveEmissivityDataInfo);
            args.Info.Add(zoneSurfaceBlackEmissivePowerDataInfo);
            args.App = vmFixedReportViewModel.App;
            if (!string.IsNullOrEmpty(vmFixedReportViewModel.App.Scalars["FBzone_NumZones"].szValue) && vmFixedReportViewModel.App.Scalars["CalcType_Firebox"].szValue == "2")
            {
                // Here the location result array holds the entries of all zones together, so its
                // size is divided by the zone count: 18 entries and 3 zones give 6 records per
                // zone. Integer division drops any remainder.
                args.TotalRecords = vmFixedReportViewModel.App.ResultArrays[zoneSurfaceLocationDataInfo.Key].GetSize() / Convert.ToInt16(vmFixedReportViewModel.App.Scalars["Fbzone_NumZones"].szValue);
            }
            else
            {
                // Without that zone setup the whole array belongs to this view.
                args.TotalRecords = vmFixedReportViewModel.App.ResultArrays[zoneSurfaceLocationDataInfo.Key].GetSize();
            }

            // Width of each value column and of the row header column.
            args.Width = 75;
            args.HeaderCaptionWidth = 235;
            // Splitting on a comma alone leaves a leading space on headers two to six, for example
            // " Surface 2".
            List<string> columnHeaders = new(System.Text.RegularExpressions.Regex.Split("Surface 1, Surface 2, Surface 3, Surface 4, Surface 5, Surface 6", ","));
            args.ColumnHeaders = columnHeaders;
            args.ColumnHeaderHeight = 25;
            args.TabViewModel = vmFixedReportViewModel;
            // A new grid view model is built on every qualifying data context change, replacing
            // the previous rows.
            grdZoneDetails.DataContext = new EDRResultsRowDataGridViewModel(args);
            #endregion

            // The block's data context comes from the inherited view model's indexer: the value
            // key carries the zone number after @, the unit key keeps a bare @, and the same flags
            // as the grid rows follow.
            BlockZone_HeatReleaseFraction.SetBinding(FrameworkElement.DataContextProperty, "[BlockZone_HeatReleaseFraction@" + m_streamNum + "|UomZone_HeatReleaseFraction@|true|true]");
            // The automation id binding uses the value key plus zone number as its path.
            BlockZone_HeatReleaseFraction.SetBinding(AutomationProperties.AutomationIdProperty, "BlockZone_HeatReleaseFraction@" + m_streamNum);

            // Same pattern for the gas temperature block.
            BlockZone_GasTemperature.SetBinding(FrameworkElement.DataContextProperty, "[BlockZone_GasTemperature@" + m_streamNum + "|UomZone_GasTemperature@|true|true]");
            BlockZone_GasTemperature.SetBinding(AutomationProperties.AutomationIdProperty, "BlockZone_GasTemperature@" + m_streamNum);
        }
    }
}
