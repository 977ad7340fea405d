/*
 * Builds the view model for the pipework result tab, which holds one row grid of inlet and outlet
 * pipework variables. InitViewModel builds the grid and subscribes MakeGrdPipework to RunFinished,
 * so after a run the grid is rebuilt if its record count changed. UnRegisterEvents removes that
 * subscription.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.PlateFinViews
{


    //This is a Tab Page class for Pipework Grid
    public class OutPipeworkViewModel : FixedReportViewModel
    {

        private EDRResultsRowDataGridViewModel _grdPipework;


        public OutPipeworkViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Pipework";
        }

        public string MetaDBPath { get; private set; }

        public EDRResultsRowDataGridViewModel grdPipework
        {
            get
            {
                return _grdPipework;
            }
            set
            {
                _grdPipework = value;
                NotifyPropertyChanged("grdPipework");
            }
        }

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {

            string myPackageId = "PlateFin";

            // The service path is joined without an added separator, as in the other PlateFin
            // tabs.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\Navigator_" + myPackageId + ".mdb";

            App = pApp;
            MakeGrdPipework();


            App.RunFinished += MakeGrdPipework;

        }

        /// <summary>
        /// Compares the fresh args' TotalRecords with the existing grid's count. Equal counts keep
        /// the grid; different counts dispose the old grid and replace it. On the first call there
        /// is no grid, so one is built unless an exception is thrown, in which case grdPipework
        /// stays null.
        /// </summary>
        private void MakeGrdPipework()
        {
            try
            {
                EDRPropertyBag myProps2 = new EDRPropertyBag();
                // There are ten variables: five for the inlet side (suffix In) followed by the
                // same five for the outlet side (suffix Out).
                myProps2.WriteProperty("Variable", "Pipework_FlowArea1In,Pipework_FlowAreaNIn,Pipework_NumBendsIn,Pipework_LengthPipeIn,Pipework_RiseIn,Pipework_FlowArea1Out,Pipework_FlowAreaNOut,Pipework_NumBendsOut,Pipework_LengthPipeOut,Pipework_RiseOut");
                myProps2.WriteProperty("IsResult", true);
                myProps2.WriteProperty("AllowColumnHidden", false);
                myProps2.WriteProperty("HeaderCaptionWidth", 200);
                
                
                EDRRowDataGridViewModelArgs args = GetRowDataGridViewModelArgs(myProps2);
                if (_grdPipework != null)
                {
                    if (args.TotalRecords == _grdPipework.TotalRecords)
                        return;
                    _grdPipework.Dispose();
                }
                args.TabViewModel = this;
                grdPipework = new EDRResultsRowDataGridViewModel(args);
            }
            catch { }
        }

        public override void UnRegisterEvents()
        {
            base.UnRegisterEvents();
            if (App != null)
            {
                // Detaching the handler means runs after unregistration no longer rebuild this
                // tab's grid.
                App.RunFinished -= MakeGrdPipework;
            }
        }
    }
}
