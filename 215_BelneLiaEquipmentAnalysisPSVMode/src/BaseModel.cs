using System;
using System.Runtime.CompilerServices;
using System.Reflection;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;
using Microsoft.VisualBasic;
using System.Linq;
using System.Collections.Generic;
using BelneLia.Visualisation.CommonShell;
using BelneLia.LanroVex.AddInContracts;
using BelneLia.ABE.SafetyPlugin.Infrastructure.Events;
using System.Text.RegularExpressions;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    /// <summary>
    /// Base for models that hold unit-aware values in Properties, keyed by property name; TModel is
    /// the data model the detail form works on.
    /// </summary>
    public class BaseModel<TModel> : BelneLia.EquipmentAnalysis.Infrastructure.BindableBase, IBaseModel where TModel : BelneLia.EquipmentAnalysis.Infrastructure.IBaseModel
    {
        //' 'Includes all of the methods and variables used by the extended models.

    #region Members
        
        public IUnityContainer uContainer;
        protected bool dirty = false;
        protected PSVDBKey _dbkey = null;
        protected string _datapath;
        private TModel _model;
        protected readonly Dictionary<string, AbstractProcessVariable> Properties;
        protected IBaseModel _owner;


        //' Used to monitor changes to any of the properties of this object and its sub-models
        public delegate void RaiseRunCalculationsEventHandler(string propname);
        private RaiseRunCalculationsEventHandler RaiseRunCalculationsEvent;

       // Used to temprarily suppress event publication
        protected internal uint FreezeEventPublication = 0;
       // Used to force recalculations after changes are made to this object OR any of its owned sub-models
        public delegate void BaseModelChangedEventHandler(IBaseModel sender);
        private BaseModelChangedEventHandler BaseModelChangedEvent;

        /// <summary>
        /// Runs the given action whenever the watched variable's input changes, but only while
        /// IsEnabled is true; setting it false mutes the action without detaching it.
        /// </summary>
        protected class _ProcessVarChangeAction : ProcessConfigUpdater
        {
            private bool _IsEnabled;
            private System.Action _onChangedAction;

            public bool IsEnabled
            {
                get
                {
                    return _IsEnabled;
                }
                set
                {
                    _IsEnabled = value;
                }
            }

            public _ProcessVarChangeAction(System.Action onChangedAction) : base()
            {
                this.IsEnabled = true;
                _onChangedAction = onChangedAction;
            }
            public override void InputChanged(IProcessVariable variable)
            {
                if (this.IsEnabled)
                {
                    _onChangedAction.Invoke();
                }
            }
        }

        protected Dictionary<string, _ProcessVarChangeAction> _ProcessVarChangeActions = new Dictionary<string, _ProcessVarChangeAction>();
    #endregion


    #region Initialization

        protected BaseModel()
        {
        }

        //' This is the constructor used by the PSD Cross-linked property model
        public BaseModel(IUnityContainer unityContainer)
        {
            this.uContainer = unityContainer;
            Properties = new Dictionary<string, AbstractProcessVariable>();
        }
        
        /// <summary>
        /// A key of any type other than exactly PSVDBKey, subclasses included, leaves _dbkey as it
        /// was.
        /// </summary>
        public virtual void Initialize(ref PsvKey dbKey, string datapath, IBaseModel owner, TModel dataModel)
        {
            if (dbKey == null)
            {
                _dbkey = null;
            }
            else if (dbKey.GetType() == typeof(PSVDBKey))
            {
                _dbkey = (PSVDBKey)dbKey;
            }
            
            _datapath = datapath;
            _owner = owner;
            _model = dataModel;
        }
        //' 'Copies the data from the source model to this one;
        public virtual void CopyFrom(IBaseModel source)
        {
        }
    #endregion      


    #region Properties

        //'model = The object representing the PRV Design or relevant sub-component of it when the detail form is opened for that subcomponent.  
        //'         The same object as what is in _DataModel

        //'Datapath = The datapath to the current object.  It can represent the DataModel (where DataModel is the current model in the detail form).

        //'DBKey = The datakey to this object.  This is really the LDKey plus the SDKey.

        //'The Model is the same that was the DataModel. It is typically the PSVDesign object
        public TModel Model
        {
            get
            {
                return _model;
            }
        }
        
        protected void SetModel(TModel value)
        {
            _model = value;
            
        }
        public Guid ModelKey
        {
            get
            {
                return Model.ModelKey;
            }
        }
        public virtual PSVDBKey DBKey
        {
            get
            {
                return _dbkey;
            }
        }

        // Returns the Path to the owner along with keys used to uniquely determine the object
        public string Datapath
        {
            get
            {
                return _datapath;
            }
        }
        /// <summary>The simulator's navigation names for PSVs, scenarios and tanks.</summary>
        public ISimPSVNavigationStrings PSVNavigationStrings => Simulator.PSVNavigationStrings;

        public ISimMsgDictionary Simulator
        {
            get
            {
                ISimMsgDictionary retval;
                
                // An unregistered interface makes Unity throw on Resolve itself, before the null
                // test is reached.
                retval = uContainer.Resolve<BelneLia.EquipmentAnalysis.Infrastructure.ISimMsgDictionary>();
                //simulator should never be nothing, but it might not be registered in the container.

                if (retval == null)
                {
                    throw (new System.Exception("Simulator is not registered with the container."));
                }

                return retval;

            }
        }

        public IBaseModel Owner
        {
            get
            {
                return _owner;
            }
        }
        /// <summary>
        /// Settings are created and registered on first use, so later calls through this container
        /// share one instance.
        /// </summary>
        protected PSVSettingsModel GetPsvSettings()
        {
            PSVSettingsModel psvSettings = null;
            if (uContainer.IsRegistered(typeof(PSVSettingsModel)))
            {
                psvSettings = uContainer.Resolve<PSVSettingsModel>();
            }
            else
            {
                psvSettings = new PSVSettingsModel(uContainer);
                uContainer.RegisterInstance<PSVSettingsModel>(psvSettings);
            }

            return psvSettings;

        }

        /// <summary>
        /// A new orifice model is initialized before it is registered, so other users never resolve
        /// one that is not initialized.
        /// </summary>
        protected OrificeSizeSettingModel GetOrificeSettings()
        {
            OrificeSizeSettingModel orificeSettings = null;
            if (uContainer.IsRegistered(typeof(OrificeSizeSettingModel)))
            {
                orificeSettings = uContainer.Resolve<OrificeSizeSettingModel>();
            }
            else
            {
                var model = new OrificeSizeSettingModel(uContainer);
                model.Initialize(null, null);
                orificeSettings = model;
                uContainer.RegisterInstance<OrificeSizeSettingModel>(orificeSettings);
            }

            return orificeSettings;

        }
    #endregion
    
    
    #region Change Management
        
        
        //'Property Changes are broadcast at a lower level and may not find there way to the outside world depending on the structure of the
        //' object and whether the property in question is of relevance from that viewpoint.  This Event is set up to allow monitoring of such
        //' low level objects and of ensuring that they are handled at the right level of generality.

        public event RaiseRunCalculationsEventHandler RaiseRunCalculations
        {
            add
            {
                RaiseRunCalculationsEventHandler handler = RaiseRunCalculationsEvent;
                RaiseRunCalculationsEventHandler comparand;
            
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref RaiseRunCalculationsEvent, (RaiseRunCalculationsEventHandler)Delegate.Combine(comparand, value), comparand);
                } while (handler != comparand);
            }
            remove
            {
                RaiseRunCalculationsEventHandler handler = RaiseRunCalculationsEvent;
                RaiseRunCalculationsEventHandler comparand;
                
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref RaiseRunCalculationsEvent, (RaiseRunCalculationsEventHandler)Delegate.Remove(comparand, value), comparand);
                } while (handler != comparand);
            }
        }


        /// <summary>
        /// RaiseRunCalculations listeners hear the name first, and then ordinary PropertyChanged
        /// fires; the handler is copied to a local so an unsubscribe between the null test and the
        /// call cannot throw.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propname = null)
        {
                RaiseRunCalculationsEventHandler signalHandler;
                signalHandler = RaiseRunCalculationsEvent;
                if (signalHandler != null)
                    signalHandler(propname);

            base.OnPropertyChanged(propname);            
        }

        //' Had to put in this special "Notify" function for changes to Enum2 fields.  They cannot be defined using the property definition
        //' syntax
        protected void NotifyOnlyPropertyChanged([CallerMemberName] string propname = null)
        {
            base.OnPropertyChanged(propname);
        }


        public event BaseModelChangedEventHandler BaseModelChanged
        {
            add
            {
                BaseModelChangedEventHandler handler = BaseModelChangedEvent;
                BaseModelChangedEventHandler comparand;
                
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref BaseModelChangedEvent, (BaseModelChangedEventHandler)Delegate.Combine(comparand, value), comparand);
                } while (handler != comparand);
            }
            remove
            {
                BaseModelChangedEventHandler handler = BaseModelChangedEvent;
                BaseModelChangedEventHandler comparand;
                
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref BaseModelChangedEvent, (BaseModelChangedEventHandler)Delegate.Remove(comparand, value), comparand);
                } while (handler != comparand);
            }
        }
        /// <summary>
        /// Subscribers of BaseModelChanged are told before the aggregated events go out, so they
        /// see the change even while publication is frozen.
        /// </summary>
        protected void CatchRanCalculations()
        {
            //' raise event if subscribed
            BaseModelChangedEventHandler signalHandler;
            signalHandler = BaseModelChangedEvent;
            if (signalHandler != null)
                signalHandler(this);

            CatchPropertyChanged();
            
        }

        internal void CatchPropertyChanged()
        {
            // Nothing is published while FreezeEventPublication is above zero, so every caller
            // that raises the counter has to lower it again or this object goes quiet for good.
            if (FreezeEventPublication <= 0L)
            {
                // The event aggregator is resolved from the parent container, so uContainer must
                // have a parent or this line throws.
                IEventAggregator ea = uContainer.Parent.Resolve<IEventAggregator>();
                ea.GetEvent<SimChangedEvent>().Publish(new SimChangedEventArgs());

                // A constraints definition announces a finished calculation for its relief
                // scenario, passing the scenario's data model and its protection requirement's
                // data model; a tank sends its own event, and every other model gets only the
                // generic SimChangedEvent.
                if (Model is PrdConstraintsDefinition) // PSV Design gets the generic dirty notification
                {
                    var updatedScenario = ((PrdConstraintsDefinition)System.Convert.ChangeType(Model, typeof(PrdConstraintsDefinition))).ReliefScenario;
                    var updatedRequirement = updatedScenario.PressureProtectionRequirement;
                    object modelBeingUpdated = ((BelneLia.EquipmentAnalysis.Infrastructure.IBaseModel)updatedScenario).DataModel;
                    object updatedModel = ((BelneLia.EquipmentAnalysis.Infrastructure.IBaseModel)updatedRequirement).DataModel;
                    ea.GetEvent<ScenarioCalculationCompletedEvent>().Publish(new ScenarioCalculationCompletedEventArgs(modelBeingUpdated, updatedModel));
                }
                else if (Model is BelneLia.EquipmentAnalysis.Models.StorageTank) // Tank gets it's own notification
                {
                    var tankKey = ((BelneLia.EquipmentAnalysis.Infrastructure.IBaseModel)(BelneLia.EquipmentAnalysis.Models.StorageTank)System.Convert.ChangeType(Model, typeof(BelneLia.EquipmentAnalysis.Models.StorageTank))).DataModel;
                    ea.GetEvent<TankCalculationCompletedEvent>().Publish(new TankCalculationCompletedEventArgs(tankKey));
                }
            }
        }
    #endregion
        
        
    #region Property Accessors

        //'The only purpose for this method is to make the property code look cleaner.  It does stuff for us.
        protected T GetProperty<T>(string propName, IUnitOfMeasure uom = null)
        {
            T retValue = default(T);
            AbstractProcessVariable _var = null;

            if (Properties.TryGetValue(propName, out _var))
            {
                if (_var.GetValue() is Pressure)
                {
                    Pressure _pressure = _var.GetValue() as Pressure;
                    if (uom == null)
                    {
                        uom = UnitTypes.Pressure.InnateUnit;
                    }
                    retValue = Microsoft.VisualBasic.CompilerServices.Conversions.ToGenericParameter<T>(_pressure.ValueIn(uom, _pressure.Reference));
                }
                else if (_var.GetValue() is IQuantity)
                {
                    var _quantity = _var.GetValue() as IQuantity;
                    if (uom == null)
                    {
                        uom = _quantity.UnitType.InnateUnit;
                    }
                    retValue = Microsoft.VisualBasic.CompilerServices.Conversions.ToGenericParameter<T>(_quantity.ValueIn(uom));
                }
                else if (_var.GetValue() is Fraction)
                {
                    //' why do this? Doesn't this just end up with getting _var.value again?
                    retValue = Microsoft.VisualBasic.CompilerServices.Conversions.ToGenericParameter<T>(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(_var.GetValue(), null, "Number", new object[0], null, null, null));
                }
                else
                {
                    retValue = Microsoft.VisualBasic.CompilerServices.Conversions.ToGenericParameter<T>(_var.GetValue());
                }
            }
            else
            {
                return EmptyValueForType<T>();
            }

            return (T)retValue;
        }
        /// <summary>
        /// With a pressure reference the stored variable must be a ProcessPressure and uom a
        /// PressureUnit, or the casts throw; a missing name throws KeyNotFoundException, unlike
        /// GetProperty.
        /// </summary>
        private double GetQuantityValue(string propName, IUnitOfMeasure uom, PressureReference? pressureReference)
        {
            double retValue;
            if (pressureReference.HasValue)
            {
                retValue= (((ProcessPressure)(Properties[propName])).ValueIn((PressureUnit)uom, (PressureReference)pressureReference));
            }
            else
            {
                retValue = System.Convert.ToDouble(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(Properties[propName].GetValue(), null, "ValueIn", new object[] { uom }, null, null, null));
            }
            return retValue;
        }

        /// <summary>
        /// Writes the value into the property's process variable whether or not it changed: a pressure against the
        /// reference, another quantity in the unit, anything else as is. byUser marks it user specified, else calculated.
        /// </summary>
        protected bool ForceSetProperty<T>(string propName, T value, IUnitOfMeasure uom, bool byUser, PressureReference? pressureReference)
        {
            AbstractProcessVariable pv;
            return Properties.TryGetValue(propName, out pv) && ForceSetProperty(pv, value, uom, byUser, pressureReference);
        }

        protected bool ForceSetProperty<T>(AbstractProcessVariable pv, T value, IUnitOfMeasure uom, bool byUser, PressureReference? pressureReference)
        {
            IVariableSpecifier specifier = byUser ? (IVariableSpecifier)new UserSpecifier() : new CalculationSpecifier();
            if (pressureReference.HasValue && pv is ProcessPressure)
                return ((ProcessPressure)pv).Specify(System.Convert.ToDouble(value), (PressureUnit)uom, pressureReference.Value, specifier);
            object[] args = uom != null ? new object[] { value, uom, specifier } : new object[] { value, specifier };
            return System.Convert.ToBoolean(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(pv, null, "Specify", args, null, null, null));
        }

        /// <summary>
        /// -32767.0 is the stored marker for "no value" and becomes NaN before storage; other
        /// values and non-double types pass unchanged.
        /// </summary>
        protected void ValidateForStorage<T>(ref T value)
        {
            if (value is double && value.Equals(-32767.0))
            {
                value = Microsoft.VisualBasic.CompilerServices.Conversions.ToGenericParameter<T>(double.NaN);
            }
        }

        // The requisite test for this stuff is to make sure that it doesn't actually get called in situations that don't require it.
        // In general, the setting of data is where it gets called.  The getter methods in the models just happens unless you actually ask to see the values.

        protected bool SetProperty<T>(T value, bool notify = true, IUnitOfMeasure uom = null, bool byUser = true, PressureReference? pressureReference = null, [CallerMemberName] string propName = null)
        {
            return SetProperty<T>(propName, value, notify, uom, byUser, pressureReference);
        }
        /// <summary>
        /// Writes a value only when it differs from what is stored, then notifies only if the write
        /// took effect; an unknown name writes nothing and returns false.
        /// </summary>
        protected bool SetProperty<T>(string propName, T value, bool notify = true, IUnitOfMeasure uom = null, bool byUser = true, PressureReference? pressureReference = null)
        {
            // - For all Pressures the Convert command is just absorbing the information in uom.
            bool retVal = false;
            bool changed = false;
            T tmp;
            AbstractProcessVariable _var = null;
            if (!Properties.TryGetValue(propName, out _var))
            {
               return retVal;
            }

            //' This test subject to Suspend_Alert
            //' I changed the call to Me.Properties(propName).Value because of problems with the 
            //' conversion from psia to tonne Sqrt(kg/m^3) for pressures.  That conversion involved
            //' the Density which gets multiplied through the conversion and led to all manner of 
            //' statistical fun with certain pressures.
            if (!Information.IsNothing(uom))
            {
                tmp = Microsoft.VisualBasic.CompilerServices.Conversions.ToGenericParameter<T>(GetQuantityValue(propName, uom, pressureReference));
            }
            else if (value is Fraction)
            {
                //' why do this? Doesn't this just end up with getting _var.value again?
                tmp = Microsoft.VisualBasic.CompilerServices.Conversions.ToGenericParameter<T>(Properties[propName].GetValue());
            }
            else
            {
                tmp = (T)GetProperty<T>(propName, null);
            }

            //Also, _var.setvalue was being executed unnecessarily.  this reduces the execution of this statement by at least an
            //order of magnitude. 
            //This step is unnecessary if the T is an abstract variable in the sense that it also tests for whether
            //the value has changed and will only seal over the value if it is actually different.  Therefore, the test
            //can be omitted.                
            if (tmp != null)
            {
                if (value is double)
                {
                    changed = ValuesAreDifferent((double)System.Convert.ChangeType(tmp, typeof(double)), (double)System.Convert.ChangeType(value, typeof(double)));
                }
                else
                {
                    changed = !((System.Object)tmp).Equals(value);
                }
            }
            else
            {
                changed = ((System.Object)value) != null;
            }

            if (changed)
            {
                retVal = ForceSetProperty<T>(propName, value, uom, byUser, pressureReference);

                if (notify)
                {
                    if (retVal)
                        NotifyPropertyChanged(propName);
                }
            }

            return retVal;
        }



        /// <summary>
        /// Double gives NaN and string gives an empty string, so an unknown property reads as unset
        /// rather than as 0; other types get default(T).
        /// </summary>
        protected T EmptyValueForType<T>()
        {
            Type type = typeof(T);

            if (type == typeof(System.Double))
            {
                return (T)(System.Object)(Double.NaN);
            }
            else if (type == typeof(System.String))
            {
                return (T)(System.Object)(String.Empty);
            }
            else
            {
                T value = default(T);
                return value;
            }
        }
        /// <summary>
        /// Clears the value as either a user or a calculation action; PropertyChanged is raised
        /// even when the name is unknown, but RaiseRunCalculations is not.
        /// </summary>
        public void EraseProperty<T>(string propName, bool byUser = true, PressureReference? pressureReference = null)
        {
            AbstractProcessVariable _var = null;
            IVariableSpecifier specifier;
            
            if (byUser)
            {
                specifier = new UserSpecifier();
            }
            else
            {
                specifier = new CalculationSpecifier();
            }
            
            if (Properties.TryGetValue(propName, out _var))
            {
                _var.Clear(specifier);
            }
                NotifyOnlyPropertyChanged(propName);
        }
    #endregion


    #region Shared Methods
        private bool IsEmptyString(string value)
        {
            return (value != null && value.Equals("-32767"));
        }
    /// <summary>
    ///  is a name allowed to be used for a reference
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
        public virtual bool IsAllowedName(string name)
        {
            bool retValue;
            retValue = true;
            //'The name cannot be blank
            if (string.IsNullOrWhiteSpace(name))
            {
                retValue = false;
            }
            else if (Regex.IsMatch(name, @"[^\u0000-\u007F]") | name.Contains("."))
            {
                retValue = false;
            }

            return retValue;
        }
        
        /// <summary>
        /// Deletes the data model this model works on; subclasses first drop what they own.
        /// </summary>
        public virtual void Delete()
        {
            if (_model != null)
                _model.Delete();
        }

        public virtual void TellSimulatorForgetMessages()
        {
            string command;
            command = Simulator.PSVCommands.PSVClearStatus;
            //Don't really have to specify the return
            CxsCaseHelper.MyDataProvider.InvokeAction(Datapath, "SendMessage", false, command);
            
        }
        /// <summary>
        /// A cast to an enum never throws, so any int comes back as it is, even one that names no
        /// member.
        /// </summary>
        protected ProcessDataSource SafeCastToDataSourceEnum(ref int i)
        {
            ProcessDataSource result;
            try
            {
                result = (ProcessDataSource)i;
            }
            catch (Exception)
            {
                i = 2;
                result = ProcessDataSource.User;
            }
            return result;
        }
        public static bool ValuesAreDifferent(double val1, double val2, double relativeErrorThreshold = 1E-10, double zeroThreshold = 1E-10)
        {
            return MyMath.ValuesDiffer(val1, val2, relativeErrorThreshold, zeroThreshold);
        }
        //'Testing for whether one value exceeds another should not be based on percentage difference as the test for whether the values are the
        //' same is.
        public static bool ValueExceeds(double val1, double val2, double relativeErrorThreshold = 1E-10, double zeroThreshold = 1E-10)
        {
            return MyMath.ValueExceeds(val1, val2, relativeErrorThreshold, zeroThreshold);
        }
        /// <summary>
        /// A null newValue erases the value and notifies only if a value existed before; otherwise
        /// the value is written as calculated (byUser false) when the old one was NaN or differs by
        /// more than the 1E-10 relative tolerance.
        /// </summary>
        protected void UpdateReferenceValue(double? newValue, string propName, bool notify = false, IUnitOfMeasure uom = null, PressureReference? pressureReference = null)
        {

            // This read comes before the null test, so propName must exist even when the value is
            // only to be erased.
            double Exising = GetQuantityValue(propName, uom, pressureReference);
            if (newValue == null)
            {
                        //' If no incoming value then just erase the Value
                this.EraseProperty<Double>(propName);
                if (notify)
                {
                    if (Double.IsNaN(Exising) == false)
                    {
                        NotifyPropertyChanged(propName);
                    }
                }
            }
            //' Only if there is a change should we be doing anything
            else
            {
                if (Double.IsNaN(Exising) || ValuesAreDifferent(newValue.Value,Exising))
                {
                    SetProperty(propName, newValue.Value, notify, uom,false,pressureReference);
                }
            }
        }
        public virtual void RecallFixUp()
        {
        }
        public virtual bool DataIsConsistent()
        {
            return true;
        }
        /// <summary>
        /// A null or empty path never replaces the current one.
        /// </summary>
        public virtual void UpdateDataPath(string path)
        {
            if (!string.IsNullOrEmpty(path) && (!string.Equals(Datapath, path)))
            {
                _datapath = path;
            }
        }
        /// <summary>
        /// Tighter default than ValuesAreDifferent: 1E-12 instead of 1E-10.
        /// </summary>
        protected static bool ValuesAreClose(double d1, double d2, double relativeErrorThreshold = 1E-12, double zeroThreshold = 1E-12)
        {
            return !ValuesAreDifferent(d1, d2, relativeErrorThreshold, zeroThreshold);
        }


        /// <summary>
        /// Returns false only when the reference stream's enthalpy flow and outlet pressure match
        /// the node's stored REFSTRENTH and REFSTRPRS within 1E-05 relative; any failure, including
        /// an unreachable stream, counts as dirty.
        /// </summary>
        protected static bool GetIsLanroVexDirty(string refstrm, string nodeKey)
        {
            // Used in enthalpy enabling to determine whether we need to reconfigure the ApsenPlus model
            bool retVal = true;
            
            try
            {
                //'Test whether the aspen settings have been
                if (!Information.IsNothing(refstrm))
                {
                    CxsBatchRequestData batchRequestData = new CxsBatchRequestData();
                    //'Make the query
                    batchRequestData.AddRequest(new CxsBatchRequest(refstrm + ".Output.HMX_FLOW.MIXED", "value", "Watt"));
                    batchRequestData.AddRequest(new CxsBatchRequest(nodeKey + ".Input.REFSTRENTH", "value", "Watt"));
                    batchRequestData.AddRequest(new CxsBatchRequest(refstrm + ".Output.PRES_OUT.MIXED", "value", "Pa"));
                    batchRequestData.AddRequest(new CxsBatchRequest(nodeKey + ".Input.REFSTRPRS", "value", "Pa"));
                    object[] results = new object[5];
                    results = CxsCaseHelper.MyDataProvider.BatchGet(batchRequestData);
                    //'If they are all equal then we are good and we can leave
                    double param1 = Convert.ToDouble(results[0]);
                    double param2 = Convert.ToDouble(results[1]);

                    // 1E-05 is far looser than the 1E-12 default, since these values come back
                    // from the simulator rounded.
                    if (ValuesAreClose(param1, param2,1E-05))
                    {
                        param1 = Convert.ToDouble(results[2]);
                        param2 = Convert.ToDouble(results[3]);
                        if (ValuesAreClose(param1, param2,1E-05))
                        {
                            retVal = false;
                        }
                    }
                }
            }
            catch
            {
                // do Nothing if the feed stream is not availabe in the case... just go through the dirty loop
            }
            
            return retVal;
        }
        /// <summary>
        /// Copies the stream's current enthalpy flow (W) and pressure (Pa) into the node inputs,
        /// which makes GetIsLanroVexDirty false on the next check; errors are swallowed.
        /// </summary>
        protected static void SetIsLanroVexDirty(string refstrm, string nodeKey)
        {
            // Used in enthalpy enabling to make sure the Aspen settings are appropriate when the enthalpies were 
            // going to be generated
            try
            {
                if (!Information.IsNothing(refstrm))
                {
                    CxsBatchRequestData batchRequestData = new CxsBatchRequestData();
                    batchRequestData.AddRequest(new CxsBatchRequest(refstrm + ".Output.HMX_FLOW.MIXED", "value", "Watt"));
                    batchRequestData.AddRequest(new CxsBatchRequest(refstrm + ".Output.PRES_OUT.MIXED", "value", "Pa"));
                    object[] results = new object[3];
                    results = CxsCaseHelper.MyDataProvider.BatchGet(batchRequestData);

                    // Set it up for the next round
                    batchRequestData = new CxsBatchRequestData();
                    // results[0] and results[1] line up with the order of the two requests above.
                    batchRequestData.AddRequest(new CxsBatchRequest(nodeKey + ".Input.REFSTRENTH", "value", "Watt", results[0]));
                    batchRequestData.AddRequest(new CxsBatchRequest(nodeKey + ".Input.REFSTRPRS", "value", "Pa", results[1]));
                    CxsCaseHelper.MyDataProvider.BatchSet(batchRequestData);
                }
            }
            catch
            {
                // There are instances where there is no connection to the HMX stream because of certain configurations
                // and we shouldn't bother trying to
            }
        }
        internal double[] GetOrificeSizes(ReliefDeviceType PrdType)
        {
            return GetOrifices(PrdType).Select(x => x.Area).ToArray();
        }
        public IEnumerable<OrificeSpecModel> GetOrifices(ReliefDeviceType PrdType)
        {
            return GetOrificeSettings()[PrdType];
        }
        /// <summary>
        /// Each name can take only one action; a second call for the same name throws from
        /// Dictionary.Add after the action is already attached to the variable. An unknown name
        /// returns null.
        /// </summary>
        protected _ProcessVarChangeAction _AddPropertyChangeAction(string propName, System.Action onChangedAction)
        {
            _ProcessVarChangeAction retVal;
            AbstractProcessVariable _var = null;
            if(Properties.TryGetValue(propName, out _var))
            {
                retVal = new _ProcessVarChangeAction(onChangedAction);
                _var.AddAffectedProcessAction(retVal);
                _ProcessVarChangeActions.Add(propName, retVal);
            }
            else
            {
                retVal = null;
            }

            return retVal;
        }
    #endregion
    }
}
