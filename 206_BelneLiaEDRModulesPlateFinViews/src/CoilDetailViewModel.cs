/*
 * Sets up a results tab holding a single grid of coil values. InitViewModel first builds a
 * metadata database path from the service path. It then creates the grid from a property bag
 * listing nineteen variables under three shell headings. If grid creation throws, the error is
 * swallowed and the grid property keeps its prior value (null on a first call).
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// ViewModel for the Coil Details Tab.
    /// </summary>
    public class CoilDetailViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CoilDetailViewModel" /> class.
        /// </summary>
        /// <param name="unityContainer">The unity container.</param>
        public CoilDetailViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Coil Detail";
        }

        /// <summary>
        /// Formed by appending DAT\MDB\Navigator_ plus the layer name and .mdb to the service path.
        /// No separator is inserted, so the service path must already end in a backslash: root\
        /// becomes root\DAT\MDB\Navigator_PlateFin.mdb.
        /// </summary>
        public string MetaDBPath { get; private set; }

        #region "Spread - spreadcoildetail1"

        public BelneLia.EDR.Infrastructure.CommonViewModel.EDRGridViewModel spreadcoildetail1 { get; private set; }

        #endregion
        /// <summary>
        /// Initializes the ViewModel.
        /// </summary>
        /// <param name="pApp">The p app.</param>
        public override void InitViewModel(IATVApp pApp)
        {
            string metalayer = "PlateFin";
            this.MetaDBPath = ((ATVInterfacesVB.IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_"+ metalayer + ".mdb";
            
            #region "Spread - spreadcoildetail1"
            try
            {
                BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag propertyBag = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                // The comma-separated text gives three headings, Shell 1 to Shell 3.
                propertyBag.WriteProperty("GridHeading", "Shell 1,Shell 2,Shell 3");
                propertyBag.WriteProperty("DataOrientation", Infrastructure.BasicDataTypes.DataOrientation.ResultsDataOrientation);
                propertyBag.WriteProperty("AutoNumbering", true);
                // Nineteen variable names, separated by commas, all in one string.
                propertyBag.WriteProperty("Variable", "MCHE_ShellDiameterInt,MCHE_ShellLength,MCHE_CoilHeightEst,MCHE_CoilHeight,MCHE_NumLayers,MCHE_CoilOD,MCHE_MandrelOD,MCHE_TubesInLayer,MCHE_AxialPitch,MCHE_TubeGap,MCHE_RadialPitch,MCHE_WindingAngle,MCHE_NumStartsInner,MCHE_NumStartsOuter,MCHE_NumStartsTotal,MCHE_TubeLengthHT,MCHE_TubeLengthShell,MCHE_SurfaceAreaHT,MCHE_TubeOD");
                
                propertyBag.WriteProperty("ColumnFitContent", true);
                propertyBag.WriteProperty("AllowColumnHidden", true);
                spreadcoildetail1 = new BelneLia.EDR.Infrastructure.CommonViewModel.EDRGridViewModel(pApp, propertyBag);
                // The tab link is assigned on the model itself, in addition to the TabViewModel
                // entry in the bag.
                spreadcoildetail1.TabViewModel = this;
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

        }
    }
}
