/*
 * Backs the firebox layout tab. InitViewModel resolves the navigator database path and loads
 * translated section captions. It then builds one bound editor view model per firebox and burner
 * scalar, each from its own property bag. Each editor is created in a separate try block with an
 * empty catch, so a failure leaves only that property null while the rest are still built. The
 * tube row layout combo depends on the fired heater type combo built just before it, because that
 * choice decides which layout variable the combo binds to.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Viewmodel for Layout
    /// </summary>
    public class LayoutViewModel : FormTabViewModelBase
    {
        #region Fields declaration
        /// <summary>
        /// Default English captions, shown until LoadLanguage replaces them through the notifying
        /// properties.
        /// </summary>
        private string _BurnerDetails = "Burner Details";
        /// <summary>
        /// Empty until InitViewModel finds a stored fired heater type; if none is stored it stays
        /// empty and the tube row layout combo is built with an empty Variable.
        /// </summary>
        private string _Fbox_TubeRowLayoutType = "";
        private string _FireboxDimensions = "Firebox Dimensions";
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unityContainer"></param>
        public LayoutViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // Only the caption is set here; every editor is created later in InitViewModel.
            TabCaptionDefault = "Layout";
        }
        #endregion

        #region Properties
        /// <summary>
        /// MetaDBPath
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Fbox_TubeRowLayoutType
        /// </summary>
        public string Fbox_TubeRowLayoutType { get { return _Fbox_TubeRowLayoutType; } set { _Fbox_TubeRowLayoutType = value; } }

        /// <summary>
        /// Fbox_FiredHeaterType
        /// </summary>
        public EDRComboBoxViewModel Fbox_FiredHeaterType { get; private set; }

        /// <summary>
        /// Fbox_TubeRowLayout
        /// </summary>
        public EDRComboBoxViewModel Fbox_TubeRowLayout { get; private set; }

        /// <summary>
        /// Fbox_Height
        /// </summary>
        public EDRPQEditViewModel Fbox_Height { get; private set; }

        /// <summary>
        /// Fbox_Length
        /// </summary>
        public EDRPQEditViewModel Fbox_Length { get; private set; }

        /// <summary>
        /// Fbox_Width
        /// </summary>
        public EDRPQEditViewModel Fbox_Width { get; private set; }

        /// <summary>
        /// Fbox_Diameter
        /// </summary>
        public EDRPQEditViewModel Fbox_Diameter { get; private set; }

        /// <summary>
        /// Fbox_NumCells
        /// </summary>
        public EDREditViewModel Fbox_NumCells { get; private set; }

        /// <summary>
        /// Fbox_FloorElevation
        /// </summary>
        public EDRPQEditViewModel Fbox_FloorElevation { get; private set; }

        /// <summary>
        /// Fbox_TopElevation
        /// </summary>
        public EDRPQEditViewModel Fbox_TopElevation { get; private set; }

        /// <summary>
        /// Fbox_BurnerLocation
        /// </summary>
        public EDRComboBoxViewModel Fbox_BurnerLocation { get; private set; }

        /// <summary>
        /// Fbox_BurnerType
        /// </summary>
        public EDRComboBoxViewModel Fbox_BurnerType { get; private set; }

        /// <summary>
        /// Fbox_NumBurners
        /// </summary>
        public EDREditViewModel Fbox_NumBurners { get; private set; }

        /// <summary>
        /// Fbox_BurnerDiameter
        /// </summary>
        public EDRPQEditViewModel Fbox_BurnerDiameter { get; private set; }

        /// <summary>
        /// FireboxDimensions
        /// </summary>
        public string FireboxDimensions { get { return _FireboxDimensions; } set { _FireboxDimensions = value; Notify("FireboxDimensions"); } }

        /// <summary>
        /// BurnerDetails
        /// </summary>
        public string BurnerDetails { get { return _BurnerDetails; } set { _BurnerDetails = value; Notify("BurnerDetails"); } }
        #endregion

        #region InitViewModel
        /// <summary>
        /// Init ViewModel
        /// </summary>
        /// <param name="pApp"></param>
        public override void InitViewModel(IATVApp pApp)
        {
            // Joined into the database file name below, so the path ends in
            // DAT\MDB\Navigator_Tasc.mdb after the service path.
            string strDB = "Tasc";
            App = pApp;
            // Called before any editor is built so the section captions are translated first; it
            // returns quietly when the service is missing, but the next line still needs
            // ATVService to be an IATVService.
            LoadLanguage(pApp);
            // GetPath's result is joined without adding a separator, so it must already end with
            // one for the path to be valid.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + strDB + ".mdb";

            try
            {
                // Each bag names the scalar in Variable, selects element 0 of it and sets layout
                // options; this combo uses image sizes of zero, unlike the 50 by 50 used for the
                // tube row layout combo.
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "Fbox_FiredHeaterType");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 4000);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                bag.WriteProperty("ImageHeight", 0);
                bag.WriteProperty("ImageWidth", 0);
                Fbox_FiredHeaterType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch
            {
            }

            // Reads the stored scalar rather than the combo, so the layout choice is skipped when
            // no heater type is stored; when one is stored, the combo built above must exist
            // because its Selection is read.
            if (!string.IsNullOrEmpty(App.Scalars["Fbox_FiredHeaterType"].szValue))
            {
                // Server keys above 2 select the box layout variable and all others select the
                // cylindrical one; key 3 gives Fbox_TubeRowLayoutBox, while key 2 gives
                // Fbox_TubeRowLayoutCyl.
                if (Fbox_FiredHeaterType.Selection.KeyInServer > 2)
                {
                    Fbox_TubeRowLayoutType = "Fbox_TubeRowLayoutBox";
                }
                else
                {
                    Fbox_TubeRowLayoutType = "Fbox_TubeRowLayoutCyl";
                }
            }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                // Bound to whichever layout variable was chosen above, so this block must stay
                // after that choice.
                bag.WriteProperty("Variable", Fbox_TubeRowLayoutType);
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 4000);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                bag.WriteProperty("ImageHeight", 50);
                bag.WriteProperty("ImageWidth", 50);
                Fbox_TubeRowLayout = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch
            {
            }

            try
            {
                // The dimension editors share CaptionWidth 5000 and Alignment 0; a failing factory
                // call leaves its property null without stopping the others.
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "Fbox_Height");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 5000);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                bag.WriteProperty("Alignment", 0);
                Fbox_Height = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "Fbox_Length");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 5000);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                bag.WriteProperty("Alignment", 0);
                Fbox_Length = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "Fbox_Width");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 5000);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                bag.WriteProperty("Alignment", 0);
                Fbox_Width = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "Fbox_Diameter");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 5000);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                bag.WriteProperty("Alignment", 0);
                Fbox_Diameter = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch
            {
            }

            // The two count editors (cells here, burners further down) use EDREditViewModel with
            // caption width 3600 and no Alignment entry, unlike the dimension editors.
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "Fbox_NumCells");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 3600);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                Fbox_NumCells = EDREditViewModel.GetEDREditViewModel(pApp, bag);
            }
            catch
            {
            }

            // Floor and top elevations use the same dimension settings as height, length, width
            // and diameter.
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "Fbox_FloorElevation");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 5000);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                bag.WriteProperty("Alignment", 0);
                Fbox_FloorElevation = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "Fbox_TopElevation");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 5000);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                bag.WriteProperty("Alignment", 0);
                Fbox_TopElevation = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch
            {
            }

            // Burner location and burner type are combos configured like the heater type combo,
            // with caption width 4000 and zero image sizes.
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "Fbox_BurnerLocation");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 4000);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                bag.WriteProperty("ImageHeight", 0);
                bag.WriteProperty("ImageWidth", 0);
                Fbox_BurnerLocation = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "Fbox_BurnerType");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 4000);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                bag.WriteProperty("ImageHeight", 0);
                bag.WriteProperty("ImageWidth", 0);
                Fbox_BurnerType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "Fbox_NumBurners");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 3600);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                Fbox_NumBurners = EDREditViewModel.GetEDREditViewModel(pApp, bag);
            }
            catch
            {
            }

            // Burner diameter is the last editor built and reuses the dimension settings.
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "Fbox_BurnerDiameter");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 5000);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                bag.WriteProperty("Alignment", 0);
                Fbox_BurnerDiameter = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch
            {
            }
        }
        #endregion

        #region LoadLanguage
        /// <summary>
        /// Load appropriate language into the ViewModel
        /// </summary>
        /// <param name="pApp"></param>
        public override void LoadLanguage(IATVApp pApp)
        {
            // Both guards return without touching the captions, so the English defaults from the
            // fields remain.
            if (pApp == null) return;

            IATVService atvSvc = pApp.ATVService as IATVService;

            if (atvSvc == null) return;

            // Each label is looked up by app name, the English text as key and the app language;
            // assigning through the properties raises change notifications, so bound captions
            // update.
            FireboxDimensions = atvSvc.GetLabel(pApp.Name, "Firebox Dimensions", pApp.Language);
            BurnerDetails = atvSvc.GetLabel(pApp.Name, "Burner Details", pApp.Language);
        }
        #endregion
    }
}
