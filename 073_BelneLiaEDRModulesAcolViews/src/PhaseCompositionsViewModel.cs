/*
 * Backs the "Phase Compositions" tab, which holds MetaDBPath and one grid view model.
 * InitViewModel first builds MetaDBPath from the app service's path. It then fills a property bag
 * naming TempTS followed by a Liq and Vap variable pair for each component number from 01 to 50,
 * and creates an EDRGridViewModel from that bag. Any exception while the grid is built is
 * swallowed and leaves grdbVLECompositions null. The MetaDBPath line sits outside that try block,
 * so a failure there ends InitViewModel before the grid is attempted.
 */
using BelneLia.EDR.Infrastructure.BasicDataTypes ;
using BelneLia.EDR.Infrastructure ;
using BelneLia.EDR.Infrastructure.CommonViewModel ;
using Microsoft.Practices.Unity ;
using Microsoft.Practices.Composite.Presentation.Events ;
using Microsoft.Practices.Composite.Events ;
using BelneLia.EDR.Infrastructure.Events ;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class PhaseCompositionsViewModel : FormTabViewModelBase
    {
        #region Members

        #endregion 

    #region Constructor

        public PhaseCompositionsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Phase Compositions";
        }

    #endregion

    #region Public Properties

        public string MetaDBPath { get; private set; } 
        /// <summary>
        /// Null until InitViewModel builds the grid without an exception.
        /// </summary>
        public EDRGridViewModel grdbVLECompositions { get; private set; } 

    #endregion

    #region Public Events

    #endregion

    #region Private/ Protected Methods

        /// <summary>
        /// Initializes ViewModel   
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            string DBName = "Tasc";

            // GetPath() + "DAT\MDB\Navigator_" + DBName + ".mdb" is joined without adding a
            // separator, so GetPath must end in a backslash. A null pApp, or an ATVService that is
            // not an IATVService, throws here.
            MetaDBPath = ((ATVInterfacesVB.IATVService)pApp.ATVService).GetPath() + @"DAT\MDB\Navigator_" + DBName + ".mdb";
            try
            {
                EDRPropertyBag epbag = new EDRPropertyBag();
                epbag.WriteProperty("TabViewModel", this);
                epbag.WriteProperty("GridHeading", "");
                // Columnwise orientation, with AutoNumbering switched off on the next line.
                epbag.WriteProperty("DataOrientation", DataOrientation.Columnwise);
                epbag.WriteProperty("AutoNumbering", false);
                // The list holds 101 names: TempTS first, then for each number from 01 to 50 its
                // Liq name followed by its Vap name. The order written here is the order the grid
                // receives, so adding components means extending both pairs in step.
                epbag.WriteProperty("Variable", "TempTS,Comp01LiqMoleFrcTS,Comp01VapMoleFrcTS,Comp02LiqMoleFrcTS,Comp02VapMoleFrcTS,Comp03LiqMoleFrcTS,Comp03VapMoleFrcTS,Comp04LiqMoleFrcTS,Comp04VapMoleFrcTS,Comp05LiqMoleFrcTS,Comp05VapMoleFrcTS,Comp06LiqMoleFrcTS,Comp06VapMoleFrcTS,Comp07LiqMoleFrcTS,Comp07VapMoleFrcTS,Comp08LiqMoleFrcTS,Comp08VapMoleFrcTS,Comp09LiqMoleFrcTS,Comp09VapMoleFrcTS,Comp10LiqMoleFrcTS,Comp10VapMoleFrcTS,Comp11LiqMoleFrcTS,Comp11VapMoleFrcTS,Comp12LiqMoleFrcTS,Comp12VapMoleFrcTS,Comp13LiqMoleFrcTS,Comp13VapMoleFrcTS,Comp14LiqMoleFrcTS,Comp14VapMoleFrcTS,Comp15LiqMoleFrcTS,Comp15VapMoleFrcTS,Comp16LiqMoleFrcTS,Comp16VapMoleFrcTS,Comp17LiqMoleFrcTS,Comp17VapMoleFrcTS,Comp18LiqMoleFrcTS,Comp18VapMoleFrcTS,Comp19LiqMoleFrcTS,Comp19VapMoleFrcTS,Comp20LiqMoleFrcTS,Comp20VapMoleFrcTS,Comp21LiqMoleFrcTS,Comp21VapMoleFrcTS,Comp22LiqMoleFrcTS,Comp22VapMoleFrcTS,Comp23LiqMoleFrcTS,Comp23VapMoleFrcTS,Comp24LiqMoleFrcTS,Comp24VapMoleFrcTS,Comp25LiqMoleFrcTS,Comp25VapMoleFrcTS,Comp26LiqMoleFrcTS,Comp26VapMoleFrcTS,Comp27LiqMoleFrcTS,Comp27VapMoleFrcTS,Comp28LiqMoleFrcTS,Comp28VapMoleFrcTS,Comp29LiqMoleFrcTS,Comp29VapMoleFrcTS,Comp30LiqMoleFrcTS,Comp30VapMoleFrcTS,Comp31LiqMoleFrcTS,Comp31VapMoleFrcTS,Comp32LiqMoleFrcTS,Comp32VapMoleFrcTS,Comp33LiqMoleFrcTS,Comp33VapMoleFrcTS,Comp34LiqMoleFrcTS,Comp34VapMoleFrcTS,Comp35LiqMoleFrcTS,Comp35VapMoleFrcTS,Comp36LiqMoleFrcTS,Comp36VapMoleFrcTS,Comp37LiqMoleFrcTS,Comp37VapMoleFrcTS,Comp38LiqMoleFrcTS,Comp38VapMoleFrcTS,Comp39LiqMoleFrcTS,Comp39VapMoleFrcTS,Comp40LiqMoleFrcTS,Comp40VapMoleFrcTS,Comp41LiqMoleFrcTS,Comp41VapMoleFrcTS,Comp42LiqMoleFrcTS,Comp42VapMoleFrcTS,Comp43LiqMoleFrcTS,Comp43VapMoleFrcTS,Comp44LiqMoleFrcTS,Comp44VapMoleFrcTS,Comp45LiqMoleFrcTS,Comp45VapMoleFrcTS,Comp46LiqMoleFrcTS,Comp46VapMoleFrcTS,Comp47LiqMoleFrcTS,Comp47VapMoleFrcTS,Comp48LiqMoleFrcTS,Comp48VapMoleFrcTS,Comp49LiqMoleFrcTS,Comp49VapMoleFrcTS,Comp50LiqMoleFrcTS,Comp50VapMoleFrcTS");
                // ColumnFitContent is passed as the string "true", while AutoNumbering, IsResult
                // and AllowColumnHidden are passed as booleans.
                epbag.WriteProperty("ColumnFitContent", "true");
                epbag.WriteProperty("IsResult", false);
                epbag.WriteProperty("DecimalPoint", "");
                epbag.WriteProperty("AllowColumnHidden", true);
                // Built with the constructor directly, unlike the factory methods the Outside tab
                // uses for its controls.
                grdbVLECompositions = new EDRGridViewModel(pApp, epbag);
            }
            catch
            {
            }
        }
        
    #endregion

    }
}
