/*
 * Sets up a row-oriented grid of fouling parameters with three numbered columns, and hooks this
 * tab to run-completion events. InitViewModel builds one RowDataInfo per fouling variable. Each
 * has a caption and, where the variable has units, a read-only unit view model from this tab's
 * indexer. It marks them all as whole-row arrays and creates an
 * EDRResultsInputRowDataGridViewModel from the args. UnRegisterEvents detaches the same
 * UpdateGrids handler that InitViewModel attached and disposes the grid before the base teardown.
 */
using System;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class ProblemDefinitionViewModel : FixedReportViewModel
    {

        #region Constructor

        public ProblemDefinitionViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Problem Definition";
        }
        #endregion

        #region Instance voids

        public override void InitViewModel(IATVApp pApp)
        {

            this.App = pApp;

            #region grdbFouling


            // Info and ColumnHeaders are used below without being assigned here, so they rely on
            // the args object to supply those collections.
            EDRRowDataGridViewModelArgs argsFouling = new EDRRowDataGridViewModelArgs();

            // Captions here are requested with false, and the unit indexer keys carry "false" as
            // their first flag, in contrast to the "true" used by the pressure-change grid.
            RowDataInfo arFoulRes = new RowDataInfo()
            {
                Key = "arFoulRes",
                Header = App.GetCaptionByValue("arFoulRes", false) as string,
                UOMViewModel = this["UomarFoulRes|false|true"] as EDRReadOnlyUOMViewModel
            };
            argsFouling.Info.Add(arFoulRes);

            RowDataInfo arFoulParamVel = new RowDataInfo()
            {
                Key = "arFoulParamVel",
                Header = App.GetCaptionByValue("arFoulParamVel", false) as string,
                UOMViewModel = this["UomarFoulParamVel|false|true"] as EDRReadOnlyUOMViewModel
            };
            argsFouling.Info.Add(arFoulParamVel);

            RowDataInfo arFoulParamTmp = new RowDataInfo()
            {
                Key = "arFoulParamTmp",
                Header = App.GetCaptionByValue("arFoulParamTmp", false) as string,
                UOMViewModel = this["UomarFoulParamTmp|false|true"] as EDRReadOnlyUOMViewModel
            };
            argsFouling.Info.Add(arFoulParamTmp);

            // arFoulParamQual is the only fouling entry without a unit view model.
            RowDataInfo arFoulParamQual = new RowDataInfo()
            {
                Key = "arFoulParamQual",
                Header = App.GetCaptionByValue("arFoulParamQual", false) as string
            };
            argsFouling.Info.Add(arFoulParamQual);

            RowDataInfo arFoulParamLen = new RowDataInfo()
            {
                Key = "arFoulParamLen",
                Header = App.GetCaptionByValue("arFoulParamLen", false) as string,
                UOMViewModel = this["UomarFoulParamLen|false|true"] as EDRReadOnlyUOMViewModel
            };
            argsFouling.Info.Add(arFoulParamLen);

            argsFouling.App = App;
            argsFouling.ColumnHeaderHeight = 15;
            // TotalRecords of 3 matches the three column headers "1", "2" and "3" added next.
            argsFouling.TotalRecords = 3;

            argsFouling.ColumnHeaders.Add("1");
            argsFouling.ColumnHeaders.Add("2");
            argsFouling.ColumnHeaders.Add("3");

            // The chained assignment gives all five entries the AllRows data type. It runs after
            // the entries were added to argsFouling.Info but before the grid is built from
            // argsFouling.
            arFoulRes.DataType =
                arFoulParamVel.DataType =
                    arFoulParamTmp.DataType =
                        arFoulParamQual.DataType =
                            arFoulParamLen.DataType = ArrayDataType.AllRows; // array case

            argsFouling.TabViewModel = this;

            // Unlike the column grid, this constructor takes only the args; the app reaches it
            // through argsFouling.App.
            grdbFouling = new EDRResultsInputRowDataGridViewModel(argsFouling);
            // if run completes
            EventAggregator.GetEvent<RunCompletedEvent>().Subscribe(UpdateGrids);

            #endregion

        }
        /// <summary>
        /// Receives the application name from RunCompletedEvent. The same method group is passed to
        /// Subscribe and Unsubscribe, so the detach matches the attach.
        /// </summary>
        private void UpdateGrids(string appName)
        {
        }

        private EDRResultsInputRowDataGridViewModel _grdbFouling;
        public EDRResultsInputRowDataGridViewModel grdbFouling
        {
            get
            {
                return _grdbFouling;
            }
            set
            {
                _grdbFouling = value;
                this.NotifyPropertyChanged("grdbFouling");
            }
        }

        /// <summary>
        /// The handler is removed first, so no run-completion event reaches this tab while the grid
        /// is being disposed. The grid property itself is left holding the disposed instance.
        /// </summary>
        public override void UnRegisterEvents()
        {
            // remove if run completes
            EventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(UpdateGrids);
            if (grdbFouling != null)
            {
                grdbFouling.Dispose();
            }
            base.UnRegisterEvents();
        }
        #endregion
    }
}
