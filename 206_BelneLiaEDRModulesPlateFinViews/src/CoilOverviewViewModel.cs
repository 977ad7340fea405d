/*
 * Sets up a coil overview tab with one edit box and two results grids. InitViewModel first builds
 * the metadata database path. It then creates the three controls in separate try blocks, so a
 * failure in one leaves only that property unset (null on a first call). The first grid has three
 * shell headings and nine variables; the second has twenty stream headings and five variables.
 * Both grids use results orientation, auto numbering, content-fitted columns and hideable columns.
 */
using BelneLia.EDR.Infrastructure;
using CommonViewModel = BelneLia.EDR.Infrastructure.CommonViewModel;
using BasicDataTypes = BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// ViewModel for the Coil Overview Tab.
    /// </summary>
    public class CoilOverviewViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CoilOverviewViewModel" /> class.
        /// </summary>
        /// <param name="unityContainer">The unity container.</param>
        public CoilOverviewViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Coil Overview";
        }

        /// <summary>
        /// Built by plain string concatenation onto the service path, which must therefore end in a
        /// backslash. For root\ the result is root\DAT\MDB\Navigator_PlateFin.mdb.
        /// </summary>
        public string MetaDBPath { get; private set; }

        #region "Edit Num_Shells "

        /// <summary>
        /// The property is named Num_Shells, but it binds to the variable MCHE_NumShells.
        /// </summary>
        public BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel Num_Shells { get; private set; }

        #endregion
        #region "Spread - spreadcoiloverview1"

        public BelneLia.EDR.Infrastructure.CommonViewModel.EDRGridViewModel spreadcoiloverview1 { get; private set; }

        #endregion
        #region "Spread - spreadcoiloverview2"

        public BelneLia.EDR.Infrastructure.CommonViewModel.EDRGridViewModel spreadcoiloverview2 { get; private set; }

        #endregion
        /// <summary>
        /// Initializes the ViewModel.
        /// </summary>
        /// <param name="pApp">The p app.</param>
        public override void InitViewModel(IATVApp pApp)
        {
            string metalayer = "PlateFin";
            this.MetaDBPath = ((ATVInterfacesVB.IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_"+ metalayer + ".mdb";
            
            #region "Num_Shells "
            try
            {
                var propertyBag = new BasicDataTypes.EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "MCHE_NumShells");
                propertyBag.WriteProperty("ElementInArray", 0);
                // Caption width 3500 applies to the single edit box on this tab.
                propertyBag.WriteProperty("CaptionWidth", 3500);
                propertyBag.WriteProperty("CaptionVisibility", BasicDataTypes.CBCaptionStyle.Caption);
                Num_Shells = CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

            #region "spreadcoiloverview1"
            try
            {
                BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag propertyBag = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                // The same three shell headings as the coil detail grid.
                propertyBag.WriteProperty("GridHeading", "Shell 1,Shell 2,Shell 3");
                propertyBag.WriteProperty("DataOrientation", Infrastructure.BasicDataTypes.DataOrientation.ResultsDataOrientation);
                propertyBag.WriteProperty("AutoNumbering", true);
                // Nine variable names, separated by commas.
                propertyBag.WriteProperty("Variable", "MCHE_ShellsideStream,MCHE_ShellDiameterInt,MCHE_CoilHeight,MCHE_TubeOD,MCHE_TubeLengthHT,MCHE_TubeMaterial,MCHE_NumStartsTotal,MCHE_SurfaceAreaHT,MCHE_TubecountType");
                
                propertyBag.WriteProperty("ColumnFitContent", true);
                propertyBag.WriteProperty("AllowColumnHidden", true);
                // If this constructor throws, spreadcoiloverview1 stays unset and the TabViewModel
                // assignment below is skipped.
                spreadcoiloverview1 = new BelneLia.EDR.Infrastructure.CommonViewModel.EDRGridViewModel(pApp, propertyBag);
                spreadcoiloverview1.TabViewModel = this;
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

            #region "spreadcoiloverview2"
            try
            {
                BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag propertyBag = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                // Twenty stream headings, Stream 1 to Stream 20, in one comma-separated string.
                propertyBag.WriteProperty("GridHeading", "Stream 1,Stream 2,Stream 3,Stream 4,Stream 5,Stream 6,Stream 7,Stream 8,Stream 9,Stream 10,Stream 11,Stream 12,Stream 13,Stream 14,Stream 15, Stream 16, Stream 17, Stream 18, Stream 19, Stream 20");
                propertyBag.WriteProperty("DataOrientation", Infrastructure.BasicDataTypes.DataOrientation.ResultsDataOrientation);
                propertyBag.WriteProperty("AutoNumbering", true);
                // Five variable names. After Strm_Name, the remaining four come in Shell1/Shell2
                // pairs.
                propertyBag.WriteProperty("Variable", "Strm_Name,MCHEstrm_TubecountShell1,MCHEstrm_TubecountShell2,MCHEstrm_AreaHTshell1,MCHEstrm_AreaHTshell2");
                
                propertyBag.WriteProperty("ColumnFitContent", true);
                propertyBag.WriteProperty("AllowColumnHidden", true);
                spreadcoiloverview2 = new BelneLia.EDR.Infrastructure.CommonViewModel.EDRGridViewModel(pApp, propertyBag);
                // The tab link is assigned on the grid model as well as written into the bag.
                spreadcoiloverview2.TabViewModel = this;
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

        }
    }
}
