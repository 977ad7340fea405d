/*
 * Shows per-nozzle distance results in a read-only grid with a super header above it, and prints
 * that grid. When the page's DataContext becomes a FixedReportViewModel, Create_grdbTeaISNozDist
 * builds twelve column descriptors and assigns a new EDRResultsColumnDataGridViewModel to the
 * grid. Each descriptor gets a caption looked up through vm.App, and most also get a unit view
 * model taken from vm. Assigning that view model raises the grid's own DataContextChanged, whose
 * handler ties every super header column to the width of the matching grid column. PrintElements
 * passes the same grid and super header to PrintHelper. LoadPage and UnloadPage have empty bodies,
 * so the size-change reload has no effect.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for NozzleDistancesView.xaml
    /// </summary>
    public partial class NozzleDistancesView : EDRTabPage, IEDRPrintable
    {
        /// <summary>
        /// The handlers are attached after InitializeComponent because the named grid does not
        /// exist before it. The grid handler must be attached before any page DataContext arrives,
        /// because building the grid view model is what fires it.
        /// </summary>
        public NozzleDistancesView()
        {
            InitializeComponent();
            // Each size change calls LoadPage, whose body is empty, so resizing changes nothing on
            // this page.
            SizeChanged += Resize;
            this.DataContextChanged += NozzleDistancesView_DataContextChanged;
            grdbTeaISNozDist.DataContextChanged += grdbTeaISNozDist_DataContextChanged;
        }

        #region IEDRPagableContent Members

        /// <summary>
        /// Loads the calculation page with multiple grids that share the same columns.
        /// </summary>
        public void LoadPage()
        {
        }

        /// <summary>
        /// Unloads the calculation page.
        /// </summary>
        public void UnloadPage()
        {
        }

        /// <summary>
        /// Prints all elements on the page.
        /// </summary>
        /// <param name="fixedDocument">The fixed document.</param>
        /// <param name="paperSize">The paper size.</param>
        /// <param name="printableArea">The printable area.</param>
        /// <param name="margin">The margin.</param>
        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize, System.Windows.Rect printableArea, System.Windows.Thickness? margin, bool landscape)
        {
            // items and headers are passed side by side: one element with one empty header.
            List<FrameworkElement> items = new List<FrameworkElement>();
            items.Add(this.grdbTeaISNozDist);

            List<string> headers = new List<string>();
            headers.Add(string.Empty);
            List<DataGridExtraInfo> infos = new List<DataGridExtraInfo>();
            // Only the grid gets extra print info, which is tied to it by its Name. FrozenColumns
            // = 1 marks the first grid column, the name column built first in
            // Create_grdbTeaISNozDist, as frozen. SuperHeaderGrid supplies the header grid that
            // belongs to this data grid.
            DataGridExtraInfo info = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo()
                {
                    FrozenRows = 0,
                    FrozenColumns = 1,
                },
                DataGridName = this.grdbTeaISNozDist.Name,
                Label = "",
                SuperHeaderGrid = this.SuperHeadergrdbTeaISNozDist
            };
            infos.Add(info);
            // The printed title is the TabCaptionDefault of the page's DataContext, read as a
            // FormTabViewModelBase.
            BelneLia.EDR.Infrastructure.PrintHelper.PrintElements(items, headers, (this.DataContext as BelneLia.EDR.Infrastructure.FormTabViewModelBase).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, infos);
        }
        #endregion

        /// <summary>
        /// Resizes the specified sender.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Resize(object sender, System.EventArgs e)
        {
            //Reload all of the controls.
            LoadPage();
        }

        /// <summary>
        /// Handles the DataContextChanged event of the NozzleDistancesView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        void NozzleDistancesView_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            // Any other DataContext, including null, leaves the grid as it is. Each new
            // FixedReportViewModel rebuilds the grid view model from scratch.
            var vm = this.DataContext as FixedReportViewModel;
            if (vm == null)
            {
                return;
            }

            this.Create_grdbTeaISNozDist(vm);
        }

        /// <summary>
        /// Creates the grd br tea is noz dist.
        /// </summary>
        /// <param name="vm">The vm.</param>
        private void Create_grdbTeaISNozDist(FixedReportViewModel vm)
        {
            ////create datagrid view model
            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();
            // args.Info collects the column descriptors, and the grid view model reads them from
            // args when it is constructed at the end of this method.
            var info = args.Info;
            // captionFlag is passed by ref to every GetCaption call and is never reset, so each
            // call starts from whatever value the previous call left in it.
            bool captionFlag = false;

            DataInfo nozName = new DataInfo();
            nozName.Key = "NozNameA-J";
            // Key is passed by ref, so GetCaption may rewrite it. The info.Add calls below read
            // the field after the lookup, not the literal. Because the result is cast with as, a
            // non-string caption leaves Header null.
            nozName.Header = vm.App.GetCaption(ref nozName.Key, ref captionFlag) as string;
            nozName.Width = 50;
            // Only the name and type columns set a ValueType and carry no unit view model. The
            // other ten columns set a UOMViewModel instead.
            nozName.ValueType = CellValueType.Text;
            nozName.DataType = ArrayDataType.OnlyOneVector;

            DataInfo nozType = new DataInfo();
            nozType.Key = "NozTypeAttVessA-O";
            nozType.Header = vm.App.GetCaption(ref nozType.Key, ref captionFlag) as string;
            nozType.Width = 100;
            nozType.ValueType = CellValueType.String;
            nozType.DataType = ArrayDataType.OnlyOneVector;

            DataInfo weldLegHeight = new DataInfo();
            weldLegHeight.Key = "NozWeldLegHtA-O";
            weldLegHeight.Header = vm.App.GetCaption(ref weldLegHeight.Key, ref captionFlag) as string;
            weldLegHeight.Width = 90;
            weldLegHeight.DataType = ArrayDataType.OnlyOneVector;
            // The unit view model is read from vm with a composite string key. If the returned
            // object is not an EDRReadOnlyUOMViewModel, the as cast leaves UOMViewModel null.
            weldLegHeight.UOMViewModel = vm["UomNozWeldLegHtA-O|false|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            DataInfo weldLegHeightRePad = new DataInfo();
            weldLegHeightRePad.Key = "NozWeldLegHtRePadA-O";
            weldLegHeightRePad.Header = vm.App.GetCaption(ref weldLegHeightRePad.Key, ref captionFlag) as string;
            weldLegHeightRePad.Width = 90;
            weldLegHeightRePad.DataType = ArrayDataType.OnlyOneVector;
            weldLegHeightRePad.UOMViewModel = vm["UomNozWeldLegHtRePadA-O|false|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            DataInfo weldLegIntProj = new DataInfo();
            weldLegIntProj.Key = "NozWeldLegIntProj";
            weldLegIntProj.Header = vm.App.GetCaption(ref weldLegIntProj.Key, ref captionFlag) as string;
            weldLegIntProj.Width = 90;
            weldLegIntProj.DataType = ArrayDataType.OnlyOneVector;
            weldLegIntProj.UOMViewModel = vm["UomNozWeldLegIntProj|false|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            DataInfo projInVessel = new DataInfo();
            projInVessel.Key = "NozProjInVessA-O";
            projInVessel.Header = vm.App.GetCaption(ref projInVessel.Key, ref captionFlag) as string;
            projInVessel.Width = 90;
            projInVessel.DataType = ArrayDataType.OnlyOneVector;
            projInVessel.UOMViewModel = vm["UomNozProjInVessA-O|false|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            DataInfo elevation = new DataInfo();
            elevation.Key = "NozElevA-O";
            elevation.Header = vm.App.GetCaption(ref elevation.Key, ref captionFlag) as string;
            elevation.Width = 90;
            elevation.DataType = ArrayDataType.OnlyOneVector;
            elevation.UOMViewModel = vm["UomNozElevA-O|false|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            DataInfo elevationUG40 = new DataInfo();
            elevationUG40.Key = "NozElevUG-40(e)A-O";
            elevationUG40.Header = vm.App.GetCaption(ref elevationUG40.Key, ref captionFlag) as string;
            elevationUG40.Width = 90;
            elevationUG40.DataType = ArrayDataType.OnlyOneVector;
            elevationUG40.UOMViewModel = vm["UomNozElevUG-40(e)A-O|false|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            DataInfo distFromTubesheet = new DataInfo();
            distFromTubesheet.Key = "NozDistFrTshA-O";
            distFromTubesheet.Header = vm.App.GetCaption(ref distFromTubesheet.Key, ref captionFlag) as string;
            distFromTubesheet.Width = 90;
            distFromTubesheet.DataType = ArrayDataType.OnlyOneVector;
            distFromTubesheet.UOMViewModel = vm["UomNozDistFrTshA-O|false|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            DataInfo distHeadNozzle = new DataInfo();
            distHeadNozzle.Key = "NozDistHdNozA-O";
            distHeadNozzle.Header = vm.App.GetCaption(ref distHeadNozzle.Key, ref captionFlag) as string;
            distHeadNozzle.Width = 90;
            distHeadNozzle.DataType = ArrayDataType.OnlyOneVector;
            distHeadNozzle.UOMViewModel = vm["UomNozDistHdNozA-O|false|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            DataInfo verDistHeadNozzle = new DataInfo();
            verDistHeadNozzle.Key = "VerDistHdNozA-O";
            verDistHeadNozzle.Header = vm.App.GetCaption(ref verDistHeadNozzle.Key, ref captionFlag) as string;
            verDistHeadNozzle.Width = 90;
            verDistHeadNozzle.DataType = ArrayDataType.OnlyOneVector;
            verDistHeadNozzle.UOMViewModel = vm["UomVerDistHdNozA-O|false|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            DataInfo horDistHeadNozzle = new DataInfo();
            horDistHeadNozzle.Key = "HorDistHdNozA-O";
            horDistHeadNozzle.Header = vm.App.GetCaption(ref horDistHeadNozzle.Key, ref captionFlag) as string;
            horDistHeadNozzle.Width = 90;
            horDistHeadNozzle.DataType = ArrayDataType.OnlyOneVector;
            horDistHeadNozzle.UOMViewModel = vm["UomHorDistHdNozA-O|false|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            // If columns are added, removed or reordered, the super header grid in the markup must
            // still have one column definition per grid column plus one for the row header. The
            // width binding indexes ColumnDefinitions[i + 1] and would throw otherwise.
            info.Add(nozName.Key, nozName);
            info.Add(nozType.Key, nozType);
            info.Add(weldLegHeight.Key, weldLegHeight);
            info.Add(weldLegHeightRePad.Key, weldLegHeightRePad);
            info.Add(weldLegIntProj.Key, weldLegIntProj);
            info.Add(projInVessel.Key, projInVessel);
            info.Add(elevation.Key, elevation);
            info.Add(elevationUG40.Key, elevationUG40);
            info.Add(distFromTubesheet.Key, distFromTubesheet);
            info.Add(distHeadNozzle.Key, distHeadNozzle);
            info.Add(verDistHeadNozzle.Key, verDistHeadNozzle);
            info.Add(horDistHeadNozzle.Key, horDistHeadNozzle);

            // GridName ties the view model to this grid by its Name, the same name that
            // PrintElements uses for the print info.
            args.GridName = this.grdbTeaISNozDist.Name;
            args.SizeKey = "NozNameA-J"; //Get the next available index.
            args.UseNonEmptySize = true; //Don't Add empty row at the end
            args.TabViewModel = vm;
            // Setting the grid's DataContext locally raises grdbTeaISNozDist_DataContextChanged,
            // which binds the super header widths. A later page DataContext replaces this view
            // model with a new one.
            this.grdbTeaISNozDist.DataContext = new EDRResultsColumnDataGridViewModel(args, vm.App);
        }

        /// <summary>
        /// Handles the DataContextChanged event of the grdbTeaISNozDist control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private void grdbTeaISNozDist_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            // A value the grid inherits from the page, such as the FixedReportViewModel itself,
            // fails this cast and is ignored. Only the view model built in Create_grdbTeaISNozDist
            // gets past this check.
            EDRResultsColumnDataGridViewModel currentViewModel = e.NewValue as EDRResultsColumnDataGridViewModel;
            if (currentViewModel == null)
            {
                return;
            }
            //Each grid has its own diagonalheader.Do not share one diagonalheader for all the grids.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdbTeaISNozDist, this.SuperHeadergrdbTeaISNozDist.ColumnDefinitions[0]);
            // Column i of the view model binds to header definition i + 1. For example, if the
            // view model reports 12 columns, definitions 1 to 12 are bound, so the super header
            // needs at least 13 definitions or the indexer throws ArgumentOutOfRangeException.
            for (int i = 0; i < currentViewModel.Columns.Count; ++i)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(currentViewModel.Columns[i], this.SuperHeadergrdbTeaISNozDist.ColumnDefinitions[i + 1]);
            }
        }
    }
}
