/*
 * Shows nozzle flange results in a row-oriented data grid, one row per result quantity and one
 * column per record, and prints that grid. When the page's DataContext becomes a
 * FixedReportViewModel, Create_grdbNozFlg disposes any previous grid model, refills the shared
 * args with 19 row definitions and gives grdbNozFlg a new EDRResultsRowDataGridViewModel. That
 * assignment raises grdbNozFlg_DataContextChanged, which collapses columns whose ArNozFlgOD entry
 * is empty. PrintElements relies on the rows in args, so it prints nothing until Create_grdbNozFlg
 * has run at least once.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using ATVInterfacesVB;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// OutNozzlesNozzleFlangesView is a control used for showing the nozzle flange results. 
    /// </summary>
    public partial class OutNozzlesNozzleFlangesView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        /// <summary>
        /// Application object from the constructor; GridHasInfo and the column-hiding handler read
        /// result arrays through it, while Create_grdbNozFlg uses vm.App instead.
        /// </summary>
        private readonly IATVApp _App;

        /// <summary>
        /// Shared row configuration: Create_grdbNozFlg clears and refills it on each rebuild, and
        /// GridHasInfo reads its row keys when printing.
        /// </summary>
        EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();

        /// <summary>
        /// Initializes a new instance of the <see cref="OutNozzlesNozzleFlangesView"/> class. 
        /// </summary>
        /// <param name="App">The associated application object.</param>
        public OutNozzlesNozzleFlangesView(IATVApp App)
        {
            _App = App;         

            InitializeComponent();
            // Resize only calls LoadPage, which is empty, so resizing currently has no effect on
            // the grid.
            this.SizeChanged += new SizeChangedEventHandler(Resize);
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(OutNozzlesNozzleFlangesViewView_DataContextChanged);

            // Subscribed once here so that every new grid model assigned in Create_grdbNozFlg gets
            // its empty columns hidden.
            grdbNozFlg.DataContextChanged += new DependencyPropertyChangedEventHandler(grdbNozFlg_DataContextChanged);
        }

        /// <summary>
        /// Called when the page is loaded.
        /// </summary>
        public void LoadPage()
        {
        }

        /// <summary>
        /// Unload Page of grid
        /// </summary>
        public void UnloadPage()
        {
        }
     

        /// <summary>
        /// Creates a control based on its definition, and fill with available UI-convinient data
        /// </summary>
        /// <param name="fixedDocument">Fixed Document where the data is laid.</param>        
        /// <param name="paperSize">Paper Size.</param>
        /// <param name="printableArea">Printable area.</param>
        /// <param name="margin">Margin.</param>
        /// <param name="landscape">Landscape orientation.</param>
        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, System.Windows.Size paperSize, 
                                            System.Windows.Rect printableArea, System.Windows.Thickness? margin, bool landscape)

        {
            // Only one grid is printed, so the caption and frozen-column lists below each hold
            // exactly one matching entry.
            List<FrameworkElement> grids = new List<FrameworkElement>();
            grids.Add((FrameworkElement)grdbNozFlg);

            List<string> captions = new List<string>();
            captions.Add(string.Empty);

            List<DataGridExtraInfo> frozenColumnsInfo = new List<DataGridExtraInfo>();
            // Frozen-column settings are tied to the grid by its Name, using a default FrozenInfo
            // and an empty label.
            DataGridExtraInfo item = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo(),
                DataGridName = grdbNozFlg.Name,
                Label = ""
            };
            frozenColumnsInfo.Add(item);

            // When no row's result array has data, PrintHelper is not called and the fixed
            // document gets no page from this view.
            if( this.GridHasInfo())
                PrintHelper.PrintElements(grids, captions, "Nozzle Flanges", fixedDocument, paperSize, printableArea, margin, frozenColumnsInfo);
        }

        /// <summary>
        /// Returns true at the first row key whose result array has a non-empty size above zero; if
        /// args.Info is empty because no view model has been set yet, the loop does not run and the
        /// result is false.
        /// </summary>
        private bool GridHasInfo()
        {
            bool hasData = false;
            foreach (RowDataInfo info in this.args.Info)
            {
                // Each row key doubles as the name of the result array in ResultArrays.
                if (_App.ResultArrays[info.Key].GetNonEmptySize() > 0)
                {
                    hasData = true;
                    break;
                }
            }
            return hasData;
        }

        /// <summary>
        /// On the event of the resizing an instance of the main window, the page is loaded again.
        /// </summary>
        /// <param name="sender"> The sender object</param>
        /// <param name="e"> The event args</param>
        private void Resize(object sender, EventArgs e)
        {
            this.LoadPage();
        }       

     
        /// <summary>
        /// Only a FixedReportViewModel triggers a rebuild; a null or other DataContext leaves the
        /// current grid model in place.
        /// </summary>
        private void OutNozzlesNozzleFlangesViewView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            FixedReportViewModel vm = this.DataContext as FixedReportViewModel;

            if (vm == null)
            {
                return;
            }

           Create_grdbNozFlg(vm);

        }

        public void Create_grdbNozFlg(FixedReportViewModel vm)
        {

            // The old grid model is disposed before it is replaced, so each rebuild does not leave
            // the previous model undisposed.
            if (grdbNozFlg.DataContext != null && this.grdbNozFlg.DataContext is EDRResultsRowDataGridViewModel)
            {
                EDRResultsRowDataGridViewModel model = grdbNozFlg.DataContext as EDRResultsRowDataGridViewModel;

                if (model != null)
                {
                    model.Dispose();
                }
            }

            // One flag is passed by ref to every GetCaption call and is not read afterwards.
            bool isDefaultCaption =true;
            // Clearing first keeps repeated DataContext changes from appending a second set of
            // rows.
            args.Info.Clear();
            RowDataInfo info = new RowDataInfo();
            info.Key = "Nozzle_Desc";
            // GetCaption takes the key by ref; the "as string" cast leaves Header null if the
            // caption is not a string.
            info.Header = vm.App.GetCaption(ref info.Key, ref isDefaultCaption) as string;
            RowDataInfo info2 = new RowDataInfo();
            info2.Key = "ArNozDesignator";
            info2.Header = vm.App.GetCaption(ref info2.Key, ref isDefaultCaption) as string;
            RowDataInfo info3 = new RowDataInfo();
            info3.Key = "ArNozFlgType";
            ;info3.Header = vm.App.GetCaption(ref info3.Key, ref isDefaultCaption) as string;
            // Only the flange type and design standard rows set ValueType to Basic; the other rows
            // keep the RowDataInfo default.
            info3.ValueType = CellValueType.Basic;
            RowDataInfo info4 = new RowDataInfo();
            info4.Key = "ArNozFlgDesStd";
            info4.Header = vm.App.GetCaption(ref info4.Key, ref isDefaultCaption) as string;
            info4.ValueType = CellValueType.Basic;
            RowDataInfo info5 = new RowDataInfo();
            info5.Key = "ArNozFlgRating";
            info5.Header = vm.App.GetCaption(ref info5.Key, ref isDefaultCaption) as string;
            RowDataInfo info6 = new RowDataInfo();
            info6.Key = "ArNozFlgOD";
            info6.Header = vm.App.GetCaption(ref info6.Key, ref isDefaultCaption) as string;
            // Unit view models are looked up by "Uom" plus the key and "|true|true"; the cast
            // yields null if the entry is not an EDRReadOnlyUOMViewModel. Description, designator,
            // type, standard, rating, bolt count and hub slope rows get no unit.
            info6.UOMViewModel = vm["UomArNozFlgOD|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo info7 = new RowDataInfo();
            info7.Key = "ArNozFlgBC";
            info7.Header = vm.App.GetCaption(ref info7.Key, ref isDefaultCaption) as string;
            info7.UOMViewModel = vm["UomArNozFlgBC|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo info8 = new RowDataInfo();
            info8.Key = "ArNozFlgBoltOD";
            info8.Header = vm.App.GetCaption(ref info8.Key, ref isDefaultCaption) as string;
            info8.UOMViewModel = vm["UomArNozFlgBoltOD|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo info9 = new RowDataInfo();
            info9.Key = "ArNozFlgBoltNum";
            info9.Header = vm.App.GetCaption(ref info9.Key, ref isDefaultCaption) as string;
            RowDataInfo info10 = new RowDataInfo();
            info10.Key = "ArNozFlgGaskOD";
            info10.Header = vm.App.GetCaption(ref info10.Key, ref isDefaultCaption) as string;
            info10.UOMViewModel = vm["UomArNozFlgGaskOD|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo info11 = new RowDataInfo();
            info11.Key = "ArNozFlgGaskWid";
            info11.Header = vm.App.GetCaption(ref info11.Key, ref isDefaultCaption) as string;
            info11.UOMViewModel = vm["UomArNozFlgGaskWid|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo info12 = new RowDataInfo();
            info12.Key = "ArNozFlgGaskThk";
            info12.Header = vm.App.GetCaption(ref info12.Key, ref isDefaultCaption) as string;
            info12.UOMViewModel = vm["UomArNozFlgGaskThk|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo info13 = new RowDataInfo();
            info13.Key = "ArNozFlgCalThk";
            info13.Header = vm.App.GetCaption(ref info13.Key, ref isDefaultCaption) as string;
            info13.UOMViewModel = vm["UomArNozFlgCalThk|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo info14 = new RowDataInfo();
            info14.Key = "ArNozFlgActThk";
            info14.Header = vm.App.GetCaption(ref info14.Key, ref isDefaultCaption) as string;
            info14.UOMViewModel = vm["UomArNozFlgActThk|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo info15 = new RowDataInfo();
            info15.Key = "ArNozFlgHeight";
            info15.Header = vm.App.GetCaption(ref info15.Key, ref isDefaultCaption) as string;
            info15.UOMViewModel = vm["UomArNozFlgHeight|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo info16 = new RowDataInfo();
            info16.Key = "ArNozFlgLJOD";
            info16.Header = vm.App.GetCaption(ref info16.Key, ref isDefaultCaption) as string;
            info16.UOMViewModel = vm["UomArNozFlgLJOD|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo info17 = new RowDataInfo();
            info17.Key = "ArNozFlgHubLen";
            info17.Header = vm.App.GetCaption(ref info17.Key, ref isDefaultCaption) as string;
            info17.UOMViewModel = vm["UomArNozFlgHubLen|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo info18 = new RowDataInfo();
            info18.Key = "ArNozFlgHubSlope";
            info18.Header = vm.App.GetCaption(ref info18.Key, ref isDefaultCaption) as string;
            RowDataInfo info19 = new RowDataInfo();
            info19.Key = "ArNozFlgHubHei";
            info19.Header = vm.App.GetCaption(ref info19.Key, ref isDefaultCaption) as string;
            info19.UOMViewModel = vm["UomArNozFlgHubHei|true|true"] as EDRReadOnlyUOMViewModel;
            // The order of these Add calls is the row order in the grid, from description down to
            // hub height.
            args.Info.Add(info);
            args.Info.Add(info2);
            args.Info.Add(info3);
            args.Info.Add(info4);
            args.Info.Add(info5);
            args.Info.Add(info6);
            args.Info.Add(info7);
            args.Info.Add(info8);
            args.Info.Add(info9);
            args.Info.Add(info10);
            args.Info.Add(info11);
            args.Info.Add(info12);
            args.Info.Add(info13);
            args.Info.Add(info14);
            args.Info.Add(info15);
            args.Info.Add(info16);
            args.Info.Add(info17);
            args.Info.Add(info18);
            args.Info.Add(info19);

            // The record count, and so the number of grid columns, comes from the size of the
            // ArNozFlgOD array alone.
            args.TotalRecords = vm.App.ResultArrays["ArNozFlgOD"].GetSize();
            args.App = vm.App;
            args.Width = 90.0;
            args.HeaderCaptionWidth = 175.0;
            args.TabViewModel = vm;

            // Assigning the new model raises grdbNozFlg_DataContextChanged, which hides the
            // columns without flange data.
            this.grdbNozFlg.DataContext = new EDRResultsRowDataGridViewModel(args);

        }

        private void grdbNozFlg_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Clearing the grid's DataContext, or setting a model of another type, gives null here
            // and hides nothing.
            EDRResultsRowDataGridViewModel model = e.NewValue as EDRResultsRowDataGridViewModel;

            if (model == null)
            {
                return;
            }
            var nozOD = _App.ResultArrays["ArNozFlgOD"];
            // Result arrays are indexed from 1 while grid columns start at 0; for an ArNozFlgOD
            // size of 3, i runs 1, 2, 3 and checks columns 0, 1, 2.
            for (short i = (short)1; (int)i <= nozOD.GetSize(); i = (short)((int)i + 1))
            {
                // A record whose pure-SI input string for ArNozFlgOD is empty is treated as having
                // no flange, and its column is collapsed.
                if (nozOD.get_szInputsPureSI((short)(int)i).Length == 0)
                {
                    // Columns are only collapsed here, never shown again, which holds because each
                    // rebuild supplies a fresh model.
                    model.Columns[(int)i - 1].Visibility = Visibility.Collapsed;
                }
            }

        }

    }    
}
