/*
 * Builds the view model for an optimization options tab: numeric edit fields, one combo box and
 * unit selectors bound to named variables, plus four captions translated through the application
 * service. InitViewModel stores the app, loads the captions, derives MetaDBPath from the service's
 * base path, then creates each control in its own try block, so one failing control leaves only
 * its property null. Each unit selector is bound by variable name and element index to edit fields
 * created just before it, and the minimum and maximum outlet temperatures share one selector.
 * LoadLanguage can be called again to refresh the captions and does nothing when the app or its
 * service is missing.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OptimizationOptionsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// English defaults, kept whenever LoadLanguage returns early because the app or service is
        /// missing.
        /// </summary>
        private string _MaximumCaption = "Maximum";
        private string _MinimumCaption = "Minimum";
        private string _OptimizationOptionsCaption = "Optimization Options";
        private string _OutsideStreamOptimizationOptionsCaption = "Outside Stream Optimization Options";

        public OptimizationOptionsViewModel(IUnityContainer unityContainer)
          : base(unityContainer)
        {
            this.TabCaptionDefault = "Optimization Options";
        }

        /// <summary>
        /// Set in InitViewModel; nothing else in this class reads it.
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Each edit, combo and unit property below is assigned once in InitViewModel and stays
        /// null if its factory call throws.
        /// </summary>
        public EDREditViewModel TempOutMinOT { get; private set; }

        public EDREditViewModel TempOutMaxOT { get; private set; }

        /// <summary>
        /// One selector serving both TempOutMinOT and TempOutMaxOT, as wired by the index
        /// collection in InitViewModel.
        /// </summary>
        public EDRUOMViewModel UOMTempOutOT { get; private set; }

        public EDREditViewModel OptFlowItemMax { get; private set; }

        public EDRComboBoxViewModel AcolOptCriteria { get; private set; }

        public EDREditViewModel PeriodofOperation { get; private set; }

        public EDRUOMViewModel UOMPeriodofOperation { get; private set; }

        public EDREditViewModel PowerCostperkWHr { get; private set; }

        public EDRUOMViewModel UOMPowerCostperkWHr { get; private set; }

        public EDREditViewModel AreaExcesMin { get; private set; }

        public EDREditViewModel OptItemMax { get; private set; }

        /// <summary>
        /// Each caption setter notifies under its own property name string, so bindings refresh
        /// when LoadLanguage assigns the translated text.
        /// </summary>
        public string OutsideStreamOptimizationOptionsCaption
        {
            get
            {
                return this._OutsideStreamOptimizationOptionsCaption;
            }

            set
            {
                this._OutsideStreamOptimizationOptionsCaption = value;
                this.Notify("OutsideStreamOptimizationOptionsCaption");
            }
        }

        public string OptimizationOptionsCaption
        {
            get
            {
                return this._OptimizationOptionsCaption;
            }

            set
            {
                this._OptimizationOptionsCaption = value;
                this.Notify("OptimizationOptionsCaption");
            }
        }

        public string MinimumCaption
        {
            get
            {
                return _MinimumCaption;
            }

            set
            {
                _MinimumCaption = value;
                Notify("MinimumCaption");
            }
        }

        public string MaximumCaption
        {
            get
            {
                return _MaximumCaption;
            }

            set
            {
                _MaximumCaption = value;
                Notify("MaximumCaption");
            }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            // The engine name only forms the database file name, giving Navigator_Tasc.mdb.
            const string engine = "Tasc";
            this.App = pApp;

            //language support
            LoadLanguage(pApp);

            // Plain concatenation inserts no separator, so the path is well formed only when
            // GetPath returns a value ending in one, for example a base ending in a backslash
            // yields that base followed by DAT\MDB\Navigator_Tasc.mdb.
            this.MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + engine + ".mdb";

            // Each field's property bag names the owning tab, the variable and element 0 of it,
            // and asks for no built-in caption; only CaptionWidth differs between fields.
            try
            {
                EDRPropertyBag property = new EDRPropertyBag();
                property.WriteProperty("TabViewModel", this);
                property.WriteProperty("Variable", "TempOutMinOT");
                property.WriteProperty("ElementInArray", 0);
                property.WriteProperty("CaptionWidth", 4900);
                property.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);
                this.TempOutMinOT = EDREditViewModel.GetEDREditViewModel(pApp, property);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag property = new EDRPropertyBag();
                property.WriteProperty("TabViewModel", this);
                property.WriteProperty("Variable", "TempOutMaxOT");
                property.WriteProperty("ElementInArray", 0);
                property.WriteProperty("CaptionWidth", 800);
                property.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);
                this.TempOutMaxOT = EDREditViewModel.GetEDREditViewModel(pApp, property);
            }
            catch
            {
            }

            // Listing element 0 of both temperature variables ties them to one selector, so a unit
            // change applies to minimum and maximum together; this runs after both edit fields are
            // created.
            try
            {
                ScalarIndexCollection indexes = new ScalarIndexCollection();
                indexes.Add("TempOutMinOT", 0);
                indexes.Add("TempOutMaxOT", 0);

                EDRPropertyBag property = new EDRPropertyBag();
                property.WriteProperty("TabViewModel", this);
                property.WriteProperty("ScalarIndexCollection", indexes);
                this.UOMTempOutOT = EDRUOMViewModel.GetEDRUOMViewModel(pApp, property);
            }
            catch
            {
            }

            // Built like the temperature fields; it gets no unit selector here.
            try
            {
                EDRPropertyBag property = new EDRPropertyBag();
                property.WriteProperty("TabViewModel", this);
                property.WriteProperty("Variable", "OptFlowItemMax");
                property.WriteProperty("ElementInArray", 0);
                property.WriteProperty("CaptionWidth", 6150);
                property.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);
                this.OptFlowItemMax = EDREditViewModel.GetEDREditViewModel(pApp, property);
            }
            catch
            {
            }

            // The combo box takes the same bag as the edit fields plus zero image height and
            // width.
            try
            {
                EDRPropertyBag property = new EDRPropertyBag();
                property.WriteProperty("TabViewModel", this);
                property.WriteProperty("Variable", "AcolOptCriteria");
                property.WriteProperty("ElementInArray", 0);
                property.WriteProperty("CaptionWidth", 4900);
                property.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);
                property.WriteProperty("ImageHeight", 0);
                property.WriteProperty("ImageWidth", 0);
                this.AcolOptCriteria = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, property);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag property = new EDRPropertyBag();
                property.WriteProperty("TabViewModel", this);
                property.WriteProperty("Variable", "PeriodofOperation");
                property.WriteProperty("ElementInArray", 0);
                property.WriteProperty("CaptionWidth", 6150);
                property.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);
                this.PeriodofOperation = EDREditViewModel.GetEDREditViewModel(pApp, property);
            }
            catch
            {
            }

            // Single-variable selector covering only element 0 of PeriodofOperation.
            try
            {
                ScalarIndexCollection indexes = new ScalarIndexCollection();
                indexes.Add("PeriodofOperation", 0);

                EDRPropertyBag property = new EDRPropertyBag();
                property.WriteProperty("TabViewModel", this);
                property.WriteProperty("ScalarIndexCollection", indexes);
                this.UOMPeriodofOperation = EDRUOMViewModel.GetEDRUOMViewModel(pApp, property);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag property = new EDRPropertyBag();
                property.WriteProperty("TabViewModel", this);
                property.WriteProperty("Variable", "PowerCostperkWHr");
                property.WriteProperty("ElementInArray", 0);
                property.WriteProperty("CaptionWidth", 6150);
                property.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);
                this.PowerCostperkWHr = EDREditViewModel.GetEDREditViewModel(pApp, property);
            }
            catch
            {
            }

            // Single-variable selector covering only element 0 of PowerCostperkWHr.
            try
            {
                ScalarIndexCollection indexes = new ScalarIndexCollection();
                indexes.Add("PowerCostperkWHr", 0);

                EDRPropertyBag property = new EDRPropertyBag();
                property.WriteProperty("TabViewModel", this);
                property.WriteProperty("ScalarIndexCollection", indexes);
                this.UOMPowerCostperkWHr = EDRUOMViewModel.GetEDRUOMViewModel(pApp, property);
            }
            catch
            {
            }

            // OptItemMax and AreaExcesMin get no unit selector in this class.
            try
            {
                EDRPropertyBag property = new EDRPropertyBag();
                property.WriteProperty("TabViewModel", this);
                property.WriteProperty("Variable", "OptItemMax");
                property.WriteProperty("ElementInArray", 0);
                property.WriteProperty("CaptionWidth", 6150);
                property.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);
                this.OptItemMax = EDREditViewModel.GetEDREditViewModel(pApp, property);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag property = new EDRPropertyBag();
                property.WriteProperty("TabViewModel", this);
                property.WriteProperty("Variable", "AreaExcesMin");
                property.WriteProperty("ElementInArray", 0);
                property.WriteProperty("CaptionWidth", 6150);
                property.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);
                this.AreaExcesMin = EDREditViewModel.GetEDREditViewModel(pApp, property);
            }
            catch
            {
            }
        }

        public override void LoadLanguage(IATVApp pApp)
        {
            // Either early return leaves the current captions unchanged, which on first use means
            // the English defaults.
            if (pApp == null)
                return;

            IATVService service = pApp.ATVService as IATVService;
            if (service == null)
                return;

            // Each label is looked up by app name, a fixed key and the current language, and is
            // assigned through the setter so bound views are notified.
            this.MaximumCaption = service.GetLabel(pApp.Name, "Maximum", pApp.Language);
            this.MinimumCaption = service.GetLabel(pApp.Name, "Minimum", pApp.Language);
            this.OptimizationOptionsCaption = service.GetLabel(pApp.Name, "OptimizationOptions", pApp.Language);
            this.OutsideStreamOptimizationOptionsCaption = service.GetLabel(pApp.Name, "OutsideStreamOptimizationOptions", pApp.Language);
        }
    }
}
