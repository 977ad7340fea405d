/*
 * Backs a Dimensions tab that shows flange dimension arrays in one editable data grid.
 * InitViewModel stores the app, builds the grid via MakeGrid, then watches the ExchVess variable
 * so that every change to it rebuilds the grid from scratch. MakeGrid disposes any existing grid,
 * describes fourteen real-valued array variables with captions from the app, adds seven
 * flange-location header labels passed through TeamsHelper, and publishes the new grid through a
 * notifying property. UnRegisterEvents detaches the ExchVess handler and disposes the grid before
 * the base cleanup runs.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Helper;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// DimensionsViewModel Class
    /// </summary>
    public class DimensionsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Current grid; MakeGrid replaces it wholesale rather than updating it in place.
        /// </summary>
        private EDRInputRowDataGridViewModel _grdbTeaFlgDim;
        /// <summary>
        /// Watches the ExchVess variable; kept in a field so UnRegisterEvents can detach the
        /// handler.
        /// </summary>
        private EDRScalarNotifyViewModel _EDRScalarsNotify;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unityContainer"></param>
        public DimensionsViewModel(Microsoft.Practices.Unity.IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Dimensions";
        }
        /// <summary>
        /// grdbTeaFlgDim
        /// </summary>
        public EDRInputRowDataGridViewModel grdbTeaFlgDim
        {
            get
            {
                return _grdbTeaFlgDim;
            }
            set
            {
                _grdbTeaFlgDim = value;
                // Views bound to grdbTeaFlgDim pick up a rebuilt grid through this notification;
                // the setter does not dispose the old value, which is why MakeGrid disposes it
                // first.
                NotifyPropertyChanged("grdbTeaFlgDim");
            }
        }

        /// <summary>
        /// Initialize the View Model.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
           
            (App) = pApp;
            // App must already be set because MakeGrid reads captions, labels and array sizes from
            // it. The grid is built before the watcher exists, so this first build is not caused
            // by an ExchVess change.
            MakeGrid();
            try
            {
                EDRPropertyBag CaptionBag = new EDRPropertyBag();
                CaptionBag.WriteProperty("Variable", "ExchVess");
                // The bag names only the variable to watch; if construction or subscription
                // throws, the exception is dropped and the initial grid stays but is not rebuilt
                // on later ExchVess changes.
                _EDRScalarsNotify = new EDRScalarNotifyViewModel(pApp, CaptionBag);
                _EDRScalarsNotify.ItemChanged += new EventHandler<EventArgs>(_EDRScalarsNotify_ItemChanged);
            }
            catch { }
        }
        /// <summary>
        /// Rebuilds the grid from App; safe to call repeatedly, since each call disposes the
        /// previous grid before building and assigning a new one.
        /// </summary>
        public void MakeGrid()
        {
            // Null on the first call; on later calls the old grid is disposed before its
            // replacement is assigned.
            if (grdbTeaFlgDim != null)
            {
                grdbTeaFlgDim.Dispose();
            }
            EDRRowDataGridViewModelArgs gridOptions = new EDRRowDataGridViewModelArgs();
            RowDataInfo grdClmnInfo1 = new RowDataInfo();
            RowDataInfo grdClmnInfo2 = new RowDataInfo();
            RowDataInfo grdClmnInfo3 = new RowDataInfo();
            RowDataInfo grdClmnInfo4 = new RowDataInfo();
            RowDataInfo grdClmnInfo5 = new RowDataInfo();
            RowDataInfo grdClmnInfo6 = new RowDataInfo();
            RowDataInfo grdClmnInfo7 = new RowDataInfo();
            RowDataInfo grdClmnInfo8 = new RowDataInfo();
            RowDataInfo grdClmnInfo9 = new RowDataInfo();
            RowDataInfo grdClmnInfo10 = new RowDataInfo();
            RowDataInfo grdClmnInfo11 = new RowDataInfo();
            RowDataInfo grdClmnInfo12 = new RowDataInfo();
            RowDataInfo grdClmnInfo13 = new RowDataInfo();
            RowDataInfo grdClmnInfo14 = new RowDataInfo();
            // Keys are array variable names; each key is used for its caption lookup, and the
            // first key also supplies the record count.
            grdClmnInfo1.Key = "ArFlgOD";
            grdClmnInfo2.Key = "ArFlgID";
            grdClmnInfo3.Key = "ArFlgBC";
            grdClmnInfo4.Key = "ArFlgThk";
            grdClmnInfo5.Key = "ArFlgGaskOD";
            grdClmnInfo6.Key = "ArFlgGaskWidth";
            grdClmnInfo7.Key = "ArFlgGaskThk";
            grdClmnInfo8.Key = "ArFlgBoltDia";
            grdClmnInfo9.Key = "ArFlgNumBolts";
            grdClmnInfo10.Key = "ArFlgHubLen";
            grdClmnInfo11.Key = "ArFlgHubSlo";
            grdClmnInfo12.Key = "ArFlgWldHgt";
            grdClmnInfo13.Key = "ArFlgHubThk";
            grdClmnInfo14.Key = "ArFlgWeldAngle";

            // The caption is cast to string, so a non-string caption throws InvalidCastException,
            // while a null caption passes through as a null header.
            grdClmnInfo1.Header = (string)App.GetCaptionByValue(grdClmnInfo1.Key);
            grdClmnInfo2.Header = (string)App.GetCaptionByValue(grdClmnInfo2.Key);
            grdClmnInfo3.Header = (string)App.GetCaptionByValue(grdClmnInfo3.Key);
            grdClmnInfo4.Header = (string)App.GetCaptionByValue(grdClmnInfo4.Key);
            grdClmnInfo5.Header = (string)App.GetCaptionByValue(grdClmnInfo5.Key);
            grdClmnInfo6.Header = (string)App.GetCaptionByValue(grdClmnInfo6.Key);
            grdClmnInfo7.Header = (string)App.GetCaptionByValue(grdClmnInfo7.Key);
            grdClmnInfo8.Header = (string)App.GetCaptionByValue(grdClmnInfo8.Key);
            grdClmnInfo9.Header = (string)App.GetCaptionByValue(grdClmnInfo9.Key);
            grdClmnInfo10.Header = (string)App.GetCaptionByValue(grdClmnInfo10.Key);
            grdClmnInfo11.Header = (string)App.GetCaptionByValue(grdClmnInfo11.Key);
            grdClmnInfo12.Header = (string)App.GetCaptionByValue(grdClmnInfo12.Key);
            grdClmnInfo13.Header = (string)App.GetCaptionByValue(grdClmnInfo13.Key);
            grdClmnInfo14.Header = (string)App.GetCaptionByValue(grdClmnInfo14.Key);

            // Every entry, including ArFlgNumBolts, is typed as a real number.
            grdClmnInfo1.DataType = ArrayDataType.ArrDataReal;
            grdClmnInfo2.DataType = ArrayDataType.ArrDataReal;
            grdClmnInfo3.DataType = ArrayDataType.ArrDataReal;
            grdClmnInfo4.DataType = ArrayDataType.ArrDataReal;
            grdClmnInfo5.DataType = ArrayDataType.ArrDataReal;
            grdClmnInfo6.DataType = ArrayDataType.ArrDataReal;
            grdClmnInfo7.DataType = ArrayDataType.ArrDataReal;
            grdClmnInfo8.DataType = ArrayDataType.ArrDataReal;
            grdClmnInfo9.DataType = ArrayDataType.ArrDataReal;
            grdClmnInfo10.DataType = ArrayDataType.ArrDataReal;
            grdClmnInfo11.DataType = ArrayDataType.ArrDataReal;
            grdClmnInfo12.DataType = ArrayDataType.ArrDataReal;
            grdClmnInfo13.DataType = ArrayDataType.ArrDataReal;
            grdClmnInfo14.DataType = ArrayDataType.ArrDataReal;

            // CreateUOM is set on twelve of the fourteen entries; ArFlgNumBolts and ArFlgHubSlo
            // are skipped and keep the RowDataInfo default.
            grdClmnInfo1.CreateUOM = true;
            grdClmnInfo2.CreateUOM = true;
            grdClmnInfo3.CreateUOM = true;
            grdClmnInfo4.CreateUOM = true;
            grdClmnInfo5.CreateUOM = true;
            grdClmnInfo6.CreateUOM = true;
            grdClmnInfo7.CreateUOM = true;
            grdClmnInfo8.CreateUOM = true;
            grdClmnInfo10.CreateUOM = true;
            grdClmnInfo12.CreateUOM = true;
            grdClmnInfo13.CreateUOM = true;
            grdClmnInfo14.CreateUOM = true;

            gridOptions.Info.Add(grdClmnInfo1);
            gridOptions.Info.Add(grdClmnInfo2);
            gridOptions.Info.Add(grdClmnInfo3);
            gridOptions.Info.Add(grdClmnInfo4);
            gridOptions.Info.Add(grdClmnInfo5);
            gridOptions.Info.Add(grdClmnInfo6);
            gridOptions.Info.Add(grdClmnInfo7);
            gridOptions.Info.Add(grdClmnInfo8);
            gridOptions.Info.Add(grdClmnInfo9);
            gridOptions.Info.Add(grdClmnInfo10);
            gridOptions.Info.Add(grdClmnInfo11);
            gridOptions.Info.Add(grdClmnInfo12);
            gridOptions.Info.Add(grdClmnInfo13);
            gridOptions.Info.Add(grdClmnInfo14);

            gridOptions.App = App;
            // Seven flange-location labels are fetched by key; AddRange appends them to
            // ColumnHeaders on this freshly created options object.
            string FlngFHCover = (string)App.GetLabelByValue("FlngFHCover");
            string FlngFHTubsh = (string)App.GetLabelByValue("FlngFHTubsh");
            string FlngFrShell = (string)App.GetLabelByValue("FlngFrShell");
            string FlngReShell = (string)App.GetLabelByValue("FlngReShell");
            string FlngCoShell = (string)App.GetLabelByValue("FlngCoShell");
            string FlngRHTubsh = (string)App.GetLabelByValue("FlngRHTubsh");
            string FlngRHCover = (string)App.GetLabelByValue("FlngRHCover");
            gridOptions.ColumnHeaders.AddRange(new string[7] { FlngFHCover, FlngFHTubsh, FlngFrShell, FlngReShell, FlngCoShell, FlngRHTubsh, FlngRHCover });
            // TeamsHelper.ResetTubesheetStringListPV receives the seven labels and App; its result
            // is copied into a new List that replaces ColumnHeaders.
            gridOptions.ColumnHeaders = new List<string>(TeamsHelper.ResetTubesheetStringListPV(gridOptions.ColumnHeaders, App));
            gridOptions.ColumnHeaderHeight = 50d;
            gridOptions.TabViewModel = this;
            // The record count comes from the ArFlgOD array alone; the other thirteen arrays are
            // not consulted here.
            gridOptions.TotalRecords = App.Arrays[grdClmnInfo1.Key].GetSize();
            grdbTeaFlgDim = new EDRInputRowDataGridViewModel(gridOptions);
        }
        private void _EDRScalarsNotify_ItemChanged(object sender, System.EventArgs e)
        {
            // Any ExchVess change, whatever the sender or arguments, triggers a full rebuild and a
            // property change for grdbTeaFlgDim.
            MakeGrid();
        }
        /// <summary>
        /// Unregister from events
        /// </summary>
        public override void UnRegisterEvents()
        {
            // Null when InitViewModel has not run or creating the watcher threw, in which case
            // there is no handler to detach.
            if (_EDRScalarsNotify != null)
            {
                _EDRScalarsNotify.ItemChanged -= _EDRScalarsNotify_ItemChanged;
            }
            if (grdbTeaFlgDim != null)
            {
                // This view model creates each grid in MakeGrid and is also the one that disposes
                // it; base.UnRegisterEvents runs last.
                grdbTeaFlgDim.Dispose();
            }
            base.UnRegisterEvents();
        }
    }
}
