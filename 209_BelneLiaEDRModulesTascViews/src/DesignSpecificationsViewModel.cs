/*
 * Backs a design specifications tab by creating child view models, each bound to one named scalar
 * of the application. InitViewModel stores the app, resolves the path of a metadata database and
 * loads the localized labels. It then builds three kinds of children: unit-of-measure selectors,
 * each shared by a hot-side and cold-side scalar pair; numeric edit fields; and combo boxes. Each
 * child is described by a property bag that also carries this view model. At the end it registers
 * a notifier on the LocFluidHS scalar, whose ItemChanged event reruns LoadLanguage, so the side
 * labels swap between shell and tube whenever that scalar changes. Until InitViewModel has run
 * with a non-null app, every child and label property is null.
 */
using System.Collections.Generic;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Child view model properties have private setters and are filled only inside InitViewModel,
    /// so views binding to them see null before initialization and for any child whose creation
    /// threw.
    /// </summary>
    public class DesignSpecificationsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Notifier created as the last step of InitViewModel; its ItemChanged event is the only
        /// path by which labels are recomputed after initialization.
        /// </summary>
        private EDRScalarsNotifyViewModel _EDRScalarsNotify;
        /// <summary>
        /// Kept so the ItemChanged handler, which receives no app argument, can pass the same app
        /// to LoadLanguage; it is assigned together with the base App property.
        /// </summary>
        IATVApp mApp;

        /// <summary>
        /// Only the default tab caption is set here; no scalar is read and no child view model
        /// exists until InitViewModel is called with a non-null app.
        /// </summary>
        public DesignSpecificationsViewModel(Microsoft.Practices.Unity.IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Design Specifications";
        }

        #region Constants

        /// <summary>
        /// Backing fields for the label properties below, written only through the properties by
        /// LoadLanguage so each change raises a notification.
        /// </summary>
        string _LabelHotSide;
        string _LabelColdSide;
        string _LabelCodesandStandards;
        string _LabelDesignConditions;
        string _LabelHS;
        string _LabelCS;

        /// <summary>
        /// The first four keys and ShellSide/TubeSide are label keys passed to GetLabel; LocFluidHS
        /// is instead a scalar name, read in LoadLanguage and watched by the notifier.
        /// </summary>
        readonly string CS_HotSide = "HotSide";
        readonly string CS_ColdSide = "ColdSide";
        readonly string CS_CodesandStandards = "CodesAndStandards";
        readonly string CS_DesignConditions = "DesignConditions";
        readonly string CS_ShellSide = "ShellSide";
        readonly string CS_TubeSide = "TubeSide";
        readonly string CS_LocFluidHS = "LocFluidHS";

        #endregion Constants

        /// <summary>
        /// A null app returns at once, leaving the app reference, the metadata path, the labels and
        /// every child view model unset.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            if (pApp == null) return;

            mApp = pApp;
            App = pApp;

            string sFileName = "Tasc";
            // GetPath's result is concatenated with no separator added, so it must already end in
            // a backslash; for a root R ending in one, the path becomes R +
            // DAT\MDB\Navigator_Tasc.mdb.
            this.MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + sFileName + ".mdb";
            // Runs outside any try block, so an exception from label loading, such as a failing
            // lookup of the LocFluidHS scalar, leaves InitViewModel before any child view model is
            // created.
            this.Initialize(pApp);

            // UOM
            try
            {
                // The index collection names both the hot-side and cold-side scalar at element 0,
                // so a single units selector drives the pair of design pressure fields.
                var indexCollection = new ScalarIndexCollection();
                indexCollection.Add("PresDsgnHS", 0);
                indexCollection.Add("PresDsgnCS", 0);

                var properties = new EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("ScalarIndexCollection", indexCollection);

                // The bag passes this view model as TabViewModel and the scalar indexes; if the
                // factory throws, the empty catch leaves UOMPresDsgn null and initialization
                // continues with the next child.
                this.UOMPresDsgn = EDRUOMViewModel.GetEDRUOMViewModel(pApp, properties);
            }
            catch
            {
            }
            // EDIT
            try
            {
                // The cold-side design pressure field is built here, while its hot-side partner
                // PresDsgnHS is created only after the corrosion fields further down.
                var _properties = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                _properties.WriteProperty("TabViewModel", this);
                _properties.WriteProperty("Variable", "PresDsgnCS");
                _properties.WriteProperty("ElementInArray", 0);
                // Cold-side edit fields use a caption width of 800 and hot-side fields 3300; in
                // every case the caption is also marked hidden.
                _properties.WriteProperty("CaptionWidth", 800);
                _properties.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.Hidden);

                this.PresDsgnCS = EDREditViewModel.GetEDREditViewModel(pApp, _properties);
            }
            catch
            {
            }
            // UOM
            try
            {
                // Same pairing as for design pressure: one units selector covers TempDsgnHS and
                // TempDsgnCS at element 0.
                var indexCollection = new ScalarIndexCollection();
                indexCollection.Add("TempDsgnHS", 0);
                indexCollection.Add("TempDsgnCS", 0);

                var properties = new EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("ScalarIndexCollection", indexCollection);

                this.UOMTempDsgn = EDRUOMViewModel.GetEDRUOMViewModel(pApp, properties);
            }
            catch
            {
            }
            // EDIT
            try
            {
                var properties = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("Variable", "TempDsgnHS");
                properties.WriteProperty("ElementInArray", 0);
                properties.WriteProperty("CaptionWidth", 3300);
                properties.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.Hidden);

                this.TempDsgnHS = EDREditViewModel.GetEDREditViewModel(pApp, properties);
            }
            catch
            {
            }
            // EDIT
            try
            {
                var properties = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("Variable", "TempDsgnCS");
                properties.WriteProperty("ElementInArray", 0);
                properties.WriteProperty("CaptionWidth", 800);
                properties.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.Hidden);

                this.TempDsgnCS = EDREditViewModel.GetEDREditViewModel(pApp, properties);
            }
            catch
            {
            }
            // UOM
            try
            {
                // The property is named UOMMinDesgnMetTemp while the scalars it covers are
                // MinDesMetalTempHS and MinDesMetalTempCS; the scalar names, not the property
                // name, select what is bound.
                var indexCollection = new ScalarIndexCollection();
                indexCollection.Add("MinDesMetalTempHS", 0);
                indexCollection.Add("MinDesMetalTempCS", 0);

                var properties = new EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("ScalarIndexCollection", indexCollection);

                this.UOMMinDesgnMetTemp = EDRUOMViewModel.GetEDRUOMViewModel(pApp, properties);
            }
            catch
            {
            }
            // EDIT
            try
            {
                var properties = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("Variable", "MinDesMetalTempHS");
                properties.WriteProperty("ElementInArray", 0);
                properties.WriteProperty("CaptionWidth", 3300);
                properties.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.Hidden);

                this.MinDesMetalTempHS = EDREditViewModel.GetEDREditViewModel(pApp, properties);
            }
            catch
            {
            }
            // EDIT
            try
            {
                var properties = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("Variable", "MinDesMetalTempCS");
                properties.WriteProperty("ElementInArray", 0);
                properties.WriteProperty("CaptionWidth", 800);
                properties.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.Hidden);

                this.MinDesMetalTempCS = EDREditViewModel.GetEDREditViewModel(pApp, properties);
            }
            catch
            {
            }
            // UOM
            try
            {
                // Units selector shared by the hot-side and cold-side vacuum design pressure
                // scalars.
                var indexCollection = new ScalarIndexCollection();
                indexCollection.Add("PresVacDsgnHS", 0);
                indexCollection.Add("PresVacDsgnCS", 0);

                var properties = new EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("ScalarIndexCollection", indexCollection);

                this.UOMPresVacDsgn = EDRUOMViewModel.GetEDRUOMViewModel(pApp, properties);
            }
            catch
            {
            }
            // EDIT
            try
            {
                var properties = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("Variable", "PresVacDsgnHS");
                properties.WriteProperty("ElementInArray", 0);
                properties.WriteProperty("CaptionWidth", 3300);
                properties.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.Hidden);

                this.PresVacDsgnHS = EDREditViewModel.GetEDREditViewModel(pApp, properties);
            }
            catch
            {
            }
            // EDIT
            try
            {
                var properties = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("Variable", "PresVacDsgnCS");
                properties.WriteProperty("ElementInArray", 0);
                properties.WriteProperty("CaptionWidth", 800);
                properties.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.Hidden);

                this.PresVacDsgnCS = EDREditViewModel.GetEDREditViewModel(pApp, properties);
            }
            catch
            {
            }
            // UOM
            try
            {
                // Units selector shared by the hot-side and cold-side test pressure scalars.
                var indexCollection = new ScalarIndexCollection();
                indexCollection.Add("PresTestHS", 0);
                indexCollection.Add("PresTestCS", 0);

                var properties = new EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("ScalarIndexCollection", indexCollection);

                this.UOMPresTest = EDRUOMViewModel.GetEDRUOMViewModel(pApp, properties);
            }
            catch
            {
            }
            // EDIT
            try
            {
                var properties = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("Variable", "PresTestHS");
                properties.WriteProperty("ElementInArray", 0);
                properties.WriteProperty("CaptionWidth", 3300);
                properties.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.Hidden);

                this.PresTestHS = EDREditViewModel.GetEDREditViewModel(pApp, properties);
            }
            catch
            {
            }
            // EDIT
            try
            {
                var properties = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("Variable", "PresTestCS");
                properties.WriteProperty("ElementInArray", 0);
                properties.WriteProperty("CaptionWidth", 800);
                properties.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.Hidden);

                this.PresTestCS = EDREditViewModel.GetEDREditViewModel(pApp, properties);
            }
            catch
            {
            }
            // UOM
            try
            {
                // Units selector shared by the hot-side and cold-side scalars named CorrHS and
                // CorrCS.
                var indexCollection = new ScalarIndexCollection();
                indexCollection.Add("CorrHS", 0);
                indexCollection.Add("CorrCS", 0);

                var properties = new EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("ScalarIndexCollection", indexCollection);

                this.UOMCorr = EDRUOMViewModel.GetEDRUOMViewModel(pApp, properties);
            }
            catch
            {
            }
            // EDIT
            try
            {
                var properties = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("Variable", "CorrHS");
                properties.WriteProperty("ElementInArray", 0);
                properties.WriteProperty("CaptionWidth", 3300);
                properties.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.Hidden);

                this.CorrHS = EDREditViewModel.GetEDREditViewModel(pApp, properties);
            }
            catch
            {
            }
            // EDIT
            try
            {
                var properties = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("Variable", "CorrCS");
                properties.WriteProperty("ElementInArray", 0);
                properties.WriteProperty("CaptionWidth", 800);
                properties.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.Hidden);

                this.CorrCS = EDREditViewModel.GetEDREditViewModel(pApp, properties);
            }
            catch
            {
            }
            // EDIT
            try
            {
                // Same settings as the other hot-side edit fields (element 0, caption width 3300,
                // hidden caption), bound to PresDsgnHS, whose units come from UOMPresDsgn.
                var properties = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("Variable", "PresDsgnHS");
                properties.WriteProperty("ElementInArray", 0);
                properties.WriteProperty("CaptionWidth", 3300);
                properties.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.Hidden);

                this.PresDsgnHS = EDREditViewModel.GetEDREditViewModel(pApp, properties);
            }
            catch
            {
            }

            // Combo boxes take the same bag as edit fields plus ImageHeight and ImageWidth of 0;
            // TEMAClass and CodeRequire below are created without those two keys.
            try
            {
                var properties = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("Variable", "RadiographyHS");
                properties.WriteProperty("ElementInArray", 0);
                properties.WriteProperty("CaptionWidth", 3300);
                properties.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.Hidden);
                properties.WriteProperty("ImageHeight", 0);
                properties.WriteProperty("ImageWidth", 0);

                this.RadiographyHS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, properties);
            }
            catch
            {
            }

            try
            {
                var properties = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("Variable", "RadiographyCS");
                properties.WriteProperty("ElementInArray", 0);
                // Unlike the other cold-side children, which use 800, this combo box is given a
                // caption width of 4340.
                properties.WriteProperty("CaptionWidth", 4340);
                properties.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.Hidden);
                properties.WriteProperty("ImageHeight", 0);
                properties.WriteProperty("ImageWidth", 0);

                this.RadiographyCS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, properties);
            }
            catch
            {
            }


            // ServClass, TEMAClass, CodeRequire, StdDims, Div2CodeCase and StdMtls have no hot or
            // cold side; each binds one scalar at element 0 with caption width 3300.
            try
            {
                var properties = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("Variable", "ServClass");
                properties.WriteProperty("ElementInArray", 0);
                properties.WriteProperty("CaptionWidth", 3300);
                properties.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.Hidden);
                properties.WriteProperty("ImageHeight", 0);
                properties.WriteProperty("ImageWidth", 0);

                this.ServClass = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, properties);
            }
            catch
            {
            }

            try
            {
                var properties = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("Variable", "TEMAClass");
                properties.WriteProperty("ElementInArray", 0);
                properties.WriteProperty("CaptionWidth", 3300);
                properties.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.Hidden);

                this.TEMAClass = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, properties);
            }
            catch
            {
            }

            try
            {
                var properties = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("Variable", "CodeRequire");
                properties.WriteProperty("ElementInArray", 0);
                properties.WriteProperty("CaptionWidth", 3300);
                properties.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.Hidden);

                this.CodeRequire = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, properties);
            }
            catch
            {
            }

            try
            {
                var properties = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("Variable", "StdDims");
                properties.WriteProperty("ElementInArray", 0);
                properties.WriteProperty("CaptionWidth", 3300);
                properties.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.Hidden);
                properties.WriteProperty("ImageHeight", 0);
                properties.WriteProperty("ImageWidth", 0);

                this.StdDims = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, properties);
            }
            catch
            {
            }

            try
            {
                var properties = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("Variable", "Div2CodeCase");
                properties.WriteProperty("ElementInArray", 0);
                properties.WriteProperty("CaptionWidth", 3300);
                properties.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.Hidden);
                properties.WriteProperty("ImageHeight", 0);
                properties.WriteProperty("ImageWidth", 0);

                this.Div2CodeCase = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, properties);
            }
            catch
            {
            }

            try
            {
                var properties = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                properties.WriteProperty("TabViewModel", this);
                properties.WriteProperty("Variable", "StdMtls");
                properties.WriteProperty("ElementInArray", 0);
                properties.WriteProperty("CaptionWidth", 3300);
                properties.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.Hidden);
                properties.WriteProperty("ImageHeight", 0);
                properties.WriteProperty("ImageWidth", 0);

                this.StdMtls = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, properties);
            }
            catch
            {
            }

            // The watch list holds only the LocFluidHS scalar, the one value that decides how the
            // hot and cold side labels map to shell and tube.
            var lstScalars = new List<string>();
            lstScalars.Add(CS_LocFluidHS);

            try
            {
                var properties = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
                properties.WriteProperty("ScalarsCollection", lstScalars);
                // This bag carries only the scalar list, with no TabViewModel entry, unlike the
                // bags of the field children.
                _EDRScalarsNotify = new EDRScalarsNotifyViewModel(pApp, properties);
                // After this subscription, each change reported for LocFluidHS calls LoadLanguage
                // again; if construction throws, the handler is never attached and the labels stay
                // as first loaded.
                _EDRScalarsNotify.ItemChanged += _EDRScalarsNotify_ItemChanged;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Set once in InitViewModel from the service path; null if InitViewModel returned early on
        /// a null app.
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Units selectors, one per hot/cold scalar pair; each is null if its factory call threw.
        /// </summary>
        public EDRUOMViewModel UOMPresDsgn { get; private set; }
        public EDRUOMViewModel UOMTempDsgn { get; private set; }
        public EDRUOMViewModel UOMMinDesgnMetTemp { get; private set; }
        public EDRUOMViewModel UOMPresVacDsgn { get; private set; }
        public EDRUOMViewModel UOMPresTest { get; private set; }
        public EDRUOMViewModel UOMCorr { get; private set; }


        /// <summary>
        /// Numeric edit fields bound to single scalars at element 0; each is null if its factory
        /// call threw.
        /// </summary>
        public EDREditViewModel PresDsgnCS { get; private set; }
        public EDREditViewModel TempDsgnHS { get; private set; }
        public EDREditViewModel TempDsgnCS { get; private set; }
        public EDREditViewModel MinDesMetalTempHS { get; private set; }
        public EDREditViewModel MinDesMetalTempCS { get; private set; }
        public EDREditViewModel PresVacDsgnHS { get; private set; }
        public EDREditViewModel PresVacDsgnCS { get; private set; }
        public EDREditViewModel PresTestHS { get; private set; }
        public EDREditViewModel PresTestCS { get; private set; }
        public EDREditViewModel CorrHS { get; private set; }
        public EDREditViewModel CorrCS { get; private set; }

        /// <summary>
        /// Created after CorrCS in InitViewModel but bound the same way as the other hot-side
        /// fields.
        /// </summary>
        public EDREditViewModel PresDsgnHS { get; private set; }

        /// <summary>
        /// Combo box children bound to single scalars at element 0; each is null if its factory
        /// call threw.
        /// </summary>
        public EDRComboBoxViewModel RadiographyHS { get; private set; }
        public EDRComboBoxViewModel RadiographyCS { get; private set; }
        public EDRComboBoxViewModel ServClass { get; private set; }
        public EDRComboBoxViewModel TEMAClass { get; private set; }
        public EDRComboBoxViewModel CodeRequire { get; private set; }
        public EDRComboBoxViewModel StdDims { get; private set; }
        public EDRComboBoxViewModel Div2CodeCase { get; private set; }
        public EDRComboBoxViewModel StdMtls { get; private set; }

        /// <summary>
        /// Each label setter stores the value and then calls Notify with the property name; no
        /// equality check is made, so assigning the same text still raises a notification.
        /// </summary>
        public string LabelHotSide
        {
            get { return _LabelHotSide; }
            set { _LabelHotSide = value; this.Notify("LabelHotSide"); }
        }


        public string LabelColdSide
        {
            get { return _LabelColdSide; }
            set { _LabelColdSide = value; this.Notify("LabelColdSide"); }
        }


        public string LabelCodesandStandards
        {
            get { return _LabelCodesandStandards; }
            set { _LabelCodesandStandards = value; this.Notify("LabelCodesandStandards"); }
        }


        public string LabelDesignConditions
        {
            get { return _LabelDesignConditions; }
            set { _LabelDesignConditions = value; this.Notify("LabelDesignConditions"); }
        }


        /// <summary>
        /// Caption for the hot-side column; LoadLanguage fills it with the shell side or tube side
        /// text depending on LocFluidHS.
        /// </summary>
        public string LabelHS
        {
            get { return _LabelHS; }
            set { _LabelHS = value; this.Notify("LabelHS"); }
        }

        /// <summary>
        /// Caption for the cold-side column, always given the opposite side label from LabelHS.
        /// </summary>
        public string LabelCS
        {
            get { return _LabelCS; }
            set { _LabelCS = value; this.Notify("LabelCS"); }
        }


        #region Initialization

        /// <summary>
        /// Called only from InitViewModel, after the app reference and metadata path are set and
        /// before any child view model is built.
        /// </summary>
        void Initialize(IATVApp pApp)
        {
            this.LoadLanguage(pApp);
        }

        /// <summary>
        /// Resolves all six labels through the service's GetLabel using the app name, a label key
        /// and the app language; a null app leaves the current labels unchanged.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null) return;
            // Clearing both side labels first means that if the scalar lookup below throws, they
            // are left empty rather than holding the previous side assignment.
            LabelHS = string.Empty;
            LabelCS = string.Empty;

            int i_LocFluid;
            // TryParse leaves i_LocFluid at 0 on failure, so an empty or non-numeric value falls
            // into the first branch. For example, "0", "1" or "" give LabelHS the shell side and
            // LabelCS the tube side, while "2" swaps them.
            int.TryParse(pApp.Scalars[CS_LocFluidHS].szValue, out i_LocFluid);

            // Any value of 1 or less, including negatives, takes the shell-for-hot branch; only
            // values above 1 put the tube side on the hot column.
            if (i_LocFluid <= 1)
            {
                this.LabelHS = ((IATVService)pApp.ATVService).GetLabel(pApp.Name, CS_ShellSide, pApp.Language);
                this.LabelCS = ((IATVService)pApp.ATVService).GetLabel(pApp.Name, CS_TubeSide, pApp.Language);
            }
            else
            {
                this.LabelHS = ((IATVService)pApp.ATVService).GetLabel(pApp.Name, CS_TubeSide, pApp.Language);
                this.LabelCS = ((IATVService)pApp.ATVService).GetLabel(pApp.Name, CS_ShellSide, pApp.Language);
            }

            // These four labels do not depend on LocFluidHS, but they are fetched again on every
            // change notification along with the side labels.
            this.LabelHotSide = ((IATVService)pApp.ATVService).GetLabel(pApp.Name, CS_HotSide, pApp.Language);
            this.LabelColdSide = ((IATVService)pApp.ATVService).GetLabel(pApp.Name, CS_ColdSide, pApp.Language);
            this.LabelCodesandStandards = ((IATVService)pApp.ATVService).GetLabel(pApp.Name, CS_CodesandStandards, pApp.Language);
            this.LabelDesignConditions = ((IATVService)pApp.ATVService).GetLabel(pApp.Name, CS_DesignConditions, pApp.Language);
        }

        #endregion Initialization

        /// <summary>
        /// Ignores sender and arguments and reloads every label; mApp is already set because the
        /// subscription is made only after InitViewModel has stored a non-null app.
        /// </summary>
        void _EDRScalarsNotify_ItemChanged(object sender, System.EventArgs e)
        {
            this.LoadLanguage(mApp);
        }
    }
}
