/*
 * Shows two results grids for shell-side and tube-side enhancement data, each with columns for a
 * count and two factor arrays of the host app. InitViewModel builds both grids and subscribes
 * UpdateGrids to the run-completed event. After a run of this app, a grid whose row count no
 * longer matches the non-empty size of its count array is disposed and rebuilt. UnRegisterEvents
 * undoes the subscription and disposes both grids before the base cleanup.
 */
using System;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TascViews
{
    public class ProgramOptions2ViewModel : FixedReportViewModel
    {

        public ProgramOptions2ViewModel(IUnityContainer unityContainer)
            :base(unityContainer)
        {
            this.TabCaptionDefault = "Program Options 2";
        }

        #region Properties

        private EDRResultsInputRowDataGridViewModel _grdShellSideEnh;
        /// <summary>
        /// The setter raises a notification so the view rebinds when UpdateGrids swaps in a rebuilt
        /// grid.
        /// </summary>
        public EDRResultsInputRowDataGridViewModel grdShellSideEnh
        {
            get
            {
                return _grdShellSideEnh;
            }
            set
            {
                _grdShellSideEnh = value;
                NotifyPropertyChanged("grdShellSideEnh");
            }
        }

        private EDRResultsInputRowDataGridViewModel _grdTubeSideEnh;
        public EDRResultsInputRowDataGridViewModel grdTubeSideEnh
        {
            get
            {
                return _grdTubeSideEnh;
            }
            set
            {
                _grdTubeSideEnh = value;
                NotifyPropertyChanged("grdTubeSideEnh");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// App must be set before the grids are made, because both create methods read App.Arrays
        /// and App.GetCaption.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            Create_grdShellSideEnh();
            Create_grdTubeSideEnh();
            // This handler is removed again in UnRegisterEvents.
            EventAggregator.GetEvent<RunCompletedEvent>().Subscribe(UpdateGrids);
        }

        void UpdateGrids(string appName)
        {
            // The event is shared by all apps, so runs from any other app name are ignored.
            if (appName != App.Name) return;
            // Example: a grid built with 3 records after a run that leaves 5 non-empty entries
            // gives 3 != 5, so it is rebuilt; equal counts keep the grid. A null grid is skipped
            // and not created here.
            if (grdShellSideEnh != null && grdShellSideEnh.TotalRecords != App.Arrays["EnhancementSSReNum"].GetNonEmptySize())
            {
                // The old grid is disposed before its replacement is assigned.
                grdShellSideEnh.Dispose();
                Create_grdShellSideEnh();
            }
            if (grdTubeSideEnh != null && grdTubeSideEnh.TotalRecords != App.Arrays["EnhancementTSReNum"].GetNonEmptySize())
            {
                grdTubeSideEnh.Dispose();
                Create_grdTubeSideEnh();
            }
        }

        /// <summary>
        /// Each column names an app array and its data type, and its header comes from GetCaption.
        /// The result is cast with as string, so a non-string caption yields a null header.
        /// </summary>
        void Create_grdTubeSideEnh()
        {
            EDRRowDataGridViewModelArgs grdArgs = new EDRRowDataGridViewModelArgs();
            bool isConstant = false;
            RowDataInfo ReNum = new RowDataInfo { Key = "EnhancementTSReNum", DataType = ArrayDataType.Integer };
            ReNum.Header = App.GetCaption(ref ReNum.Key, ref isConstant) as string;
            grdArgs.Info.Add(ReNum);
            RowDataInfo jFactor = new RowDataInfo { Key = "EnhancementTSColburn", DataType = ArrayDataType.Double };
            jFactor.Header = App.GetCaption(ref jFactor.Key, ref isConstant) as string;
            grdArgs.Info.Add(jFactor);
            RowDataInfo FFactor = new RowDataInfo { Key = "EnhancementTSFriction", DataType = ArrayDataType.Integer };
            FFactor.Header = App.GetCaption(ref FFactor.Key, ref isConstant) as string;
            grdArgs.Info.Add(FFactor);

            grdArgs.App = App;
            // Row count is the non-empty size of the count array, the same measure UpdateGrids
            // compares against.
            grdArgs.TotalRecords = App.Arrays[ReNum.Key].GetNonEmptySize();
            grdArgs.Width = 50;
            grdArgs.HeaderCaptionWidth = 100;
            grdArgs.TabViewModel = this;

            grdTubeSideEnh = new EDRResultsInputRowDataGridViewModel(grdArgs);
        }

        /// <summary>
        /// Mirrors Create_grdTubeSideEnh using the shell-side array keys.
        /// </summary>
        void Create_grdShellSideEnh()
        {
            EDRRowDataGridViewModelArgs grdArgs = new EDRRowDataGridViewModelArgs();
            bool isConstant = false;
            RowDataInfo ReNum = new RowDataInfo { Key = "EnhancementSSReNum", DataType = ArrayDataType.Integer };
            ReNum.Header = App.GetCaption(ref ReNum.Key, ref isConstant) as string;
            grdArgs.Info.Add(ReNum);
            RowDataInfo jFactor = new RowDataInfo { Key = "EnhancementSSColburn", DataType = ArrayDataType.Double };
            jFactor.Header = App.GetCaption(ref jFactor.Key, ref isConstant) as string;
            grdArgs.Info.Add(jFactor);
            RowDataInfo FFactor = new RowDataInfo { Key = "EnhancementSSFriction", DataType = ArrayDataType.Integer };
            FFactor.Header = App.GetCaption(ref FFactor.Key, ref isConstant) as string;
            grdArgs.Info.Add(FFactor);

            grdArgs.App = App;
            grdArgs.TotalRecords = App.Arrays[ReNum.Key].GetNonEmptySize();
            grdArgs.Width = 50;
            grdArgs.HeaderCaptionWidth = 100;
            grdArgs.TabViewModel = this;

            grdShellSideEnh = new EDRResultsInputRowDataGridViewModel(grdArgs);
        }

        /// <summary>
        /// Unsubscribing first keeps a late run event from rebuilding a grid during disposal; the
        /// base cleanup runs last.
        /// </summary>
        public override void UnRegisterEvents()
        {
            EventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(UpdateGrids);
            if (grdShellSideEnh != null)
            {
                grdShellSideEnh.Dispose();
            }
            if (grdTubeSideEnh != null)
            {
                grdTubeSideEnh.Dispose();
            }
            base.UnRegisterEvents();
        }

        #endregion
    }
}
