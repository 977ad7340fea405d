/*
 * Backs the Lowfins tab of the Tasc views. InitViewModel stores the application and its service,
 * builds a bound edit view model for each low-fin tube variable, and loads the tab's label text.
 * LowFinTubeSearchCommand opens a search utility through the service. When that utility returns a
 * result, the result is kept in a field and LowFinTubeSearch_SearchComplete copies its values into
 * the application's scalars, under the same variable names the edit view models are bound to.
 * InitViewModel must run first, because the command and the copy step both return without doing
 * anything while the stored service or application is null.
 */
using BelneLia.EDR.Components.UtilityForms;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Commands;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System;
using BelneLia.EDR.Components.UtilityForms.SearchLowFinTubes;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.EDR.Modules.TascViews
{
    public class LowfinsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Service taken from the application in InitViewModel; ExecuteLowFinTubeSearch returns at
        /// once while it is null.
        /// </summary>
        private IATVService mServer;

        /// <summary>
        /// Application whose Scalars receive the search values; LowFinTubeSearch_SearchComplete
        /// returns at once while it is null.
        /// </summary>
        private IATVApp mApp;

        /// <summary>
        /// Latest search result. ExecuteLowFinTubeSearch sets it just before
        /// LowFinTubeSearch_SearchComplete reads it, so those two steps must stay in that order.
        /// </summary>
        SearchLowFinTubesResult SearchLowFinTubesResult;

        /// <summary>
        /// Holds the localized label text exposed through LowFinData.
        /// </summary>
        private string _LowFinData;

        /// <summary>
        /// Created on the first read of LowFinTubeSearchCommand and reused after that.
        /// </summary>
        private RelayCommand m_LowFinTubeSearchCommand;

        #region Service Label Keys.

        /// <summary>
        /// These strings are keys into the application's Scalars collection. CS_LowFinData is also
        /// the label key and the property-change name for LowFinData. DistUnfinned has no key here
        /// because the search never writes it.
        /// </summary>
        private readonly string CS_TubeFinDen = "TubeFinDen";
        private readonly string CS_TubeFinThk = "TubeFinThk";
        private readonly string CS_TubeWallThkUnderFin = "TubeWallThkUnderFin";
        private readonly string CS_TubeRootDiam = "TubeRootDiam";
        private readonly string CS_AoAiRatio = "AoAiRatio";
        private readonly string CS_TubeFinManufacturer = "TubeFinManufacturer";
        private readonly string CS_TubeFinCatalogueNo = "TubeFinCatalogueNo";
        private readonly string CS_TubeWallThk = "TubeWallThk";
        private readonly string CS_TubeOD = "TubeOD";
        private readonly string CS_TubeFinHt = "TubeFinHt";
        private readonly string CS_LowFinData = "LowFinData";

        #endregion



        #region MenuCommands

        /// <summary>
        /// Read-only and true, so the search command is always enabled.
        /// </summary>
        private readonly bool m_CanLowFinTubeSearch = true;

        #endregion
        public LowfinsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Lowfins";
        }

        public override void InitViewModel(IATVApp pApp)
        {
            // A null application leaves every field and control property unset, which also keeps
            // the search command inert.
            if (pApp == null)
            {
                return;
            }
            mServer = pApp.ATVService as IATVService;
            mApp = pApp;
            // The same application is kept in mApp for the search code and in the base class's
            // App.
            App = pApp;
            string tabKey = "Tasc";
            // The path is joined with no separator added, so GetPath's result must already end in
            // one; for example, a service path X:\Root\ gives X:\Root\DAT\MDB\Navigator_Tasc.mdb.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + tabKey + ".mdb";
            // The label is loaded before any control is built.
            LoadLanguage(pApp);

            // Each control is built in its own try with an empty catch. A failure leaves only that
            // property null, and the remaining controls are still created.
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "TubeOD");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoDisplay);
                propBag.WriteProperty("Alignment", 0);
                propBag.WriteProperty("List", "TubeOD");
                // TubeOD and TubeWallThk use the list-edit variant, and the List entry names the
                // same variable as the Variable entry.
                TubeOD = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propBag);
            }
            catch { };

            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "TubeWallThk");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoDisplay);
                propBag.WriteProperty("Alignment", 0);
                propBag.WriteProperty("List", "TubeWallThk");
                TubeWallThk = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propBag);
            }
            catch { };

            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "TubeFinDen");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoDisplay);
                propBag.WriteProperty("Alignment", 0);
                // The physical-quantity edits get Alignment 0. The plain edits below for
                // AoAiRatio, catalogue number and manufacturer are built without an Alignment
                // entry.
                TubeFinDen = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch { };

            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "TubeFinHt");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoDisplay);
                propBag.WriteProperty("Alignment", 0);
                TubeFinHt = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch { };

            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "TubeFinThk");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoDisplay);
                propBag.WriteProperty("Alignment", 0);
                TubeFinThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch { };

            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "DistUnfinned");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoDisplay);
                propBag.WriteProperty("Alignment", 0);
                // DistUnfinned is bound here but is not among the values a search result fills in.
                DistUnfinned = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch { };

            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "TubeWallThkUnderFin");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoDisplay);
                propBag.WriteProperty("Alignment", 0);
                TubeWallThkUnderFin = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch { };

            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "TubeRootDiam");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoDisplay);
                propBag.WriteProperty("Alignment", 0);
                TubeRootDiam = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch { };

            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "AoAiRatio");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoDisplay);
                AoAiRatio = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
            }
            catch { };

            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "TubeFinCatalogueNo");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoDisplay);
                TubeFinCatalogueNo = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
            }
            catch { };

            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "TubeFinManufacturer");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoDisplay);
                TubeFinManufacturer = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
            }
            catch { };
        }

        public String MetaDBPath { get; private set; }

        public EDRPQEditViewModel TubeFinDen { get; private set; }
        public EDRPQEditViewModel TubeFinHt { get; private set; }
        public EDRPQEditViewModel TubeFinThk { get; private set; }
        public EDRPQEditViewModel DistUnfinned { get; private set; }
        public EDRPQEditViewModel TubeWallThkUnderFin { get; private set; }
        public EDRPQEditViewModel TubeRootDiam { get; private set; }
        public EDREditViewModel AoAiRatio { get; private set; }
        public EDREditViewModel TubeFinCatalogueNo { get; private set; }

        public EDREditViewModel TubeFinManufacturer { get; private set; }

        public EDRPQEditListViewModel TubeOD { get; private set; }
        public EDRPQEditListViewModel TubeWallThk { get; private set; }

        /// <summary>
        /// Gets/sets LowFinData
        /// </summary>
        public String LowFinData
        {
            get
            {
                return _LowFinData;
            }
            set
            {
                _LowFinData = value;
                // Raising the change under CS_LowFinData, which equals the property name, lets
                // bindings to LowFinData refresh.
                Notify(CS_LowFinData);
            }
        }

        public override void LoadLanguage(IATVApp pApp)
        {
            // The base load runs even for a null application; only this tab's own label is skipped
            // in that case.
            base.LoadLanguage(pApp);

            if (pApp == null)
            {
                return;
            }

            // The label is looked up by application name, key and current language, so calling
            // this again after a language change refreshes the text.
            LowFinData = (pApp.ATVService as IATVService).GetLabel(pApp.Name, CS_LowFinData, pApp.Language);
        }
        /// <summary>
        /// Writes each field of SearchLowFinTubesResult into the matching scalar. For fin density
        /// and the lengths, it records the scalar's current unit, stores the result value in the
        /// result's own unit, then converts back to the recorded unit, so the user keeps the unit
        /// they had chosen. AoAi is stored with units[Unit] and no conversion back. Vendor and
        /// CatalogueNo are stored as text with an empty unit.
        /// </summary>
        private void LowFinTubeSearch_SearchComplete()
        {
            string preUom;
            const string fd = "#/m";
            const string fi = "#/in";
            const string mm = "mm";
            const string inc = "in";
            if (mApp == null)
            {
                return;
            }
            //1.FinPitch
            preUom = mApp.Scalars[CS_TubeFinDen].Uom;
            // Indexed by the result's Unit. Lengths use units[Unit] and fin density uses
            // units[Unit + 2], which pairs Unit 1 with mm and #/m, and Unit 2 with in and #/in.
            string[] units = new string[5] { "", mm, inc, fd, fi };
            mApp.Scalars[CS_TubeFinDen].set_Value(units[SearchLowFinTubesResult.Unit + 2], SearchLowFinTubesResult.FinsPerInch);
            mApp.Scalars[CS_TubeFinDen].ConvertUom(preUom);

            //2.Fin Thickness
            preUom = mApp.Scalars[CS_TubeFinThk].Uom;
            // Example with Unit 1: a thickness of 0.3 is stored as 0.3 mm, and if the scalar had
            // been showing in, ConvertUom then turns it into about 0.0118 in.
            mApp.Scalars[CS_TubeFinThk].set_Value(units[SearchLowFinTubesResult.Unit], SearchLowFinTubesResult.FinThickness);
            mApp.Scalars[CS_TubeFinThk].ConvertUom(preUom);

            //3.ThicknessUnderFins
            preUom = mApp.Scalars[CS_TubeWallThkUnderFin].Uom;
            mApp.Scalars[CS_TubeWallThkUnderFin].set_Value(units[SearchLowFinTubesResult.Unit], SearchLowFinTubesResult.ThicknessUnderFins);
            mApp.Scalars[CS_TubeWallThkUnderFin].ConvertUom(preUom);

            //4.RootDiameter
            preUom = mApp.Scalars[CS_TubeRootDiam].Uom;
            mApp.Scalars[CS_TubeRootDiam].set_Value(units[SearchLowFinTubesResult.Unit], SearchLowFinTubesResult.RootDiameter);
            mApp.Scalars[CS_TubeRootDiam].ConvertUom(preUom);

            //5.AoAi
            mApp.Scalars[CS_AoAiRatio].set_Value(units[SearchLowFinTubesResult.Unit], SearchLowFinTubesResult.AoAi);

            //6.Vendor
            mApp.Scalars[CS_TubeFinManufacturer].set_Value("", SearchLowFinTubesResult.Vendor);


            //7.CatalogueNO
            mApp.Scalars[CS_TubeFinCatalogueNo].set_Value("", SearchLowFinTubesResult.CatalogueNo);

            //8.WallThickness
            preUom = mApp.Scalars[CS_TubeWallThk].Uom;
            mApp.Scalars[CS_TubeWallThk].set_Value(units[SearchLowFinTubesResult.Unit], SearchLowFinTubesResult.WallThickness);
            mApp.Scalars[CS_TubeWallThk].ConvertUom(preUom);

            //9.OD
            preUom = mApp.Scalars[CS_TubeOD].Uom;
            mApp.Scalars[CS_TubeOD].set_Value(units[SearchLowFinTubesResult.Unit], SearchLowFinTubesResult.OD);
            mApp.Scalars[CS_TubeOD].ConvertUom(preUom);

            //10.FinHeight
            preUom = mApp.Scalars[CS_TubeFinHt].Uom;
            // Fin height follows the same pattern, restored to the unit captured just above it.
            mApp.Scalars[CS_TubeFinHt].set_Value(units[SearchLowFinTubesResult.Unit], SearchLowFinTubesResult.FinHeight);
            mApp.Scalars[CS_TubeFinHt].ConvertUom(preUom);
        }

        #region MenuCommands
        /// <summary>
        /// Launch the Low Fin Tube Search utility.
        /// </summary>
        public ICommand LowFinTubeSearchCommand
        {
            get
            {
                // Built lazily once, so every later read returns the same command instance.
                if (m_LowFinTubeSearchCommand == null)
                {
                    m_LowFinTubeSearchCommand = new RelayCommand(param =>
                    {
                        ExecuteLowFinTubeSearch();
                    },
                    param =>
                    {
                        return CanLowFinTubeSearch();
                    });
                }

                return m_LowFinTubeSearchCommand;
            }
        }
        /// <summary>
        /// Determines whether or not Low Fin Tube Search can be launched.
        /// </summary>
        private bool CanLowFinTubeSearch()
        {
            return m_CanLowFinTubeSearch;
        }
        /// <summary>
        /// Launch the Low Fin Tube Search utility.
        /// </summary>
        private void ExecuteLowFinTubeSearch()
        {
            // Without a service, because InitViewModel has not run or was given null, there is
            // nothing to launch the utility with.
            if (mServer == null)
            {
                return;
            }
            UtitlityLauncher launcher = new UtitlityLauncher();
            // The new result replaces any previous one in the field, even when it is null.
            SearchLowFinTubesResult = launcher.LaunchSearchLowFinTubes(mServer);
            // A null result writes nothing to the scalars.
            if (SearchLowFinTubesResult != null)
            {
                LowFinTubeSearch_SearchComplete();
            }
        }
        #endregion
    }
}
