/*
 * Builds the simple TEMA fluid elastic instability report view, with one results grid of seven
 * vibration variables across five bundle positions, plus tube density, stress and modulus fields.
 * Those fields come from a shared vibration-results view model. InitViewModel must run first: it
 * stores the app, builds the grid, and subscribes so the grid is rebuilt after each run finishes.
 * UnRegisterEvents removes that subscription.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
namespace BelneLia.EDR.Modules.TascViews
{
    public class TEMAFluidElasticInstabilityViewModel : FixedReportViewModel
    {
        /// <summary>
        /// The shared view model owns the tube input blocks and units. The properties below only
        /// forward to it, so each get returns whatever objects it holds at that moment.
        /// </summary>
        private readonly OutVibResFormViewModel _vibRes;
        private string _metaDBPath;
        private EDRBlockViewModel _txtTubeModElast;
        private EDRResultsRowDataGridViewModel _grdbTEMAFluidElastInst;

        public TEMAFluidElasticInstabilityViewModel(IUnityContainer unityContainer,OutVibResFormViewModel VibRes): base(unityContainer)
        {
            TabCaptionDefault = "Simple Fluid Elastic Instability (TEMA)";
            _vibRes = VibRes;
        }
        #region Grids
        public EDRResultsRowDataGridViewModel grdbTEMAFluidElastInst
        {
            get { return _grdbTEMAFluidElastInst ; }
            private set { _grdbTEMAFluidElastInst = value; Notify("grdbTEMAFluidElastInst");}
        }
        #endregion

        #region ListEDRControl
        public EDRUOMViewModel uomTubeDens
        {
            get { return _vibRes.UOMTubeDens ; }
        }

        public EDRBlockViewModel txtTubeDens
        {
            get { return _vibRes.TxtTubeDens ; }
        }

        public EDRUOMViewModel uomTubeStress
        {
            get { return _vibRes.UOMTubeStress ; }
        }

        public EDRBlockViewModel txtTubeStress
        {
            get { return _vibRes.TxtTubeStress ; }
        }

        public EDRUOMViewModel uomTubeModElast
        {
            get { return _vibRes.UOMTubeModElast ; }
        }

        public EDRBlockViewModel txtTubeModElast
        {
            get { return _vibRes.TxtTubeModElast ; }
        }
        #endregion

        #region Methods
        public override void InitViewModel(IATVApp pApp)
        {
            base.App = pApp;
            string Client = "Tasc";
            // Appends the Tasc navigator database file under DAT\MDB to the base path reported by
            // the service.
            _metaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + Client + ".mdb";          
            MakegrdbTEMAFluidElastInst();
            // The grid is built once before subscribing, so it exists before any run. After that,
            // each RunFinished replaces it with a freshly built grid.
            base.App.RunFinished += MakegrdbTEMAFluidElastInst;
        }

        private void MakegrdbTEMAFluidElastInst()
        {
            // The old grid is disposed before being replaced. It is null only on the first call
            // from InitViewModel.
            if (grdbTEMAFluidElastInst != null)
            {
                grdbTEMAFluidElastInst.Dispose();
            }
            EDRPropertyBag tPB = new EDRPropertyBag();
            tPB.WriteProperty("TabViewModel", this);
            // Seven comma-separated result variables, shown against the five comma-separated
            // bundle positions in the next property.
            tPB.WriteProperty("Variable", "arTemaVibInd,arTemaUnsupportedSpan,arTemaTubeNatFreq,arTemaCrossFlowVel,arTemaCriticalVel,arTemaCrossToCritVelRatio,arTemaEstLogdecr");
            tPB.WriteProperty("GridHeading", "Inlet,C-C Window,C-C Overlap,Outlet,U-bend");
            tPB.WriteProperty("AutoNumbering", false);
            tPB.WriteProperty("DataOrientation", DataOrientation.Horizontal);
            tPB.WriteProperty("ResultStyle", ResultGridStyle.Varaibles);
            tPB.WriteProperty("IsResult", true);
            tPB.WriteProperty("DecimalPoint", "");
            tPB.WriteProperty("AllowColumnHidden", true); 
            tPB.WriteProperty("HeaderCaptionWidth", 250);
            tPB.WriteProperty("width", 130);
            // Assigning through the property raises a change notification, so bound views switch
            // to the new grid.
            grdbTEMAFluidElastInst = new EDRResultsRowDataGridViewModel(GetRowDataGridViewModelArgs(tPB));      
        }

        public override void UnRegisterEvents()
        {
            base.UnRegisterEvents();
            if (base.App != null)
            {
                // Detaches the handler InitViewModel attached, so no further grids are built after
                // unregistering. This step is skipped when no app was ever set.
                base.App.RunFinished -= MakegrdbTEMAFluidElastInst;
            };
        }
        #endregion
    }
}
