/*
 * Backs the Optimization Options tab of the Tasc views. InitViewModel stores the application,
 * builds the metadata database path, and loads the tab's label. It then creates two combo-box view
 * models and six edit view models, each bound by variable name through a property bag.
 * LoadLanguage can be called on its own later to refresh the label text, which OptimizationOptions
 * publishes to bindings.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System;

namespace BelneLia.EDR.Modules.TascViews
{
    public class OptimizationOptionsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Backing field for the localized label exposed by OptimizationOptions.
        /// </summary>
        private string _OptimizationOptions;
        public OptimizationOptionsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Optimization Options";
            // The caption key matches the label key that LoadLanguage looks up.
            TabCaptionKey = "OptimizationOptions";
        }

        public String MetaDBPath { get; private set; }

        /// <summary>
        /// BasisForDesign Combobox
        /// </summary>
        public EDRComboBoxViewModel BasisForDesign { get;private set; }

        public EDREditViewModel DesignBasisRatio { get; private set; }

        /// <summary>
        /// Exchanger Area
        /// </summary>
        public EDREditViewModel AreaExcesMin { get; private set; }

        /// <summary>
        /// MinActualToReqdSurfAreaShown
        /// </summary>
        public EDREditViewModel MinActualToReqdSurfAreaShown { get; private set; }

        /// <summary>
        /// MaxActualToAllowPDHSShown
        /// </summary>
        public EDREditViewModel MaxActualToAllowPDHSShown { get; private set; }

        /// <summary>
        /// MaxActualToAllowPDCSShown
        /// </summary>
        public EDREditViewModel MaxActualToAllowPDCSShown { get; private set; }
        public EDREditViewModel DesIterationLimit { get; private set; }
        public EDRComboBoxViewModel DesignSearch { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            // pApp must not be null. There is no guard here, so a null application fails when the
            // path is built, before any control exists.
            App = pApp;
            string tabKey = "Tasc";
            // As in the Lowfins tab, the service path is joined without a separator and must
            // already end in one; both tabs point at the same Navigator_Tasc.mdb.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + tabKey + ".mdb";
            
            // The label is loaded before any control is created.
            LoadLanguage(pApp);

            // Each control has its own try with an empty catch. One failed lookup leaves just that
            // property null, and the rest are still built.
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "BasisForDesign");
                propBag.WriteProperty("ElementInArray", 0);
                // The two combo boxes share CaptionWidth 5000 and zero image sizes. The six edits
                // use CaptionWidth 6150 and set no image sizes.
                propBag.WriteProperty("CaptionWidth", 5000);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoDisplay);
                propBag.WriteProperty("ImageHeight", 0);
                propBag.WriteProperty("ImageWidth", 0);
                BasisForDesign = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
            }
            catch { };

            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "DesignBasisRatio");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 6150);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoDisplay);
                DesignBasisRatio = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
            }
            catch { };

            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "AreaExcesMin");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 6150);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoDisplay);
                AreaExcesMin = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
            }
            catch { };

            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "MinActualToReqdSurfAreaShown");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 6150);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoDisplay);
                MinActualToReqdSurfAreaShown = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
            }
            catch { };

            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "MaxActualToAllowPDHSShown");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 6150);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoDisplay);
                MaxActualToAllowPDHSShown = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
            }
            catch { };

            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "MaxActualToAllowPDCSShown");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 6150);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoDisplay);
                MaxActualToAllowPDCSShown = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
            }
            catch { };

            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "DesIterationLimit");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 6150);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoDisplay);
                DesIterationLimit = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
            }
            catch { };

            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "DesignSearch");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 5000);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoDisplay);
                propBag.WriteProperty("ImageHeight", 0);
                propBag.WriteProperty("ImageWidth", 0);
                // DesignSearch repeats the combo-box settings of BasisForDesign and differs only
                // in its variable name.
                DesignSearch = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
            }
            catch { };
        }

        public override void LoadLanguage(IATVApp pApp)
        {
            // The base load runs even when pApp is null; only this tab's own label is left
            // unchanged in that case.
            base.LoadLanguage(pApp);

            if (pApp == null)
            {
                return;
            }

            // The label is looked up by application name, the fixed key and the current language,
            // so calling this again after a language change refreshes the text.
            OptimizationOptions = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "OptimizationOptions", pApp.Language);
        }

        /// <summary>
        /// Gets/sets OptimizationOptions
        /// </summary>
        public string OptimizationOptions
        {
            get
            {
                return _OptimizationOptions;
            }
            set
            {
                _OptimizationOptions = value;
                // The notified name is a literal that must match the property name for bindings to
                // refresh.
                Notify("OptimizationOptions");
            }
        }
    }
}
