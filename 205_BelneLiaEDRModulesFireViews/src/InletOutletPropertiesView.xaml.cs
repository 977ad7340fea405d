/*
 * Shows a fixed, read-only results table of inlet and outlet stream properties, and prints it.
 * When the view's DataContext becomes a FixedReportViewModel, OnDataContextChanged builds a row
 * description for the stream name and for liquid and vapour properties, each paired as inlet and
 * outlet. It then installs a fresh EDRResultsRowDataGridViewModel on
 * grdStreamOverviewInletOutletProperties. PrintElements later hands that same grid to PrintHelper
 * with a page title and no frozen rows or columns, so a printout shows whatever the last
 * data-context change produced.
 */
using System;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;


namespace BelneLia.EDR.Modules.FireViews
{
    public partial class InletOutletPropertiesView:EDRTabPage,IEDRPrintable
    {
       
        public InletOutletPropertiesView()
        {
            InitializeComponent();
            // Both handlers are attached after InitializeComponent, so
            // grdStreamOverviewInletOutletProperties, which the data-context handler writes to,
            // already exists when either event fires.
            SizeChanged += Resize;
            DataContextChanged += OnDataContextChanged;
        }
        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }

        /// <summary>
        /// Prints the elements. 
        /// </summary>
        /// <param name="fixedDocument">The fixed document.</param>
        /// <param name="paperSize">Size of the paper.</param>
        /// <param name="printableArea">The printable area.</param>
        /// <param name="margin">The margin.</param>
        /// <param name="landscape">if set to <c>true</c> [landscape].</param>
        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize,
                                  Rect printableArea, Thickness? margin, bool landscape)
        {
            // The three lists passed to PrintHelper describe one grid: the grid element itself,
            // one empty subheading beside it, and one DataGridExtraInfo that names the grid and
            // freezes nothing.
            var dataGrids = new List<FrameworkElement>();
            dataGrids.Add(grdStreamOverviewInletOutletProperties);
            var subHeddings = new List<string> { "" };

            var frozenPositions = new List<DataGridExtraInfo>();

            // DataGridName is read from the grid's Name at run time, which ties this entry to the
            // grid declared in markup; zero frozen rows and columns means nothing is held in place
            // across printed pages for it.
            var gridExtraInfol = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = grdStreamOverviewInletOutletProperties.Name,
                Label = string.Empty
            };
            frozenPositions.Add(gridExtraInfol);

            // The title string is passed literally. The grid is printed in whatever state its
            // current DataContext leaves it, so printing before OnDataContextChanged has run
            // prints the grid without the row model built there.
            PrintHelper.PrintElements(dataGrids, subHeddings, "Inlet+Outlet Properties", fixedDocument, paperSize, printableArea, margin, frozenPositions);
        }

        /// <summary>
        /// Resizes the specified sender.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }

        /// <summary>
        /// Called when [data context changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The as-cast yields null both for a cleared DataContext and for any other view-model
            // type. In either case the handler returns at once and leaves the grid's existing
            // DataContext as it was.
            var fixedReportViewModel = DataContext as FixedReportViewModel;
            if (fixedReportViewModel == null)
                return;

            var args = new EDRRowDataGridViewModelArgs();
            // The same variable is passed by ref to every GetCaption call, so any value one call
            // writes into it is what the next call receives. Nothing after the caption lookups
            // reads it.
            bool isFromResultsFile = true;
            // Only the name row is marked as text and carries no unit model. Each property row
            // below instead gets a unit view model looked up by a Uom-prefixed key, and the
            // as-cast leaves UOMViewModel null when that lookup returns some other type.
            var rowDataInfo0 = new RowDataInfo { Key = "Stream_Name", Header = fixedReportViewModel.App.GetCaption("Stream_Name", ref isFromResultsFile) as string, ValueType = CellValueType.Text };

            // Rows come in inlet/outlet pairs. The liquid pairs cover density, specific heat,
            // viscosity, thermal conductivity, surface tension and Prandtl number, and the vapour
            // pairs cover density, specific heat, viscosity, thermal conductivity and Prandtl
            // number. Each Key serves both as the caption key and as the stem of its Uom key, so
            // renaming a property means changing it in both strings.
            var rowDataInfo1 = new RowDataInfo { Key = "Stream_LiquidDensityIn", Header = fixedReportViewModel.App.GetCaption("Stream_LiquidDensityIn", ref isFromResultsFile) as string, UOMViewModel = fixedReportViewModel["UomStream_LiquidDensityIn|true|true"] as EDRReadOnlyUOMViewModel };
            var rowDataInfo2 = new RowDataInfo { Key = "Stream_LiquidDensityOut", Header = fixedReportViewModel.App.GetCaption("Stream_LiquidDensityOut", ref isFromResultsFile) as string, UOMViewModel = fixedReportViewModel["UomStream_LiquidDensityOut|true|true"] as EDRReadOnlyUOMViewModel };
            var rowDataInfo3 = new RowDataInfo { Key = "Stream_LiquidSpecificHeatIn", Header = fixedReportViewModel.App.GetCaption("Stream_LiquidSpecificHeatIn", ref isFromResultsFile) as string, UOMViewModel = fixedReportViewModel["UomStream_LiquidSpecificHeatIn|true|true"] as EDRReadOnlyUOMViewModel };
            var rowDataInfo4 = new RowDataInfo { Key = "Stream_LiquidSpecificHeatOut", Header = fixedReportViewModel.App.GetCaption("Stream_LiquidSpecificHeatOut", ref isFromResultsFile) as string, UOMViewModel = fixedReportViewModel["UomStream_LiquidSpecificHeatOut|true|true"] as EDRReadOnlyUOMViewModel };
            var rowDataInfo5 = new RowDataInfo { Key = "Stream_LiquidViscosityIn", Header = fixedReportViewModel.App.GetCaption("Stream_LiquidViscosityIn", ref isFromResultsFile) as string, UOMViewModel = fixedReportViewModel["UomStream_LiquidViscosityIn|true|true"] as EDRReadOnlyUOMViewModel };
            var rowDataInfo6 = new RowDataInfo { Key = "Stream_LiquidViscosityOut", Header = fixedReportViewModel.App.GetCaption("Stream_LiquidViscosityOut", ref isFromResultsFile) as string, UOMViewModel = fixedReportViewModel["UomStream_LiquidViscosityOut|true|true"] as EDRReadOnlyUOMViewModel };
            var rowDataInfo7 = new RowDataInfo { Key = "Stream_LiquidThermalCondIn", Header = fixedReportViewModel.App.GetCaption("Stream_LiquidThermalCondIn", ref isFromResultsFile) as string, UOMViewModel = fixedReportViewModel["UomStream_LiquidThermalCondIn|true|true"] as EDRReadOnlyUOMViewModel };
            var rowDataInfo8 = new RowDataInfo { Key = "Stream_LiquidThermalCondOut", Header = fixedReportViewModel.App.GetCaption("Stream_LiquidThermalCondOut", ref isFromResultsFile) as string, UOMViewModel = fixedReportViewModel["UomStream_LiquidThermalCondOut|true|true"] as EDRReadOnlyUOMViewModel };
            var rowDataInfo9 = new RowDataInfo { Key = "Stream_SurfaceTensionIn", Header = fixedReportViewModel.App.GetCaption("Stream_SurfaceTensionIn", ref isFromResultsFile) as string, UOMViewModel = fixedReportViewModel["UomStream_SurfaceTensionIn|true|true"] as EDRReadOnlyUOMViewModel };
            var rowDataInfo10 = new RowDataInfo { Key = "Stream_SurfaceTensionOut", Header = fixedReportViewModel.App.GetCaption("Stream_SurfaceTensionOut", ref isFromResultsFile) as string, UOMViewModel = fixedReportViewModel["UomStream_SurfaceTensionOut|true|true"] as EDRReadOnlyUOMViewModel };
            var rowDataInfo11 = new RowDataInfo { Key = "Stream_LiquidPrandtlNoIn", Header = fixedReportViewModel.App.GetCaption("Stream_LiquidPrandtlNoIn", ref isFromResultsFile) as string, UOMViewModel = fixedReportViewModel["UomStream_LiquidPrandtlNoIn|true|true"] as EDRReadOnlyUOMViewModel };
            var rowDataInfo12 = new RowDataInfo { Key = "Stream_LiquidPrandtlNoOut", Header = fixedReportViewModel.App.GetCaption("Stream_LiquidPrandtlNoOut", ref isFromResultsFile) as string, UOMViewModel = fixedReportViewModel["UomStream_LiquidPrandtlNoOut|true|true"] as EDRReadOnlyUOMViewModel };
            var rowDataInfo13 = new RowDataInfo { Key = "Stream_VaporDensityIn", Header = fixedReportViewModel.App.GetCaption("Stream_VaporDensityIn", ref isFromResultsFile) as string, UOMViewModel = fixedReportViewModel["UomStream_VaporDensityIn|true|true"] as EDRReadOnlyUOMViewModel };
            var rowDataInfo14 = new RowDataInfo { Key = "Stream_VaporDensityOut", Header = fixedReportViewModel.App.GetCaption("Stream_VaporDensityOut", ref isFromResultsFile) as string, UOMViewModel = fixedReportViewModel["UomStream_VaporDensityOut|true|true"] as EDRReadOnlyUOMViewModel };
            var rowDataInfo15 = new RowDataInfo { Key = "Stream_VaporSpecificHeatIn", Header = fixedReportViewModel.App.GetCaption("Stream_VaporSpecificHeatIn", ref isFromResultsFile) as string, UOMViewModel = fixedReportViewModel["UomStream_VaporSpecificHeatIn|true|true"] as EDRReadOnlyUOMViewModel };
            var rowDataInfo16 = new RowDataInfo { Key = "Stream_VaporSpecificHeatOut", Header = fixedReportViewModel.App.GetCaption("Stream_VaporSpecificHeatOut", ref isFromResultsFile) as string, UOMViewModel = fixedReportViewModel["UomStream_VaporSpecificHeatOut|true|true"] as EDRReadOnlyUOMViewModel };
            var rowDataInfo17 = new RowDataInfo { Key = "Stream_VaporViscosityIn", Header = fixedReportViewModel.App.GetCaption("Stream_VaporViscosityIn", ref isFromResultsFile) as string, UOMViewModel = fixedReportViewModel["UomStream_VaporViscosityIn|true|true"] as EDRReadOnlyUOMViewModel };
            var rowDataInfo18 = new RowDataInfo { Key = "Stream_VaporViscosityOut", Header = fixedReportViewModel.App.GetCaption("Stream_VaporViscosityOut", ref isFromResultsFile) as string, UOMViewModel = fixedReportViewModel["UomStream_VaporViscosityOut|true|true"] as EDRReadOnlyUOMViewModel };
            var rowDataInfo19 = new RowDataInfo { Key = "Stream_VaporThermalCondIn", Header = fixedReportViewModel.App.GetCaption("Stream_VaporThermalCondIn", ref isFromResultsFile) as string, UOMViewModel = fixedReportViewModel["UomStream_VaporThermalCondIn|true|true"] as EDRReadOnlyUOMViewModel };
            var rowDataInfo20 = new RowDataInfo { Key = "Stream_VaporThermalCondOut", Header = fixedReportViewModel.App.GetCaption("Stream_VaporThermalCondOut", ref isFromResultsFile) as string, UOMViewModel = fixedReportViewModel["UomStream_VaporThermalCondOut|true|true"] as EDRReadOnlyUOMViewModel };
            var rowDataInfo22 = new RowDataInfo { Key = "Stream_VaporPrandtlNoIn", Header = fixedReportViewModel.App.GetCaption("Stream_VaporPrandtlNoIn", ref isFromResultsFile) as string, UOMViewModel = fixedReportViewModel["UomStream_VaporPrandtlNoIn|true|true"] as EDRReadOnlyUOMViewModel };
            var rowDataInfo23 = new RowDataInfo { Key = "Stream_VaporPrandtlNoOut", Header = fixedReportViewModel.App.GetCaption("Stream_VaporPrandtlNoOut", ref isFromResultsFile) as string, UOMViewModel = fixedReportViewModel["UomStream_VaporPrandtlNoOut|true|true"] as EDRReadOnlyUOMViewModel };


            // The order of these Add calls sets the row order of the table: the name row first,
            // then the 22 property rows in the order they are added here, 23 rows in all.
            args.Info.Add(rowDataInfo0);

            args.Info.Add(rowDataInfo1);
            args.Info.Add(rowDataInfo2);
            args.Info.Add(rowDataInfo3);
            args.Info.Add(rowDataInfo4);
            args.Info.Add(rowDataInfo5);
            args.Info.Add(rowDataInfo6);
            args.Info.Add(rowDataInfo7);
            args.Info.Add(rowDataInfo8);
            args.Info.Add(rowDataInfo9);
            args.Info.Add(rowDataInfo10);
            args.Info.Add(rowDataInfo11);
            args.Info.Add(rowDataInfo12);
            args.Info.Add(rowDataInfo13);
            args.Info.Add(rowDataInfo14);
            args.Info.Add(rowDataInfo15);
            args.Info.Add(rowDataInfo16);
            args.Info.Add(rowDataInfo17);
            args.Info.Add(rowDataInfo18);
            args.Info.Add(rowDataInfo19);
            args.Info.Add(rowDataInfo20);
            args.Info.Add(rowDataInfo22);
            args.Info.Add(rowDataInfo23);

            args.App = fixedReportViewModel.App;
            // The record count comes only from the size of the array behind the liquid-density
            // inlet key, and this one value is what args carries for every row. For example, a
            // size of 3 gives TotalRecords of 3 even if another property's array holds more or
            // fewer entries.
            args.TotalRecords = fixedReportViewModel.App.ResultArrays[rowDataInfo1.Key].GetSize();
            // Width and HeaderCaptionWidth are fixed numbers set here once per data-context
            // change; they are not derived from the view's actual size.
            args.Width = 80;
            args.HeaderCaptionWidth = 250;

            // Splitting on ',' alone keeps the space after each comma, so every header after
            // "Stream 1" starts with a space. The list is fixed at ten entries whatever
            // TotalRecords turns out to be.
            args.ColumnHeaders = new List<string>("Stream 1, Stream 2, Stream 3, Stream 4, Stream 5, Stream 6, Stream 7, Stream 8, Stream 9, Stream 10".Split(','));

            args.ColumnHeaderHeight = 25;
            // TabViewModel gives the grid model the same FixedReportViewModel that supplied the
            // captions, the unit models and the result arrays above.
            args.TabViewModel = fixedReportViewModel;

            // A new grid view model replaces the previous one on each change to a
            // FixedReportViewModel, so rows, captions and units are rebuilt from scratch rather
            // than updated in place.
            grdStreamOverviewInletOutletProperties.DataContext = new EDRResultsRowDataGridViewModel(args);
        }
    }
}
