/*
 * Shows nozzle material results in a read-only grid beside two group boxes, and prints all three.
 * When the page's DataContext becomes a FixedReportViewModel, Create_grdrTeaISNozMat builds seven
 * column descriptors with captions from vm.App and assigns a new EDRResultsColumnDataGridViewModel
 * to the grid. No super header width binding is set up here. LoadPage and UnloadPage have empty
 * bodies, so the reload on resize does nothing.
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
    /// Interaction logic for NozzleMaterialsView.xaml
    /// </summary>
    public partial class NozzleMaterialsView : EDRTabPage, IEDRPrintable
    {
        /// <summary>
        /// Unlike the distances page, no handler is attached to the grid's own DataContextChanged,
        /// so assigning the grid view model triggers nothing further here.
        /// </summary>
        public NozzleMaterialsView()
        {
            InitializeComponent();
            // Each size change calls LoadPage, whose body is empty.
            SizeChanged += Resize;
            this.DataContextChanged += NozzleMaterialsView_DataContextChanged;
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
        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, System.Windows.Size paperSize, System.Windows.Rect printableArea, System.Windows.Thickness? margin, bool landscape)
        {
            // items and headers are passed side by side: the two group boxes and the grid, each
            // paired with an empty header at the same index.
            List<FrameworkElement> items = new List<FrameworkElement>();
            items.Add(this.GroupBox1);
            items.Add(this.GroupBox2);
            items.Add(this.grdrTeaISNozMat);

            List<string> headers = new List<string>();
            headers.Add(string.Empty);
            headers.Add(string.Empty);
            headers.Add(string.Empty);
            List<DataGridExtraInfo> infos = new List<DataGridExtraInfo>();
            // Only the grid gets extra print info, tied to it by its Name. FrozenColumns is 0 and
            // no SuperHeaderGrid is given.
            DataGridExtraInfo info = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo()
                {
                    FrozenRows = 0,
                    FrozenColumns = 0,
                },
                DataGridName = this.grdrTeaISNozMat.Name,
                Label = ""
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
        /// Handles the DataContextChanged event of the NozzleMaterialsView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        void NozzleMaterialsView_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            // Any other DataContext, including null, leaves the grid untouched. Each new
            // FixedReportViewModel builds a fresh grid view model.
            var vm = this.DataContext as FixedReportViewModel;
            if (vm == null)
            {
                return;
            }

            this.Create_grdrTeaISNozMat(vm);
        }

        /// <summary>
        /// Creates the grd br Tea IS noz mat.
        /// </summary>
        /// <param name="vm">The vm.</param>
        private void Create_grdrTeaISNozMat(FixedReportViewModel vm)
        {
            ////create datagrid view model
            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();
            // The column descriptors are collected in args.Info, which the grid view model reads
            // when it is constructed at the end of this method.
            var info = args.Info;
            // captionFlag is shared by ref across all seven GetCaption calls and is never reset
            // between them.
            bool captionFlag = false;

            DataInfo nozName = new DataInfo();
            nozName.Key = "NozNameA-J";
            // Key is passed by ref, so GetCaption may rewrite it, and info.Add uses the field as
            // it stands after the lookup. A non-string caption leaves Header null because of the
            // as cast.
            nozName.Header = vm.App.GetCaption(ref nozName.Key, ref captionFlag) as string;
            // Here the name column is 90 wide and sets no ValueType, whereas the distances page
            // uses 50 and Text.
            nozName.Width = 90;
            nozName.DataType = ArrayDataType.OnlyOneVector;

            DataInfo cylinderOD = new DataInfo();
            cylinderOD.Key = "NozcylODA-O";
            cylinderOD.Header = vm.App.GetCaption(ref cylinderOD.Key, ref captionFlag) as string;
            cylinderOD.Width = 90;
            cylinderOD.DataType = ArrayDataType.OnlyOneVector;
            // The outer-diameter column is the only one on this page with a unit view model. The
            // as cast leaves it null if vm returns anything other than an EDRReadOnlyUOMViewModel.
            cylinderOD.UOMViewModel = vm["UomNozcylODA-O|false|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            DataInfo cylinderMaterial = new DataInfo();
            cylinderMaterial.Key = "NozCylMtlA-O";
            cylinderMaterial.Header = vm.App.GetCaption(ref cylinderMaterial.Key, ref captionFlag) as string;
            cylinderMaterial.Width = 90;
            cylinderMaterial.DataType = ArrayDataType.OnlyOneVector;
            // The five material columns from here on all use CellValueType.String.
            cylinderMaterial.ValueType = CellValueType.String;

            DataInfo reinforcementMaterial = new DataInfo();
            reinforcementMaterial.Key = "NozReinfMtlA-O";
            reinforcementMaterial.Header = vm.App.GetCaption(ref reinforcementMaterial.Key, ref captionFlag) as string;
            // This column is 130 wide; every other column on this page is 90.
            reinforcementMaterial.Width = 130;
            reinforcementMaterial.DataType = ArrayDataType.OnlyOneVector;
            reinforcementMaterial.ValueType = CellValueType.String;

            DataInfo flangeMaterial = new DataInfo();
            flangeMaterial.Key = "NozFlgMtlA-O";
            flangeMaterial.Header = vm.App.GetCaption(ref flangeMaterial.Key, ref captionFlag) as string;
            flangeMaterial.Width = 90;
            flangeMaterial.DataType = ArrayDataType.OnlyOneVector;
            flangeMaterial.ValueType = CellValueType.String;

            DataInfo gasketMaterial = new DataInfo();
            gasketMaterial.Key = "NozFlgGaskMtlA-O";
            gasketMaterial.Header = vm.App.GetCaption(ref gasketMaterial.Key, ref captionFlag) as string;
            gasketMaterial.Width = 90;
            gasketMaterial.DataType = ArrayDataType.OnlyOneVector;
            gasketMaterial.ValueType = CellValueType.String;

            DataInfo boltMaterial = new DataInfo();
            boltMaterial.Key = "NozFlgBoltMtlA-O";
            boltMaterial.Header = vm.App.GetCaption(ref boltMaterial.Key, ref captionFlag) as string;
            boltMaterial.Width = 90;
            boltMaterial.DataType = ArrayDataType.OnlyOneVector;
            boltMaterial.ValueType = CellValueType.String;

            info.Add(nozName.Key, nozName);
            info.Add(cylinderOD.Key, cylinderOD);
            info.Add(cylinderMaterial.Key, cylinderMaterial);
            info.Add(reinforcementMaterial.Key, reinforcementMaterial);
            info.Add(flangeMaterial.Key, flangeMaterial);
            info.Add(gasketMaterial.Key, gasketMaterial);
            info.Add(boltMaterial.Key, boltMaterial);
            // No SizeKey or UseNonEmptySize is set, so those args keep whatever defaults
            // EDRDataGridViewModelArgs gives them.
            args.GridName = this.grdrTeaISNozMat.Name;
            args.TabViewModel = vm;
            // Assigning this view model is the only place the grid receives its content, and a new
            // page DataContext replaces it.
            this.grdrTeaISNozMat.DataContext = new EDRResultsColumnDataGridViewModel(args, vm.App);
        }
    }
}
