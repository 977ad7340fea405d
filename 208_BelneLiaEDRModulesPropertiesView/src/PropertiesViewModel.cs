/*
 * Backs the Properties tab for one stream by wrapping a property grid view model that
 * InitViewModel creates from a property bag of array names. When the grid asks for properties, a
 * handler gathers the temperature, range option and grid variables and passes them to the
 * service's GetStreamProperties, using a side-specific range option for the Tasc and Acol
 * applications. When the grid's current set changes, a handler moves every component mole fraction
 * array to that set and re-raises the event. Overwrite changes are forwarded the same way.
 * UnRegisterEvents detaches the four grid handlers attached in InitViewModel.
 */
using System;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonTools;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Modules.PropertiesViews.ControlViewModels;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PropertiesViews
{
    /// <summary>
    /// PropertiesViewModel represents all the loaded Properties Page
    /// </summary>
    public class PropertiesViewModel : FormTabViewModelBase
    {
        IATVApp _App;
        IATVService _service;


        short _Stream;
        /// <summary>
        /// Side of the stream as given by PropertiesViewsHelper; it is appended to the range option
        /// key for Tasc and Acol.
        /// </summary>
        readonly string _Side = string.Empty;
 
        public event EventHandler<EDRPropGridViewModel.ValueChangedEventArgs> CurrentSetChanged;

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PropertiesViewModel"/> class.
        /// </summary>
        /// <param name="pApp">A pointer to the App.</param>
        /// <param name="nStreamNum">The stream whose table is going to be loaded.</param>
        public PropertiesViewModel(IATVApp pApp, int nStreamNum, IUnityContainer unityContainer)
          : base(unityContainer)
        {
            TabCaptionDefault = "Properties";
            // With a null app the constructor stops here, leaving the app, service, stream and
            // side at their defaults.
            if (pApp == null) return;
            this._App = pApp;
            this._service = _App.ATVService as IATVService;
            this._Stream = (short)nStreamNum;
            _Side = PropertiesViewsHelper.GetSide(this._App, this._Stream);
          }

        
        #endregion Constructors

        /// <summary>
        /// Gets or sets the properties grid graphic display.
        /// </summary>
        /// <value>The properties grid display.</value>
        public EDRPropGridViewModel PropertiesPgViewModel { get; internal set; }

        #region Events

        public event EventHandler OverwritePropertiesChanged;
        #endregion Events


        #region Interface Methods

        public override void InitViewModel(IATVApp pApp)
        {
            // Uses the stored _App; the pApp argument is not read.
            string GridVariables = PropertiesViewsHelper.GetPropertyGridVariables(this._App, this._Stream);

            // Each entry maps a grid role to the name of an application array, except
            // GridVariables, which carries the helper's list, and Stream, which carries the
            // number.
            EDRPropertyBag propBag = new EDRPropertyBag();
            propBag.WriteProperty("TabViewModel", this);
            propBag.WriteProperty("ApplicationType", "ApplicationType");
            propBag.WriteProperty("DatabaseToBeUsed", "DBToBeUsed");
            propBag.WriteProperty("FlowRate", "FlowRate");
            propBag.WriteProperty("GridVariables", GridVariables);
            propBag.WriteProperty("NumberOfPointsOnCurve", "NumberOfPointsOnCurve");
            propBag.WriteProperty("NumberOfSets", "NumberOfCurves");
            propBag.WriteProperty("OverwriteProperties", "OverwriteProperties");
            propBag.WriteProperty("PressureReference", "PressureReference");
            propBag.WriteProperty("Stream", this._Stream);
            propBag.WriteProperty("Temperature", "Temperature");
            propBag.WriteProperty("TemperatureHigh", "TemperatureHigh");
            propBag.WriteProperty("TemperatureLow", "TemperatureLow");
            propBag.WriteProperty("TemperatureRangeOption", "TemperatureRangeOption");

            this.PropertiesPgViewModel = EDRPropGridViewModel.GetEDRPropGridViewModel(this._App, propBag, EventAggregator);
            this.PropertiesPgViewModel.PropertiesGetting += new EventHandler(PropertiesPgViewModel_PropertiesGetting);
            this.PropertiesPgViewModel.CurrentSetChanged += new EventHandler<EDRPropGridViewModel.ValueChangedEventArgs>(PropertiesPgViewModel_CurrentSetChanged);
            this.PropertiesPgViewModel.DataCompleted += new EventHandler<EDRPropGridViewModel.DataCompletedEventArgs>(PropertiesPgViewModel_DataCompleted);
            this.PropertiesPgViewModel.OverwritePropertiesChanged += new EventHandler(PropertiesPgViewModel_OverwritePropertiesChanged);
        }

        void PropertiesPgViewModel_PropertiesGetting(object sender, System.EventArgs e)
        {
            // For Tasc and Acol, the option passed on is "TempRangeOpt" followed by the stream's
            // side; other applications pass the grid's own TemperatureRangeOption.
            var temp = this._App.Name == "Tasc" || this._App.Name == "Acol" ? "TempRangeOpt" + this._Side : this.PropertiesPgViewModel.TemperatureRangeOption;
	        string checkRead = PropertiesPgViewModel.Temperature;
	        checkRead = PropertiesPgViewModel.GridVariables;
	        // The data check runs before the values passed to the service are read.
	        this._App.CheckData(false);
            string temperature = this.PropertiesPgViewModel.Temperature;
            string variables = this.PropertiesPgViewModel.GridVariables;
            string option = this.PropertiesPgViewModel.TemperatureRangeOption;
            // _App and _Stream are fields passed by ref, so the service call can assign them; the
            // local strings receive whatever it writes back.
            if (this._App.Name == "Tasc" || this._App.Name == "Acol")
            {
                (this._App.ATVService as IATVService).GetStreamProperties(ref this._App, ref this._Stream, ref temperature, ref temp, ref variables);
	        }
	        else
	        {
                (this._App.ATVService as IATVService).GetStreamProperties(ref this._App, ref this._Stream, ref temperature, ref option, ref variables);
	        }
            // Runs after the service call in both application branches.
            PropertiesViewsHelper.SetComponentPropertiesVariables(this._App, this._Stream);          
        }

        void PropertiesPgViewModel_CurrentSetChanged(object sender, EDRPropGridViewModel.ValueChangedEventArgs e)
        {
            // NewValue is cast to short, and every array below takes the same set.
            short set = (short)e.NewValue;
            const string COMP = "Comp";
            string x = string.Empty;          // 0 , 1
            for (short i = 0; i < 50; ++i)
            {
                var j = (short)(i + 1);            // 1 , 2
                // Names need two digits: i = 0 gives j = 1 and "Comp01", and i = 9 gives j = 10
                // and "Comp10", up to "Comp50", with liquid, vapour and second liquid arrays for
                // each.
                x = j < 10 ? "Comp0" : COMP;
                this._App.Arrays[x + j + "LiqMoleFrc"].CurrentSet = set;
                this._App.Arrays[x + j + "VapMoleFrc"].CurrentSet = set;
                this._App.Arrays[x + j + "Liq2MoleFrc"].CurrentSet = set;
            }
            // Re-raises with this view model as sender and the original arguments.
            if (this.CurrentSetChanged != null)
            {
                CurrentSetChanged(this, e);
            }

        }

        void PropertiesPgViewModel_DataCompleted(object sender, EDRPropGridViewModel.DataCompletedEventArgs e)
        {
            
        }

        void PropertiesPgViewModel_OverwritePropertiesChanged(object sender, EventArgs e)
        {
            if (OverwritePropertiesChanged != null)
            {
                // Forwards the grid's sender rather than this view model.
                OverwritePropertiesChanged(sender, e);
            }
        }

        #endregion Interface Methods


        /// <summary>
        /// Call UnRegisterEvents of containing view models
        /// </summary>
        public override void UnRegisterEvents()
        {
            // Base cleanup runs first, then the inner grid's own cleanup, then the four handlers
            // are removed; the new delegates match the attached ones by target and method, so
            // removal works.
            base.UnRegisterEvents();
            if (this.PropertiesPgViewModel != null)
            {
                this.PropertiesPgViewModel.UnRegisterEvents();
                 this.PropertiesPgViewModel.PropertiesGetting -= new EventHandler(PropertiesPgViewModel_PropertiesGetting);
                this.PropertiesPgViewModel.CurrentSetChanged -= new EventHandler<EDRPropGridViewModel.ValueChangedEventArgs>(PropertiesPgViewModel_CurrentSetChanged);
                this.PropertiesPgViewModel.DataCompleted -= new EventHandler<EDRPropGridViewModel.DataCompletedEventArgs>(PropertiesPgViewModel_DataCompleted);
                this.PropertiesPgViewModel.OverwritePropertiesChanged -= new EventHandler(PropertiesPgViewModel_OverwritePropertiesChanged);
            }
        }
    }
}
