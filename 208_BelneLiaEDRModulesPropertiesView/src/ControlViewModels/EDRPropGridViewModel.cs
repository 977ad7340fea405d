/*
 * Drives a physical-property curve editor: inputs for the temperature range, points per curve,
 * number of curve sets and one reference pressure per set, plus two grid views of the property
 * arrays (by column and by row). It works over one stream, or over scalar data when the stream is
 * 0. Every value lives in the application's Scalars and Arrays, so each handler reads the current
 * value from the app, writes it back, and then pushes the new set count and current set through
 * ChangeSets and ChangeCurrentSet. Instances are built only by the static factory and cached per
 * application and key. The constructor has to run ReadProperties, InitControls, SetApp and
 * LoadLanguage in that order.
 */
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonTools;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Commands;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;
using BelneLia.EDR.Modules.PropertiesViews.ControlViews;
using Microsoft.Practices.Composite.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using ATVInterfacesVB;
using Microsoft.VisualBasic;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PropertiesViews.ControlViewModels
{
    /// <summary>
    /// Has a private constructor, so code outside this class gets instances only through
    /// GetEDRPropGridViewModel. That factory hands back the same object for a repeated key, so
    /// state such as the current set survives across requests.
    /// </summary>
    public class EDRPropGridViewModel : EDRCompositeControlViewModel
    {
        #region Constants

        // Default title
        private const string m_def_msgTitle = "EDR";//Global constants for Application types 

        /// <summary>
        /// Application names compared with m_App.Name. For Tasc and Acol, the stream-level values
        /// are side-suffixed scalars such as "NumCurv" + m_Side rather than elements of arrays
        /// indexed by stream.
        /// </summary>
        const string m_def_Tasc = "Tasc";

        const string m_def_Acol = "Acol";

        const string m_def_Aple = "Aple";

        const string m_def_Fire = "Fire";

        const string m_def_PlateFin = "PlateFin";

        /// <summary>
        /// Highest number of curve sets. Adding is disabled once the count reaches it, and the
        /// pressure reference array is resized back to this length after sets are removed.
        /// </summary>
        const short m_def_NumOfCurves = 5;

        #endregion

        #region Initialized ViewModels

        /// <summary>
        /// Static dictionary that contains an IATVApp as key and a Dictionary as value.
        /// The inner dictionary contains as keys the PropertyGrid's variable and the initialized PropertyGrids 
        /// (PropertyGrids with the same variable and the same IATVApp will be retrived from here)
        /// </summary>
        private static readonly Dictionary<IATVApp, Dictionary<string, EDRPropGridViewModel>> _InitializedViewModels =
            new Dictionary<IATVApp, Dictionary<string, EDRPropGridViewModel>>();

        #endregion

        #region Read only attributes

        /// <summary>
        /// The application whose Scalars and Arrays hold every value shown here. SetApp replaces
        /// it, and so does ClearProperties when it is given an app.
        /// </summary>
        private IATVApp m_App;

        /// <summary>
        /// Temperature array, looked up in InitPressRef. In the scalar case, DeleteSet and
        /// RemoveAllSetsButFirst compare the removed set number with its Sets count to decide
        /// whether the current index steps back.
        /// </summary>
        private IATVArray m_TempDesc;

        private IATVArray m_PressRef;

        /// <summary>
        /// Used to subscribe to OverwritePropertiesEvent in the constructor and to unsubscribe in
        /// UnRegisterEvents.
        /// </summary>
        private readonly IEventAggregator _eventAggregator;

        #endregion

        #region Private attributes

        /// <summary>
        /// Suffix appended to Tasc and Acol variable names. Tasc uses "HS" for stream 1 and "CS"
        /// otherwise; Acol uses "TS" for stream 1 and "OT" otherwise. It stays empty for other
        /// applications, which use the names read from the property bag.
        /// </summary>
        private string m_Side = string.Empty;

        /// <summary>
        /// Name of the app variable holding the overwrite flag. The code writes 1 there when
        /// overwriting is on and 2 when it is off.
        /// </summary>
        private string m_OverwriteProperties = string.Empty;

        /// <summary>
        /// Number of the current set, starting at 1. ChangeSets sets it to the set count,
        /// ChangeCurrentSet and RefPres_RowSelected set it to the selected set, and DeleteSet
        /// removes the set it points to.
        /// </summary>
        private short m_Index = 1;

        /// <summary>
        /// Array names parsed from m_GridVariables. Every loop that sets Sets, CurrentSet,
        /// CurrentStream, enablement or clearing runs over this list.
        /// </summary>
        private List<string> m_Variables;

        /// <summary>
        /// Last database selection read from the app. OnDBToBeUsedChanged compares against it and
        /// does nothing when the value is the same; values of 4 and above switch on the forced
        /// overwrite paths.
        /// </summary>
        private short m_OldDatabaseToBeUsed;

        /// <summary>
        /// Set only while DeleteSet assigns SetMax. SetMax may then clamp SetValue, and this flag
        /// makes that clamp return before SetValue_Changed can run.
        /// </summary>
        private bool m_IsInDelete;

        /// <summary>
        /// Re-entrancy guard for SetValue. SetValue_Changed calls ChangeCurrentSet, which assigns
        /// SetValue again; this flag makes that nested assignment return immediately instead of
        /// recursing.
        /// </summary>
        private bool m_IsInSet;

        /// <summary>
        /// Start-up mode read from the ATV service in SetApp. Values 3 and 4 disable the arrays and
        /// the add and delete commands, and they make SetPropertiesSource return without changing
        /// anything.
        /// </summary>
        private short m_StartUpMode;

        private Visibility _Visibility;

        private bool m_OverwritePropertiesValue = false;

        private string m_GetPropertiesCaption = string.Empty;

        private string m_RestoreDefaultsCaption = string.Empty;

        private string m_PivotTableCaption = string.Empty;

        private string m_AddSetCaption = string.Empty;

        private string m_DeleteSetCaption = string.Empty;

        private string m_OverwritePropertiesCaption = string.Empty;

        private string m_TempPtsCaption = string.Empty;

        private string m_PresLvlsCaption = string.Empty;

        private bool m_TempPtsEnabled = true;

        private bool m_PresLvlsEnabled = true;

        private bool m_OverwritePropertiesEnabled = true;

        /// <summary>
        /// Highest set number the set selector may take. The NumCurves handlers compare it with the
        /// app's new count to decide whether sets were added or removed.
        /// </summary>
        private short m_SetMax;

        private short m_SetValue;

        private bool m_SetEnabled;

        private string m_SetCaption = string.Empty;

        /// <summary>
        /// With these defaults the row grid (Curve2) is shown and the column grid (Curve) is hidden
        /// until PivotTable swaps them.
        /// </summary>
        private bool m_CurveVisible;

        private bool m_Curve2Visible = true;

        private EDRInputColumnDataGridViewModel _Curve;

        private EDRInputRowDataGridViewModel _Curve2;
        /// <summary>
        /// Names of app variables, not their values, read from the property bag. For Tasc and Acol
        /// streams, ChangeVariables replaces five of them with side-suffixed names.
        /// </summary>
        private string m_TemperatureRangeOption = string.Empty;

        private string m_TemperatureLow = string.Empty;

        private string m_TemperatureHigh = string.Empty;

        private string m_NumberOfPointsOnCurve = string.Empty;

        private string m_PressureReference = string.Empty;

        /// <summary>
        /// Comma-separated list of property array names. The first entry gives the row count of the
        /// grids and the size key of the column grid.
        /// </summary>
        private string m_GridVariables = string.Empty;

        private string m_GridDataWidth = string.Empty;

        private string m_GridHeading = string.Empty;

        /// <summary>
        /// Name of the temperature array. ClearProperties and RemoveSetFromArrays skip it unless
        /// they are told to remove temperatures.
        /// </summary>
        private string m_Temperature = string.Empty;

        private string m_ApplicationType = string.Empty;

        private string m_FlowRate = string.Empty;

        private string m_DatabaseToBeUsed = string.Empty;

        private string m_NumberOfSets = string.Empty;

        /// <summary>
        /// Stays -1 when the property bag has no TabPosition entry.
        /// </summary>
        private int m_TabPosition = -1;

        private short m_Stream; // the index of the stream between 1-4, or 0 for scalar

        /// <summary>
        /// Backing values for the CanExecute checks of the matching commands. The set-count
        /// handlers, InitPressRef, DeleteSet and OverwritePropertiesValue_Changed update them,
        /// without raising any notification.
        /// </summary>
        private bool m_CanGetProperties = true;

        private bool m_CanRestoreDefaults = true;

        private bool m_CanAddSet = true;

        private bool m_CanDeleteSet = true;

        /// <summary>
        /// Each command is created the first time its property is read and reused after that.
        /// </summary>
        private RelayCommand m_GetPropertiesCommand;

        private RelayCommand m_RestoreDefaultsCommand;

        private RelayCommand m_PivotTableCommand;

        private RelayCommand m_AddSetCommand;

        private RelayCommand m_DeleteSetCommand;

        /// <summary>
        /// Event to notify the NavigationTree when the number of the sets change
        /// </summary>
        public event EventHandler<ValueChangedEventArgs> NoOfSetsChanged;

        /// <summary>
        /// Event to notify the NavigationTree when the current data set change
        /// </summary>
        public event EventHandler<ValueChangedEventArgs> CurrentSetChanged;

        /// <summary>
        /// Event to notify the NavigationTree when the data was completed
        /// </summary>
        public event EventHandler<DataCompletedEventArgs> DataCompleted;

        /// <summary>
        /// Event to notify the NavigationTree when the one of the sets was removed
        /// </summary>
        public event EventHandler<ValueChangedEventArgs> SetRemoved;

        /// <summary>
        /// Event to notify the NavigationTree that the Properties are clearing
        /// </summary>
        public event EventHandler PropertiesClearing;

        /// <summary>
        /// Event to notify the NavigationTree that the Properties are getting
        /// </summary>
        public event EventHandler PropertiesGetting;

        /// <summary>
        /// Event to notify the NavigationTree when the defaults were restored
        /// </summary>
        public event EventHandler DefaultsRestored;

        /// <summary>
        /// Event to notify the NavigationTree that the OverwriteProperties changed
        /// </summary>
        public event EventHandler OverwritePropertiesChanged;

        #endregion

        #region Public Properties

        /// <summary>
        /// Only Visibility.Visible counts as visible; Hidden and Collapsed both return false.
        /// </summary>
        public override bool GetVisible()
        {
            return Visibility == Visibility.Visible;
        }

        public Visibility Visibility
        {
            get
            {
                return _Visibility;
            }
            set
            {
                _Visibility = value;
                NotifyPropertyChanged("Visibility");
            }
        }

        public string GetPropertiesCaption
        {
            get
            {
                return m_GetPropertiesCaption;
            }
            set
            {
                m_GetPropertiesCaption = value;
                NotifyPropertyChanged("GetPropertiesCaption");
            }
        }

        public string RestoreDefaultsCaption
        {
            get
            {
                return m_RestoreDefaultsCaption;
            }
            set
            {
                m_RestoreDefaultsCaption = value;
                NotifyPropertyChanged("RestoreDefaultsCaption");
            }
        }

        public string PivotTableCaption
        {
            get
            {
                return m_PivotTableCaption;
            }
            set
            {
                m_PivotTableCaption = value;
                NotifyPropertyChanged("PivotTableCaption");
            }
        }

        public string AddSetCaption
        {
            get
            {
                return m_AddSetCaption;
            }
            set
            {
                m_AddSetCaption = value;
                NotifyPropertyChanged("AddSetCaption");
            }
        }

        public string DeleteSetCaption
        {
            get
            {
                return m_DeleteSetCaption;
            }
            set
            {
                m_DeleteSetCaption = value;
                NotifyPropertyChanged("DeleteSetCaption");
            }
        }

        public string OverwritePropertiesCaption
        {
            get
            {
                return m_OverwritePropertiesCaption;
            }
            set
            {
                m_OverwritePropertiesCaption = value;
                NotifyPropertyChanged("OverwritePropertiesCaption");
            }
        }

        public string TempPtsCaption
        {
            get
            {
                return m_TempPtsCaption;
            }
            set
            {
                m_TempPtsCaption = value;
                NotifyPropertyChanged("TempPtsCaption");
            }
        }

        public string PresLvlsCaption
        {
            get
            {
                return m_PresLvlsCaption;
            }
            set
            {
                m_PresLvlsCaption = value;
                NotifyPropertyChanged("PresLvlsCaption");
            }
        }

        public bool TempPtsEnabled
        {
            get
            {
                return m_TempPtsEnabled;
            }
            set
            {
                m_TempPtsEnabled = value;
                NotifyPropertyChanged("TempPtsEnabled");
            }
        }

        public bool PresLvlsEnabled
        {
            get
            {
                return m_PresLvlsEnabled;
            }
            set
            {
                m_PresLvlsEnabled = value;
                NotifyPropertyChanged("PresLvlsEnabled");
            }
        }

        public bool OverwritePropertiesValue
        {
            get
            {
                return m_OverwritePropertiesValue;
            }
            set
            {
                // The field is set before OverwritePropertiesValue_Changed runs because that
                // method reads it. Every assignment, including one that repeats the current value,
                // writes the flag and the enablement back to the app.
                m_OverwritePropertiesValue = value;
                OverwritePropertiesValue_Changed();
                NotifyPropertyChanged("OverwritePropertiesValue");
            }
        }

        public bool OverwritePropertiesEnabled
        {
            get
            {
                return m_OverwritePropertiesEnabled;
            }
            set
            {
                m_OverwritePropertiesEnabled = value;
                NotifyPropertyChanged("OverwritePropertiesEnabled");
            }
        }

        public short SetMax
        {
            get
            {
                return m_SetMax;
            }
            set
            {
                // Lowering the maximum below the current set clamps the selection. For example,
                // with SetValue 4 and SetMax set to 2, SetValue becomes 2, and that runs
                // SetValue_Changed unless a delete or a set change is already in progress.
                m_SetMax = value;
                if (m_SetValue > SetMax)
                {
                    SetValue = SetMax;
                }
                NotifyPropertyChanged("SetMax");
            }
        }

        public short SetValue
        {
            get
            {
                return m_SetValue;
            }
            set
            {
                // A nested assignment made while SetValue_Changed runs, or while DeleteSet is
                // lowering SetMax, is dropped without updating the field or notifying.
                if (m_IsInDelete || m_IsInSet)
                {
                    return;
                }
                // The flag stays set around SetValue_Changed because it leads back to
                // ChangeCurrentSet, which assigns SetValue; that inner assignment then returns at
                // the guard above.
                m_IsInSet = true;
                m_SetValue = value;
                SetValue_Changed();
                m_IsInSet = false;
                NotifyPropertyChanged("SetValue");
            }
        }

        public bool SetEnabled
        {
            get
            {
                return m_SetEnabled;
            }
            set
            {
                m_SetEnabled = value;
                NotifyPropertyChanged("SetEnabled");
            }
        }

        public string SetCaption
        {
            get
            {
                return m_SetCaption;
            }
            set
            {
                m_SetCaption = value;
                NotifyPropertyChanged("SetCaption");
            }
        }

        public bool CurveVisible
        {
            get
            {
                return m_CurveVisible;
            }
            set
            {
                m_CurveVisible = value;
                NotifyPropertyChanged("CurveVisible");
            }
        }

        public bool Curve2Visible
        {
            get
            {
                return m_Curve2Visible;
            }
            set
            {
                m_Curve2Visible = value;
                NotifyPropertyChanged("Curve2Visible");
            }
        }

        public EDREditViewModel NumPtsOnCurv { get; private set; }

        public EDRComboBoxViewModel TempRangeOpt { get; private set; }

        public EDREditViewModel TempLow { get; private set; }

        public EDREditViewModel TempHigh { get; private set; }

        public EDRUOMViewModel UomTempRange { get; private set; }

        public EDREditViewModel NumCurves { get; private set; }

        public EDRPQEditSpreadViewModel RefPres { get; private set; }

        public EDRInputColumnDataGridViewModel Curve
        {
            get
            {
                return _Curve;
            }
            private set
            {
                // The first value, including null, is stored as it is. Replacing a different
                // existing grid detaches Curve_DataChanged and disposes the old grid, so assigning
                // null is how the clear methods release the grid.
                if (_Curve == null)
                {
                    _Curve = value;
                    NotifyPropertyChanged("Curve");
                }
                else if (_Curve != value)
                {
                    _Curve.DataChanged -= new EventHandler<DataChangedEventArgs>(Curve_DataChanged);
                    _Curve.Dispose();
                    _Curve = value;
                    NotifyPropertyChanged("Curve");
                }
            }
        }

        public EDRInputRowDataGridViewModel Curve2
        {
            get
            {
                return _Curve2;
            }
            private set
            {
                // Same replacement rules as Curve: the old row grid loses its handler and is
                // disposed before the new value is stored.
                if (_Curve2 == null)
                {
                    _Curve2 = value;
                    NotifyPropertyChanged("Curve2");
                }
                else if (_Curve2 != value)
                {
                    _Curve2.DataChanged -= new EventHandler<DataChangedEventArgs>(Curve_DataChanged);
                    _Curve2.Dispose();
                    _Curve2 = value;
                    NotifyPropertyChanged("Curve2");
                }
            }
        }

        #endregion

        #region Public Proporties

        public string TemperatureRangeOption
        {
            get
            {
                return m_TemperatureRangeOption;
            }
            set
            {
                m_TemperatureRangeOption = value;
                // Points the combo box at the new variable name. Nothing is written to the app
                // here.
                TempRangeOpt.VariableName = m_TemperatureRangeOption;
            }
        }

        public string TemperatureLow
        {
            get
            {
                return m_TemperatureLow;
            }
            set
            {
                m_TemperatureLow = value;
                TempLow.VariableName = m_TemperatureLow;
            }
        }

        public string TemperatureHigh
        {
            get
            {
                return m_TemperatureHigh;
            }
            set
            {
                m_TemperatureHigh = value;
                TempHigh.VariableName = m_TemperatureHigh;
            }
        }

        public string NumberOfPointsOnCurve
        {
            get
            {
                return m_NumberOfPointsOnCurve;
            }
            set
            {
                m_NumberOfPointsOnCurve = value;
                NumPtsOnCurv.VariableName = m_NumberOfPointsOnCurve;
            }
        }

        public string PressureReference
        {
            get
            {
                return m_PressureReference;
            }
            set
            {
                m_PressureReference = value;
            }
        }

        public string GridVariables
        {
            get
            {
                return m_GridVariables;
            }
            set
            {
                // Curve and Curve2 must already exist, because both grids are retargeted.
                // m_Variables is then parsed again so the loops over property arrays follow the
                // new list.
                m_GridVariables = value;
                Curve.VariableName = m_GridVariables;
                Curve2.VariableName = m_GridVariables;

                m_Variables = EDRControlHelper.ParseString(m_GridVariables, ",", null);
            }
        }

        public string GridDataWidth
        {
            get
            {
                return m_GridDataWidth;
            }
            set
            {
                m_GridDataWidth = value;
            }
        }

        public string GridHeading
        {
            get
            {
                return m_GridHeading;
            }
            set
            {
                m_GridHeading = value;
            }
        }

        public string Temperature
        {
            get
            {
                return m_Temperature;
            }
            set
            {
                m_Temperature = value;
            }
        }

        public string ApplicationType
        {
            get
            {
                return m_ApplicationType;
            }
            set
            {
                m_ApplicationType = value;
            }
        }

        public string FlowRate
        {
            get
            {
                return m_FlowRate;
            }
            set
            {
                m_FlowRate = value;
            }
        }

        public string DatabaseToBeUsed
        {
            get
            {
                return m_DatabaseToBeUsed;
            }
            set
            {
                m_DatabaseToBeUsed = value;
            }
        }

        public string NumberOfSets
        {
            get
            {
                return m_NumberOfSets;
            }
            set
            {
                m_NumberOfSets = value;

                // Only retargets the set-count edit control. The stored SetMax and the grids are
                // not recomputed here.
                NumCurves.VariableName = m_NumberOfSets;
            }
        }

        public string Variables
        {
            get
            {
                // Builds a comma-separated list of this editor's variable names. For Tasc with
                // m_Side "HS" it reads: grid variables, "NumPtsOnCrvHS", "NumCurvHS", the pressure
                // reference name, "TempHighHS", "TempLowHS", "TempRangeOptHS". With no app it
                // falls through to the field names.
                StringBuilder sb = new StringBuilder();

                if (m_App != null && (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol))
                {
                    sb.Append(m_GridVariables);
                    sb.Append(",");
                    sb.Append("NumPtsOnCrv" + m_Side); sb.Append(",");
                    sb.Append("NumCurv" + m_Side); sb.Append(",");
                    sb.Append(m_PressureReference); sb.Append(",");
                    sb.Append("TempHigh" + m_Side); sb.Append(",");
                    sb.Append("TempLow" + m_Side); sb.Append(",");
                    sb.Append("TempRangeOpt" + m_Side);
                }
                else
                {
                    sb.Append(m_GridVariables);
                    sb.Append(",");
                    sb.Append(m_NumberOfPointsOnCurve); sb.Append(",");
                    sb.Append(m_NumberOfSets); sb.Append(",");
                    sb.Append(m_PressureReference); sb.Append(",");
                    sb.Append(m_TemperatureHigh); sb.Append(",");
                    sb.Append(m_TemperatureLow); sb.Append(",");
                    sb.Append(m_TemperatureRangeOption);
                }
                return sb.ToString();
            }
        }

        public int TabPosition
        {
            get
            {
                return m_TabPosition;
            }
            set
            {
                m_TabPosition = value;
            }
        }

        public short Stream
        {
            get
            {
                return m_Stream;
            }
            set
            {
                // ChangeCurrentStream works only from its argument, so it runs before the field
                // changes. A value of 0 or below leaves the arrays and controls as they were but
                // is still stored.
                ChangeCurrentStream(value);
                m_Stream = value;
            }
        }

        #endregion

        #region Share ViewModels


        /// <summary>
        /// Gets the <see cref="EDRPropGridViewModel">EDRPropGridViewModel</see> instanse
        /// </summary>
        /// <param name="app">IATVApp being passed in</param>
        /// <param name="propertyBag">PropertyBag</param>
        /// <param name="eventAggregator">Event aggregator</param>
        /// <returns><see cref="EDRPropGridViewModel">EDRPropGridViewModel</see></returns>
        public static EDRPropGridViewModel GetEDRPropGridViewModel(IATVApp app, EDRPropertyBag propertyBag, IEventAggregator eventAggregator)
        {
            // get decorated variables
            string variable = propertyBag.ReadProperty<string>("Variable", string.Empty);
            // The cache key joins the variable, the stream, "@", the data set and the hash key;
            // for example, Variable "V", Stream 2, DataSet 1 and an empty HashKey give "V2@1". A
            // later call with the same key returns the cached instance and ignores its property
            // bag.
            int dataSet = propertyBag.ReadProperty<int>("DataSet", 0);
            int stream = propertyBag.ReadProperty<int>("Stream", 0);

            // get model unique key
            String key = variable + stream + "@" + dataSet;

            string strHashKey = propertyBag.ReadProperty<string>("HashKey", string.Empty);
            key = key + strHashKey;
            // get viewmodel from app

            Dictionary<string, EDRPropGridViewModel> allViewModels;

            // The inner dictionary for an application is created on its first request and kept
            // after that.
            if (_InitializedViewModels.ContainsKey(app))
            {
                allViewModels = _InitializedViewModels[app];
            }
            else
            {
                allViewModels = new Dictionary<string, EDRPropGridViewModel>();
                _InitializedViewModels.Add(app, allViewModels);
            }


            // if no ViewModel found
            if (allViewModels.ContainsKey(key) == false)
            {
                // create a new ViewModel and add to the collection
                EDRPropGridViewModel newViewModel = new EDRPropGridViewModel(app, propertyBag, eventAggregator);

                // The new instance is cached before it is returned, so every later request with
                // the same app and key shares it.
                allViewModels.Add(key, newViewModel);
                return newViewModel;
            }

            // return previously initailized view model
            return allViewModels[key];
        }

        /// <summary>
        /// Clears the PropertyGridsViewModels for the Application
        /// </summary>
        /// <param name="app">The Application</param>
        public static void ClearEDRPropGridViewModel(IATVApp app)
        {
            // Assigning null to Curve and Curve2 disposes both grids through their setters, and
            // the link to the tab view model is broken on both sides. The app keeps an empty inner
            // dictionary, so later requests build new instances.
            if (_InitializedViewModels.ContainsKey(app))
            {
                foreach (EDRPropGridViewModel viewModel in _InitializedViewModels[app].Values)
                {
                    viewModel.Curve = null;
                    viewModel.Curve2 = null;

                    PropertiesViewModel propertiesViewModel = viewModel.TabViewModel as PropertiesViewModel;
                    if (propertiesViewModel != null)
                    {
                        propertiesViewModel.PropertiesPgViewModel = null;
                        viewModel.TabViewModel = null;
                    }
                }
                _InitializedViewModels[app].Clear();
            }
        }

        /// <summary>
        /// Clears the Unused PropertyGridsViewModels for the Application
        /// For Fired Heater, Plate-Fin and coil wound Apps
        /// </summary>
        /// <param name="app">The Application</param>
        /// <param name="streamThreshold">Stream number greater than streamNo need to be removed</param>
        public static void ClearUnusedEDRPropGridViewModels(IATVApp app, int streamThreshold)
        {
            //Only need to clear for Fired Heater, Plate-Fin, and new coilwound Apps in fired heater
            if (app.Name != m_def_Fire && app.Name != m_def_PlateFin && app.Name != "CoilWound")
            {
                return;
            }

            // An application with no cached view models has nothing to remove.
            if (!_InitializedViewModels.ContainsKey(app))
            {
                return;
            }

            // If the app has a gas or steam property stream, one less stream is kept, as the
            // threshold adjustments below show.
            bool isStdCalcsAndPropsForEveryStream = PropertiesViewsHelper.HasGasOrSteamPropStream(app);

            //max possible stream number of visible streams = number of streams, 
            //so the streamThreshold should not be larger than the number of streams
            if (streamThreshold > app.NumberOfStreams)
            {
                // Example: with a threshold of 6, an app with 4 streams and a gas or steam
                // property stream, the threshold becomes 4 and then 3. View models for stream 4
                // are removed, while those for streams 1 to 3 and scalar ones (stream 0) stay.
                streamThreshold = app.NumberOfStreams;
            }

            //if there is a gas or steam property stream, the threshold is lowered by one
            if (isStdCalcsAndPropsForEveryStream)
            {
                streamThreshold--;
            }

            //find all the PropertyGridViewModels which need to be removed
            //in the Initialized collection according the the Stream Property
            //then use the key(descriptor) to remove
            var pgViewsToBeRemoved =
                        _InitializedViewModels[app].Where(kvp => kvp.Value.Stream > streamThreshold).ToList();

            // The matches are copied with ToList first, because removing entries from the
            // dictionary while enumerating it would throw.
            foreach (KeyValuePair<string, EDRPropGridViewModel> pgView in pgViewsToBeRemoved)
            {
                EDRPropGridViewModel propGrid = pgView.Value;
                propGrid.Curve = null;
                propGrid.Curve2 = null;

                // Unlike ClearEDRPropGridViewModel, this only clears the tab's reference to the
                // properties grid; the view model's TabViewModel is left set.
                PropertiesViewModel propertiesViewModel = propGrid.TabViewModel as PropertiesViewModel;
                if (propertiesViewModel != null)
                {
                    propertiesViewModel.PropertiesPgViewModel = null;
                }

                _InitializedViewModels[app].Remove(pgView.Key);
            }

        }
        #endregion

        #region Constructors

        /// <summary>
        /// A null app leaves every control and field at its default. GetEDRPropGridViewModel still
        /// caches and returns that instance.
        /// </summary>
        private EDRPropGridViewModel(IATVApp app, EDRPropertyBag propertyBag, IEventAggregator eventAggregator)
        {
            if (app == null)
            {
                return;
            }
            m_App = app;
            _eventAggregator = eventAggregator;

            // Order matters. ReadProperties sets the variable names and the side, which
            // InitControls uses to bind controls; SetApp then reads app values through those
            // controls and grids; LoadLanguage needs the app's ATV service.
            ReadProperties(propertyBag);
            InitControls();
            SetApp(app);
            LoadLanguage();

            // The subscription lets another component switch overwriting on for this stream.
            // UnRegisterEvents removes it.
            eventAggregator.GetEvent<OverwritePropertiesEvent>().Subscribe(OverwriteProperties_Execute);
        }

        private void ReadProperties(EDRPropertyBag propertyBag)
        {
            // Every entry has a default, so a property bag with no entries leaves empty names,
            // stream 0 and tab position -1.
            m_TabPosition = propertyBag.ReadProperty<int>("TabPosition", -1);

            m_TemperatureRangeOption = propertyBag.ReadProperty<string>("TemperatureRangeOption", string.Empty);

            m_TemperatureLow = propertyBag.ReadProperty<string>("TemperatureLow", string.Empty);

            m_TemperatureHigh = propertyBag.ReadProperty<string>("TemperatureHigh", string.Empty);

            m_NumberOfPointsOnCurve = propertyBag.ReadProperty<string>("NumberOfPointsOnCurve", string.Empty);

            m_PressureReference = propertyBag.ReadProperty<string>("PressureReference", string.Empty);

            m_GridVariables = propertyBag.ReadProperty<string>("GridVariables", string.Empty);

            m_GridDataWidth = propertyBag.ReadProperty<string>("GridDataWidth", string.Empty);

            m_GridHeading = propertyBag.ReadProperty<string>("GridHeading", string.Empty);

            m_Temperature = propertyBag.ReadProperty<string>("Temperature", string.Empty);

            m_ApplicationType = propertyBag.ReadProperty<string>("ApplicationType", string.Empty);

            m_FlowRate = propertyBag.ReadProperty<string>("FlowRate", string.Empty);

            m_DatabaseToBeUsed = propertyBag.ReadProperty<string>("DatabaseToBeUsed", string.Empty);

            m_NumberOfSets = propertyBag.ReadProperty<string>("NumberOfSets", string.Empty);

            // Stream is read as a short here, while the factory reads the same entry as an int to
            // build the key.
            m_Stream = propertyBag.ReadProperty<short>("Stream", (short)0);

            m_OverwriteProperties = propertyBag.ReadProperty<string>("OverwriteProperties", string.Empty);

            TabViewModel = propertyBag.ReadProperty<FormTabViewModelBase>("TabViewModel", null);

            // Runs last because, for Tasc and Acol streams, it overwrites the five name fields
            // read above with side-suffixed names.
            CheckVariables();
        }

        private void InitControls()
        {
            // Empty names produce an empty list here, so every loop over m_Variables does nothing.
            m_Variables = EDRControlHelper.ParseString(m_GridVariables, ",", null);

            short StreamForArrays = 0;

            // Element index the edit controls bind to. Tasc and Acol stream 1 gives 0, because
            // their values are side-suffixed scalars; another app on stream 2 gives 2; for the
            // scalar case (stream 0) no ElementInArray is written.
            if (m_Stream > 0)
            {
                bool tempVariablesArray = (m_App.Name == m_def_Tasc ||
                                           m_App.Name == m_def_Acol);

                StreamForArrays = !tempVariablesArray ? this.m_Stream : (short)0;

            }

            // Each control gets its own new bag, so settings such as Variable and ImageHeight do
            // not leak from one control into the next.
            EDRPropertyBag propertyBag = new EDRPropertyBag();

            propertyBag.WriteProperty("Parent", this);
            propertyBag.WriteProperty("TabViewModel", TabViewModel);
            propertyBag.WriteProperty("Variable", m_NumberOfPointsOnCurve);

            if (m_Stream > 0)
            {
                propertyBag.WriteProperty("ElementInArray", StreamForArrays);
            }

            propertyBag.WriteProperty("CaptionWidth", 80);
            propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);

            NumPtsOnCurv = EDREditViewModel.GetEDREditViewModel(m_App, propertyBag);
            NumPtsOnCurv.ValueChanged += NumPtsOnCurv_ValueChanged;

            propertyBag = new EDRPropertyBag();

            propertyBag.WriteProperty("Parent", this);
            propertyBag.WriteProperty("TabViewModel", TabViewModel);
            propertyBag.WriteProperty("Variable", m_TemperatureLow);

            if (m_Stream > 0)
            {
                propertyBag.WriteProperty("ElementInArray", StreamForArrays);
            }

            propertyBag.WriteProperty("CaptionWidth", 80);
            propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);

            TempLow = EDREditViewModel.GetEDREditViewModel(m_App, propertyBag);
            // TempLow and TempHigh share one handler, because both only trigger a recalculation.
            TempLow.ValueChanged += TempLimit_ValueChanged;

            propertyBag = new EDRPropertyBag();

            propertyBag.WriteProperty("Parent", this);
            propertyBag.WriteProperty("TabViewModel", TabViewModel);
            propertyBag.WriteProperty("Variable", m_TemperatureHigh);

            if (m_Stream > 0)
            {
                propertyBag.WriteProperty("ElementInArray", StreamForArrays);
            }

            propertyBag.WriteProperty("CaptionWidth", 80);
            propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);

            TempHigh = EDREditViewModel.GetEDREditViewModel(m_App, propertyBag);
            TempHigh.ValueChanged += TempLimit_ValueChanged;

            // The unit-of-measure control is bound to both temperature limits through their
            // variable names and elements. It has to be built after TempLow and TempHigh exist.
            ScalarIndexCollection indexCollection = new ScalarIndexCollection();

            indexCollection.Add(TempLow.VariableName, TempLow.ElementInArray);

            indexCollection.Add(TempHigh.VariableName, TempHigh.ElementInArray);

            propertyBag = new EDRPropertyBag();

            propertyBag.WriteProperty("Parent", this);
            propertyBag.WriteProperty("TabViewModel", TabViewModel);
            propertyBag.WriteProperty("ScalarIndexCollection", indexCollection);

            UomTempRange = EDRUOMViewModel.GetEDRUOMViewModel(m_App, propertyBag);

            propertyBag = new EDRPropertyBag();

            propertyBag.WriteProperty("Parent", this);
            propertyBag.WriteProperty("TabViewModel", TabViewModel);
            propertyBag.WriteProperty("Variable", m_TemperatureRangeOption);

            if (m_Stream > 0)
            {
                propertyBag.WriteProperty("ElementInArray", StreamForArrays);
            }

            propertyBag.WriteProperty("CaptionWidth", 80);
            propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
            propertyBag.WriteProperty("ImageHeight", 0);
            propertyBag.WriteProperty("ImageWidth", 0);

            TempRangeOpt = EDRComboBoxViewModel.GetEDRComboBoxViewModel(m_App, propertyBag);
            // The range option combo box drives whether the low, high and points inputs are
            // enabled; see TempRangeOpt_SelectionItemChanged.
            TempRangeOpt.SelectionItemChanged += TempRangeOpt_SelectionItemChanged;

            propertyBag = new EDRPropertyBag();

            propertyBag.WriteProperty("Parent", this);
            propertyBag.WriteProperty("TabViewModel", TabViewModel);
            propertyBag.WriteProperty("Variable", m_NumberOfSets);

            if (m_Stream > 0)
            {
                propertyBag.WriteProperty("ElementInArray", StreamForArrays);
            }

            propertyBag.WriteProperty("CaptionWidth", 80);
            propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);

            NumCurves = EDREditViewModel.GetEDREditViewModel(m_App, propertyBag);
            // There are three separate handlers for the set count: default values, value changes,
            // and changes typed in the UI. Each one recomputes the set state from the app.
            NumCurves.DefaultValueSet += NumCurves_DefaultValueSet;
            NumCurves.ValueChanged += NumCurves_ValueChanged;
            NumCurves.ValueChangedFromUI += NumCurves_ValueChangedFromUI;

            propertyBag = new EDRPropertyBag();

            propertyBag.WriteProperty("Parent", this);
            propertyBag.WriteProperty("TabViewModel", TabViewModel);
            propertyBag.WriteProperty("Variable", m_PressureReference);
            propertyBag.WriteProperty("Alignment", (short)0);
            propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.UomOnly);
            propertyBag.WriteProperty("UomWidth", 50);
            propertyBag.WriteProperty("SpreadWidth", 70);
            // Unlike the edit controls, the pressure spread gets the raw stream number, even for
            // Tasc and Acol where the other controls use element 0.
            propertyBag.WriteProperty("Stream", m_Stream);

            RefPres = new EDRPQEditSpreadViewModel(m_App, propertyBag);
            RefPres.RowSelected += RefPres_RowSelected;
            RefPres.ValueChanged += RefPres_ValueChanged;
            RefPres.ValueIsEmpty += RefPres_ValueIsEmpty;
            RefPres.DefaultValueChanged += RefPres_DefaultValueChanged;

            // The grids are built last. The rest of the constructor reaches Curve and Curve2
            // through ChangeCurrentSet, ChangeCurrentStream and OverwritePropertiesValue_Changed.
            CreatePropertyCurveGrids();

        }

        /// <summary>
        /// Updates the add/delete availability and the sets when the number of sets
        /// is changed from the UI
        /// </summary>
        private void NumCurves_ValueChangedFromUI(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            // oldSets is read before ChangeSets updates SetMax, so the comparison below still sees
            // the previous count.
            short oldSets = (short)m_SetMax;
            short curSets;

            // The new count comes from the app: the side-suffixed scalar for Tasc and Acol
            // streams, the stream's array element for other apps, and the scalar otherwise.
            if (m_Stream > 0)
            {
                curSets = (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol) ?
                    Convert.ToInt16(m_App.Scalars["NumCurv" + m_Side].get_Value(null)) :
                    Convert.ToInt16(m_App.Arrays[m_NumberOfSets].get_Values(m_Stream, null));
            }
            else
            {
                curSets = Convert.ToInt16(m_App.Scalars[m_NumberOfSets].get_Value(null));
            }

            // Deleting is allowed only while more than one set exists. Adding is blocked only when
            // the count equals the maximum of 5.
            if (curSets > 1)
            {
                m_CanDeleteSet = true;
            }
            else
            {
                m_CanDeleteSet = false;
            }

            if (curSets == m_def_NumOfCurves)
            {
                m_CanAddSet = false;
            }
            else
            {
                m_CanAddSet = true;
            }

            // The set arrays and SetMax are always refreshed, but the current set moves only when
            // the count changed. Going from 2 to 3 sets calls ChangeSets(3) and then
            // ChangeCurrentSet(3), which selects the new last set.
            ChangeSets(curSets);
            if (oldSets != curSets)
            {
                ChangeCurrentSet(curSets);
            }

        }

        #region Curve Grids

        public void CreatePropertyCurveGrids()
        {
            // Setting these to null disposes any previous grids and detaches their handlers before
            // new ones are built.
            if (Curve != null)
            {
                Curve = null;
            }
            if (Curve2 != null)
            {
                Curve2 = null;
            }

            EDRRowDataGridViewModelArgs RowArgs = new EDRRowDataGridViewModelArgs();

            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();

            // The grid name is "CurveHtLd" when the variable list contains "HtLdCumul" anywhere,
            // and "CurveEnth" otherwise.
            string gridName = "CurveEnth";

            if (m_GridVariables.Contains("HtLdCumul"))
            {
                gridName = "CurveHtLd";
            }

            args.GridName = gridName;

            RowArgs.App = m_App;

            args.TabViewModel = RowArgs.TabViewModel = TabViewModel;

            // The list is split on commas without trimming, so each entry has to match an app
            // array name exactly.
            string[] vars = m_GridVariables.Split(',');

            foreach (string curVar in vars)
            {
                DataInfo info = new DataInfo();
                RowDataInfo rInfo = new RowDataInfo();

                // The column and row descriptions get identical key, type, caption, stream and
                // data set. The data set is the current m_Index, so a rebuilt grid opens on the
                // current set.
                info.Key = rInfo.Key = curVar;
                info.DataType = rInfo.DataType = ArrayDataType.PhysicalProperty;
                info.Header = rInfo.Header = (string)m_App.GetCaptionByValue(curVar, false);
                info.StreamNumber = rInfo.StreamNumber = m_Stream;
                info.DataSet = rInfo.DataSet = m_Index;

                // A unit column is requested only for arrays that have a non-empty unit.
                if (!string.IsNullOrEmpty(m_App.Arrays[curVar].Uom))
                {
                    info.CreateUOM = rInfo.CreateUOM = true;
                }

                args.Info.Add(info.Key, info);
                RowArgs.Info.Add(rInfo);
            }

            args.SizeKey = vars[0];

            // The row grid's record count comes from the per-set size of the first array in the
            // list.
            RowArgs.TotalRecords = m_App.Arrays[vars[0]].SizePerSet;
            RowArgs.ColumnHeaderHeight = 25;

            foreach (int index in Enumerable.Range(1, RowArgs.TotalRecords + 1))
            {
                RowArgs.ColumnHeaders.Add(index.ToString());
            }

            // Curve2 is assigned before Curve, and both subscribe to the same handler only once
            // they exist. That way an edit in either view checks the user-defined state and data
            // completeness.
            Curve2 = new EDRInputRowDataGridViewModel(RowArgs);

            Curve = new EDRInputColumnDataGridViewModel(args, m_App);
            //Subscribde to the Datachange of the datagrid to detect the user changes
            //this way we can put the flag to indicate whether the data is user defined
            Curve.DataChanged += new EventHandler<DataChangedEventArgs>(Curve_DataChanged);
            Curve2.DataChanged += new EventHandler<DataChangedEventArgs>(Curve_DataChanged);
        }

        #endregion

        #endregion

        #region Unsubscribe Events

        public void UnRegisterEvents()
        {
            // Releasing the grids through their setters disposes them and detaches
            // Curve_DataChanged before the other handlers are removed.
            if (Curve != null)
            {
                Curve = null;
            }
            if (Curve2 != null)
            {
                Curve2 = null;
            }


            _eventAggregator.GetEvent<OverwritePropertiesEvent>().Unsubscribe(OverwriteProperties_Execute);

            NumPtsOnCurv.ValueChanged -= NumPtsOnCurv_ValueChanged;

            TempLow.ValueChanged -= TempLimit_ValueChanged;

            TempHigh.ValueChanged -= TempLimit_ValueChanged;

            TempRangeOpt.SelectionItemChanged -= TempRangeOpt_SelectionItemChanged;

            NumCurves.DefaultValueSet -= NumCurves_DefaultValueSet;

            NumCurves.ValueChanged -= NumCurves_ValueChanged;

            RefPres.RowSelected -= RefPres_RowSelected;

            RefPres.ValueChanged -= RefPres_ValueChanged;

            RefPres.ValueIsEmpty -= RefPres_ValueIsEmpty;

            RefPres.DefaultValueChanged -= RefPres_DefaultValueChanged;
        }

        #endregion

        #region OverwritePropertiesValue_Changed

        private void OverwritePropertiesValue_Changed()
        {
            // Both values are taken from the flag as it is on entry: flag 1 means overwrite on, 2
            // means off. A forced change further down alters the field but not these locals.
            bool enabled = m_OverwritePropertiesValue;
            int flag = m_OverwritePropertiesValue ? 1 : 2;

            short dataBase = (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol) ?
                Convert.ToInt16(m_App.Scalars["DBToBeUsed" + m_Side].get_Value(string.Empty)) :
                m_Stream > 0 ? Convert.ToInt16(m_App.Arrays[m_DatabaseToBeUsed].get_Values(m_Stream, string.Empty)) :
                Convert.ToInt16(m_App.Scalars[m_DatabaseToBeUsed].get_Value(string.Empty));

            // With a database value of 4 or above, the app's overwrite flag is forced to 1 and the
            // range option to 2. The field is set to true without raising a notification.
            if (dataBase >= 4)
            {
                if (m_Stream > 0)
                {
                    if (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol)
                    {
                        m_App.Scalars["OverwriteProperties" + m_Side].set_Value(string.Empty, 1);
                        m_App.Scalars["TempRangeOpt" + m_Side].set_Value(string.Empty, 2);
                    }
                    else
                    {
                        m_App.Arrays[m_OverwriteProperties].set_Values(m_Stream, string.Empty, 1);
                        m_App.Arrays[m_TemperatureRangeOption].set_Values(m_Stream, string.Empty, 2);
                    }
                }
                else
                {
                    m_App.Scalars[m_OverwriteProperties].set_Value(string.Empty, 1);
                    m_App.Scalars[m_TemperatureRangeOption].set_Value(string.Empty, 2);
                }

                m_OverwritePropertiesValue = true;
            }

            // The temperature inputs may be editable only while overwriting is off.
            // ToggleTemperatureOption can still disable them for range option 2 or for start-up
            // modes 3 and 4.
            ToggleTemperatureOption(!enabled);

            bool bEnabled = true;

            // In start-up modes 3 and 4 the property arrays are disabled whatever the overwrite
            // state.
            if (m_StartUpMode == 4 || m_StartUpMode == 3)
            {
                bEnabled = false;
            }

            if (m_Stream > 0)
            {
                // For a stream, each property array except "Temperature" is enabled for this
                // stream exactly when overwriting is on. In start-up modes 3 and 4 each array is
                // instead disabled as a whole.
                foreach (string variable in m_Variables)
                {
                    if (variable != "Temperature" & bEnabled)
                    {
                        m_App.Arrays[variable].set_EnabledStream(m_Stream, enabled);
                    }
                    else if (!bEnabled)
                    {
                        m_App.Arrays[variable].Enabled = false;
                    }
                }

                if (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol)
                {
                    m_App.Scalars["OverwriteProperties" + m_Side].set_Value(string.Empty, flag);
                }
                else
                {
                    m_App.Arrays[m_OverwriteProperties].set_Values(m_Stream, string.Empty, flag);
                }
            }
            else
            {
                // For scalar data, arrays are enabled only when overwriting is on and the start-up
                // mode allows editing.
                foreach (string variable in m_Variables)
                {
                    if (enabled)
                    {
                        m_App.Arrays[variable].Enabled = bEnabled;
                    }
                    else
                    {
                        m_App.Arrays[variable].Enabled = enabled;
                    }
                }

                m_App.Scalars[m_OverwriteProperties].set_Value(string.Empty, flag);
            }

            // While overwriting is on, the range option, Get Properties and Restore Defaults are
            // unavailable; they come back when it is turned off.
            TempRangeOpt.EnableControl(!enabled);

            m_CanGetProperties = !enabled;
            m_CanRestoreDefaults = !enabled;

            if (enabled)
            {
                // Passing false marks only the set count and the pressure reference rows as user
                // values; the temperature range variables keep their source.
                SetPropertiesSource(ATVDataSource.ATVValueSourceUser, false);
            }

            // Both grids re-read the app so the new enablement and values show up.
            Curve.UpdateData(true);
            Curve2.UpdateData();

            if (OverwritePropertiesChanged != null)
            {
                OverwritePropertiesChanged(this, null);
            }
        }
        #endregion

        #region TempLimit_ValueChanged

        private void TempLimit_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            TriggerRecalculation();
        }

        #endregion

        #region TempRangeOpt_SelectionItemChanged

        private void TempRangeOpt_SelectionItemChanged(object sender,
                                                       EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // Key 2 disables the low, high and points inputs, and any other key enables them,
            // subject to the checks inside ToggleTemperatureOption.
            bool enabled = e.SelectionItemKey == 2 ? false : true;
            ToggleTemperatureOption(enabled);

            // With a database value below 4, changing the range option clears the calculated
            // property arrays (but not temperature) without pushing data to the grids; the two
            // UpdateData calls then refresh them.
            if (m_OldDatabaseToBeUsed < 4)
            {
                ClearProperties(false, m_App);
            }

            Curve.UpdateData(true);
            Curve2.UpdateData();
        }

        /// <summary>
        /// Checks whether the entered data makes the properties user defined
        /// and raises the data completed event
        /// </summary>
        void Curve_DataChanged(object sender, DataChangedEventArgs args)
        {
            // Any edit in either grid may switch the properties to user-defined. The completeness
            // event is then raised again.
            CheckIfUserDefined();

            RaiseEventDataCompleted();
        }

        #endregion

        #region RefPres_RowSelected

        private void RefPres_RowSelected(object sender, EDRPQEditSpreadViewModel.RowSelectedEventArgs e)
        {
            // Selecting row n of the pressure spread makes set n current in the arrays, the grids
            // and the set selector.
            m_Index = (short)e.NewRow;
            ChangeCurrentSet(m_Index);
        }

        #endregion

        #region RefPres_ValueChanged

        private void RefPres_ValueChanged(object sender, EDRPQEditSpreadViewModel.ValueChangedEventArgs e)
        {
            // A new pressure makes calculated properties stale, so they are cleared and pushed to
            // the grids, unless the user is overwriting them or the overwrite checkbox is locked.
            if (!m_OverwritePropertiesValue && m_OverwritePropertiesEnabled)
            {
                ClearProperties(m_App);
            }

            m_App.CheckData(false);

            // After the app re-checks its data, the spread is assigned to the current set's row
            // again.
            RefPres.Assign(m_PressureReference, m_Index);
        }

        #endregion

        #region RefPres_ValueIsEmpty

        private void RefPres_ValueIsEmpty(object sender, EDRPQEditSpreadViewModel.ValueIsEmptyEventArgs e)
        {
            // An emptied pressure still triggers the app check and the reassignment to the current
            // row; while overwriting, the set count and pressures are marked as user values.
            m_App.CheckData(false);
            RefPres.Assign(m_PressureReference, m_Index);

            if (m_OverwritePropertiesValue)
            {
                SetPropertiesSource(ATVDataSource.ATVValueSourceUser, false);
            }
        }

        #endregion

        #region RefPres_DefaultValueChanged

        private void RefPres_DefaultValueChanged(object sender, EDRPQEditSpreadViewModel.ValueChangedEventArgs e)
        {
            // When a default pressure arrives while overwriting is on, the pressures are set back
            // to user source.
            if (m_OverwritePropertiesValue)
            {
                SetPropertiesSource(ATVDataSource.ATVValueSourceUser, false);
            }
        }

        #endregion

        #region NumCurves_DefaultValueSet

        /// <summary>
        /// EventHandler for the DefaultValueSet of EDREditViewModel
        /// </summary>
        private void NumCurves_DefaultValueSet(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            // Compares the app's new set count with SetMax to tell growth from shrinkage.
            short oldSets = (short)m_SetMax;
            short curSets;

            if (m_Stream > 0)
            {
                curSets = (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol) ?
                    Convert.ToInt16(m_App.Scalars["NumCurv" + m_Side].get_Value(string.Empty)) :
                    Convert.ToInt16(m_App.Arrays[m_NumberOfSets].get_Values2(m_Stream, 0, string.Empty));
            }
            else
            {
                curSets = Convert.ToInt16(m_App.Scalars[m_NumberOfSets].get_Value(string.Empty));
            }

            // A count of 0 is ignored: the sets, the current set and the command flags stay as
            // they were.
            if (curSets == 0)
            {
                return;
            }

            // Growth: the set arrays take the new count and set 1 becomes current.
            if (curSets > oldSets)
            {
                ChangeSets(curSets);
                ChangeCurrentSet(1);
            }
            else if (curSets < oldSets)
            {
                // Shrinkage from, say, 4 sets to 2 removes set 3 and then set 4 from every
                // non-temperature property array and from the stream's pressure references.
                for (short i = (short)(curSets + 1); i <= oldSets; i++)
                {
                    RemoveSetFromArrays(i);

                    m_App.Arrays[m_PressureReference].Remove(i, m_Stream);
                }

                //Need to set the RefPres size to 5
                //This prevent the 'ChangeCurrentSet' to move the index to the last curve set
                //if there are more sets than current set index available
                //Set the RefPres size to 5, two places needs to be cared:
                //1. The grid will not change the Current set number when the curve set numbers change lowers
                //2. The ChangeSets need the correct size of the Array to set the RowVisibility
                m_App.Arrays[m_PressureReference].SetSize(m_def_NumOfCurves, null, false);
                // Selecting set 1 while m_SetMax still holds the old count makes SetValue accept
                // 1. The maximum is then stored directly, and ChangeSets rereads the count and
                // assigns SetMax.
                ChangeCurrentSet(1, true);
                m_SetMax = curSets;
                ChangeSets(curSets);
            }

            // Both commands are first allowed and then narrowed. A single set blocks deleting, and
            // 5 or more sets block adding.
            m_CanDeleteSet = true;
            m_CanAddSet = true;

            if (curSets == 1)
            {
                m_CanDeleteSet = false;
                return;
            }
            else if (curSets >= m_def_NumOfCurves)
            {
                m_CanAddSet = false;
            }

        }

        #endregion

        #region NumCurves_ValueChanged

        private void NumCurves_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            // Same flow as NumCurves_DefaultValueSet, except that there is no guard for a count of
            // 0, every valid pressure reference is marked as a user value first, and the result is
            // pushed to the grids through SetData at the end.
            short oldSets = (short)m_SetMax;
            short curSets;

            if (m_Stream > 0)
            {
                curSets = (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol) ?
                    Convert.ToInt16(m_App.Scalars["NumCurv" + m_Side].get_Value(string.Empty)) :
                    Convert.ToInt16(m_App.Arrays[m_NumberOfSets].get_Values2(m_Stream, 0, string.Empty));
            }
            else
            {
                curSets = Convert.ToInt16(m_App.Scalars[m_NumberOfSets].get_Value(string.Empty));
            }


            // Each valid pressure row of this stream is set to user source before sets are added
            // or removed.
            for (short i = 1; i <= m_App.Arrays[m_PressureReference].GetValidSize(ref m_Stream); i++)
            {
                m_App.Arrays[m_PressureReference].set_Source2(i, m_Stream, ATVDataSource.ATVValueSourceUser);
            }

            if (curSets > oldSets)
            {
                ChangeSets(curSets);
                ChangeCurrentSet(1);
            }
            else if (curSets < oldSets)
            {
                // Removes each set above the new count, from the property arrays and from the
                // pressure references of this stream.
                for (short i = (short)(curSets + 1); i <= oldSets; i++)
                {
                    RemoveSetFromArrays(i);
                    m_App.Arrays[m_PressureReference].Remove(i, Stream);
                }
                //Need to set the RefPres size to 5
                //This prevent the 'ChangeCurrentSet' to move the index to the last curve set
                //if there are more sets than current set index available
                //Set the RefPres size to 5, two places needs to be cared:
                //1. The grid will not change the Current set number when the curve set numbers change lowers
                //2. The ChangeSets need the correct size of the Array to set the RowVisibility
                m_App.Arrays[m_PressureReference].SetSize(m_def_NumOfCurves, null, false);
                ChangeCurrentSet(1, true);
                m_SetMax = curSets;
                ChangeSets(curSets);
            }


            m_CanDeleteSet = true;
            m_CanAddSet = true;

            if (curSets == 1)
            {
                m_CanDeleteSet = false;
            }
            else if (curSets >= m_def_NumOfCurves)
            {
                m_CanAddSet = false;
            }

            // Pushes the changed set layout into each grid control and reports completeness again.
            SetData();
        }

        #endregion

        #region NumPtsOnCurv_ValueChanged

        private void NumPtsOnCurv_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            // Changing the number of points invalidates the calculated properties, so they are
            // cleared without pushing data to the grids.
            ClearProperties(false, m_App);
        }

        #endregion

        #region SetValue_Changed

        private void SetValue_Changed()
        {
            // Called from the SetValue setter, so the ChangeCurrentSet below cannot reassign
            // SetValue.
            short curSets;

            if (m_Stream > 0)
            {
                curSets = (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol) ?
                    Convert.ToInt16(m_App.Scalars["NumCurv" + m_Side].get_Value(string.Empty)) :
                    Convert.ToInt16(m_App.Arrays[m_NumberOfSets].get_Values(m_Stream, string.Empty));
            }
            else
            {
                curSets = Convert.ToInt16(m_App.Scalars[m_NumberOfSets].get_Value(string.Empty));
            }

            // With false, ChangeSets only updates the enabled pressure rows; no events are raised
            // and no array counts change.
            ChangeSets(curSets, false);
            ChangeCurrentSet(m_SetValue);
        }

        #endregion

        #region AddPressureReference

        private void AddPressureReference()
        {
            AddPressureReference(false);
        }

        /// <summary>
        /// With isInit the count stored in the app is used as it is, so the spread and sets catch
        /// up with existing data; otherwise one set is added. For example, 4 sets plus one makes 5
        /// and disables adding, while 1 plus one makes 2 and enables deleting.
        /// </summary>
        private void AddPressureReference(bool isInit)
        {
            short curSets;

            if (m_Stream > 0)
            {
                curSets = (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol) ?
                    Convert.ToInt16(m_App.Scalars["NumCurv" + m_Side].get_Value(string.Empty)) :
                    Convert.ToInt16(m_App.Arrays[m_NumberOfSets].get_Values(m_Stream, string.Empty));
            }
            else
            {
                curSets = Convert.ToInt16(m_App.Scalars[m_NumberOfSets].get_Value(string.Empty));
            }

            if (!isInit)
            {
                curSets++;
            }

            if (curSets == m_def_NumOfCurves)
            {
                m_CanAddSet = false;
            }
            else if (curSets == 2)
            {
                m_CanDeleteSet = true;
            }

            if (m_Stream > 0)
            {
                if (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol)
                {
                    m_App.Scalars["NumCurv" + m_Side].set_Value(string.Empty, curSets);

                    // The new count is marked as user-entered so it is not treated as a default.
                    m_App.Scalars["NumCurv" + m_Side].Source = ATVDataSource.ATVValueSourceUser;
                }
                else
                {
                    m_App.Arrays[NumberOfSets].set_Values(m_Stream, string.Empty, curSets);

                    m_App.Arrays[NumberOfSets].set_Source(m_Stream, ATVDataSource.ATVValueSourceUser);
                }

                // The new pressure row of this stream starts with default source.
                m_App.Arrays[PressureReference].set_Source2(curSets, m_Stream, ATVDataSource.ATVValueSourceDefault);
            }
            else
            {
                m_App.Scalars[NumberOfSets].set_Value(string.Empty, curSets);

                m_App.Scalars[NumberOfSets].Source = ATVDataSource.ATVValueSourceUser;
            }

            // The check is started asynchronously; the code below does not wait for it.
            m_App.AsyncCheckData(false);

            if (m_OverwritePropertiesValue)
            {
                SetPropertiesSource(ATVDataSource.ATVValueSourceUser, false);
            }

            // The set arrays take the new count, and the newly added set becomes current.
            ChangeSets(curSets);

            ChangeCurrentSet(curSets);
        }

        #endregion

        #region ChangeSets

        private void ChangeSets(short nSets)
        {
            ChangeSets(nSets, true);
        }

        private void ChangeSets(short nSets, bool isResetDataSets)
        {
            // The spread always shows exactly nSets enabled rows.
            RefPres.EnabledRows = nSets;

            if (isResetDataSets)
            {
                // A full reset raises NoOfSetsChanged, sets every property array to nSets sets,
                // and makes the last set current in the spread and in m_Index.
                if (NoOfSetsChanged != null)
                {
                    NoOfSetsChanged(this, new ValueChangedEventArgs(nSets));
                }

                foreach (string variable in m_Variables)
                {
                    m_App.Arrays[variable].Sets = nSets;
                }

                RefPres.Assign(m_PressureReference, nSets);
                m_Index = nSets;

                if (m_Stream > 0)
                {
                    if (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol)
                    {
                        // SetMax is read back from the app instead of taking nSets, and a stored
                        // count of 0 or less becomes 1.
                        SetMax = Convert.ToInt16(m_App.Scalars["NumCurv" + m_Side].get_Value(string.Empty)) > 0 ?
                            Convert.ToInt16(m_App.Scalars["NumCurv" + m_Side].get_Value(string.Empty)) : (short)1;
                    }
                    else
                    {
                        SetMax = Convert.ToInt16(m_App.Arrays[m_NumberOfSets].get_Values(m_Stream, string.Empty)) > 0 ?
                            Convert.ToInt16(m_App.Arrays[m_NumberOfSets].get_Values(m_Stream, string.Empty)) : (short)1;
                    }

                }
                else
                {
                    SetMax = Convert.ToInt16(m_App.Scalars[m_NumberOfSets].get_Value(string.Empty)) > 0 ?
                        Convert.ToInt16(m_App.Scalars[m_NumberOfSets].get_Value(string.Empty)) : (short)1;
                }

            }
        }
        #endregion

        #region ChangeCurrentSet

        private void ChangeCurrentSet(short nSets)
        {
            ChangeCurrentSet(nSets, false);
        }

        private void ChangeCurrentSet(short nSets, bool isForced)
        {
            // The new current set goes to listeners, to every property array, to both grids and to
            // the pressure spread in that order.
            if (CurrentSetChanged != null)
            {
                CurrentSetChanged(this, new ValueChangedEventArgs(nSets));
            }

            foreach (string variable in m_Variables)
            {
                m_App.Arrays[variable].CurrentSet = nSets;
            }

            Curve.ChangeDataSet(nSets);
            Curve2.ChangeDataSet(nSets);

            RefPres.Assign(m_PressureReference, nSets);
            m_Index = nSets;

            // The set selector follows only while the set is within SetMax. For example, set 3
            // with SetMax 2 leaves SetValue unchanged.
            if (nSets <= m_SetMax)
            {
                SetValue = nSets;
            }

            // Re-evaluates editing rights after each set change.
            LockVariables();
        }
        #endregion

        #region LockVariables

        private void LockVariables()
        {
            if (m_App == null)
            {
                return;
            }

            // Only the UserDefined calculation type changes anything here; other types leave
            // SetEnabled and Curve.Enabled as they are.
            short applType;

            if (m_Stream > 0)
            {
                applType = (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol) ?
                    Convert.ToInt16(m_App.Scalars[ "ApplType" + m_Side].get_Value(string.Empty)) :
                    Convert.ToInt16(m_App.Arrays[m_ApplicationType].get_Values(m_Stream, string.Empty));
            }
            else
            {
                applType = Convert.ToInt16(m_App.Scalars[m_ApplicationType].get_Value(string.Empty));
            }

            if (applType == (short)PhysicalPropertyCalculationType.UserDefined)
            {
                SetEnabled = true;

                if (m_Stream > 0)
                {
                    if (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol)
                    {
                        // The column grid is editable only when the flow rate is positive; a flow
                        // rate of 0 disables it.
                        Curve.Enabled = Convert.ToInt32(m_App.Scalars["FlRa" + m_Side].get_Value(string.Empty)) > 0 ? true : false;
                    }
                    else
                    {
                        Curve.Enabled = Convert.ToInt32(m_App.Arrays[m_FlowRate].get_Values(m_Stream, string.Empty)) > 0 ? true : false;
                    }
                }
                else
                {
                    Curve.Enabled = Convert.ToInt32(m_App.Scalars[m_FlowRate].get_Value(string.Empty)) > 0 ? true : false;
                }
            }
        }

        #endregion

        #region RaiseEventDataCompleted

        private void RaiseEventDataCompleted()
        {
            // Completeness is reported only for the Aple, Fire, PlateFin, Tasc and Acol
            // applications, and only when the database value is 4.
            if (m_App.Name == m_def_Aple || m_App.Name == m_def_Fire || m_App.Name == m_def_PlateFin ||
                m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol)
            {
                if (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol)
                {
                    // Tasc and Acol need the side suffix before the side-suffixed scalars can be
                    // read.
                    CheckSide();
                }

                short dbToBeUsed = (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol) ?
                    Convert.ToInt16(m_App.Scalars["DBToBeUsed" + m_Side].get_Value(string.Empty)) : Convert.ToInt16(m_App.Arrays[m_DatabaseToBeUsed].get_Values(m_Stream, string.Empty));

                short numCurv = (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol) ?
                    Convert.ToInt16(m_App.Scalars["NumCurv" + m_Side].get_Value(string.Empty)) : Convert.ToInt16(m_App.Arrays[m_NumberOfSets].get_Values(m_Stream, string.Empty));


                if (dbToBeUsed == 4)
                {
                    // Each set from 1 to the stored count is checked. A set is incomplete when an
                    // empty array exists both among the liquid arrays and among the vapor arrays,
                    // and DataCompleted(false) is raised at the first such set.
                    for (short setNo = 1; setNo <= numCurv; setNo++)
                    {
                        if ((m_App.Arrays["LiquidThermalConductivity"].GetValidStreamSetSize(ref m_Stream, ref setNo) == 0 ||
                          m_App.Arrays["LiquidDensity"].GetValidStreamSetSize(ref m_Stream, ref setNo) == 0 ||
                          m_App.Arrays["LiquidViscosity"].GetValidStreamSetSize(ref m_Stream, ref setNo) == 0 ||
                          m_App.Arrays["LiquidSpecificHeat"].GetValidStreamSetSize(ref m_Stream, ref setNo) == 0 ||
                          m_App.Arrays["Temperature"].GetValidStreamSetSize(ref m_Stream, ref setNo) == 0)
                          &&
                          (m_App.Arrays["VaporDensity"].GetValidStreamSetSize(ref m_Stream, ref setNo) == 0 ||
                          m_App.Arrays["VaporThermalConductivity"].GetValidStreamSetSize(ref m_Stream, ref setNo) == 0 ||
                          m_App.Arrays["VaporViscosity"].GetValidStreamSetSize(ref m_Stream, ref setNo) == 0 ||
                          m_App.Arrays["VaporSpecificHeat"].GetValidStreamSetSize(ref m_Stream, ref setNo) == 0 ||
                          m_App.Arrays["Temperature"].GetValidStreamSetSize(ref m_Stream, ref setNo) == 0) &&
                          (m_App.Arrays["VaporDensity"].GetValidStreamSetSize(ref m_Stream, ref setNo) == 0 ||
                          m_App.Arrays["VaporThermalConductivity"].GetValidStreamSetSize(ref m_Stream, ref setNo) == 0 ||
                          m_App.Arrays["VaporViscosity"].GetValidStreamSetSize(ref m_Stream, ref setNo) == 0 ||
                          m_App.Arrays["VaporSpecificHeat"].GetValidStreamSetSize(ref m_Stream, ref setNo) == 0 ||
                          m_App.Arrays["Temperature"].GetValidStreamSetSize(ref m_Stream, ref setNo) == 0))
                        {
                            if (DataCompleted != null)
                            {
                                DataCompleted(this, new DataCompletedEventArgs(false));
                            }
                            return;
                        }
                    }

                    // Every set has at least one complete phase, so completion is reported as
                    // true.
                    if (DataCompleted != null)
                    {
                        DataCompleted(this, new DataCompletedEventArgs(true));
                    }
                }
            }
        }
        #endregion

        #region GetStreamSetSize

        private short GetStreamSetSize(IATVArray array, short sizePerSet, short setsPerStream, short currentStream, short currentSet)
        {
            for (short i = sizePerSet; i >= 1; i--)
            {
                if ((setsPerStream * sizePerSet * (currentStream - 1) + (currentSet - 1) *
                    sizePerSet + i) <= array.GetSize()
                    && array.get_szValues((short)(setsPerStream * sizePerSet *
                    (currentStream - 1) + (currentSet - 1) *
                    sizePerSet + i)) != string.Empty)
                {
                    return 1;
                }
            }

            return 0;
        }

        #endregion

        #region RemoveAllSetsButFirst

        private void RemoveAllSetsButFirst()
        {
            // Called only from InitPressRef when the database value is 5 and more than one set
            // exists. The do-while body always runs at least once.
            short curSets = m_App.Arrays[m_PressureReference].GetValidSize(ref m_Stream);

            do
            {
                // Each pass removes the highest set, which is the last valid pressure row on the
                // first pass.
                short i = curSets;

                RemoveSetFromArrays(i);

                short nSets;

                if (m_Stream > 0)
                {
                    m_App.Arrays[m_PressureReference].Remove(i, Stream);
                    i--;
                }
                else
                {
                    m_App.Arrays[m_PressureReference].Remove(i, 0);

                    m_App.Arrays[m_PressureReference].SetSize(m_def_NumOfCurves,
                        null, false);

                    //if the removed set is bigger than the total sets, we just remove the current set
                    if (i > m_TempDesc.Sets)
                    {
                        i--;
                    }
                }

                // The next count is the app's stored set count minus one, so stored counts of 3,
                // then 2, stop the loop once the result reaches 1.
                if (m_Stream > 0)
                {
                    nSets = (m_App.Name == m_def_Tasc ||
                              m_App.Name == m_def_Acol) ? (short)(Convert.ToInt16(m_App.Scalars["NumCurv" + m_Side].get_Value(string.Empty)) -
                              1) : (short)(Convert.ToInt16(m_App.Arrays[m_NumberOfSets].get_Values(m_Stream, string.Empty)) - 1);
                }
                else
                {
                    nSets = (short)(Convert.ToInt16(m_App.Scalars[NumberOfSets].get_Value(string.Empty)) -
                                                                                      1);
                }

                // The reduced count is written back as a user value before the set arrays and
                // current set are updated.
                if (m_Stream > 0)
                {
                    if (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol)
                    {
                        m_App.Scalars["NumCurv" + m_Side].set_Value(string.Empty, nSets);
                        m_App.Scalars["NumCurv" + m_Side].Source = ATVDataSource.ATVValueSourceUser;
                    }
                    else
                    {
                        m_App.Arrays[m_NumberOfSets].set_Values(m_Stream, string.Empty, nSets);
                        m_App.Arrays[m_NumberOfSets].set_Source(m_Stream, ATVDataSource.ATVValueSourceUser);
                    }
                }
                else
                {
                    m_App.Scalars[m_NumberOfSets].set_Value(string.Empty, nSets);
                    m_App.Scalars[m_NumberOfSets].Source = ATVDataSource.ATVValueSourceUser;
                }

                ChangeSets(nSets);
                ChangeCurrentSet(i, true);

                curSets = nSets;

            } while (curSets > 1);

        }

        #endregion

        #region SetPropertiesSource

        private void SetPropertiesSource(ATVDataSource source)
        {
            SetPropertiesSource(source, true);
        }
        private void SetPropertiesSource(ATVDataSource source, bool isSetTemperatureVariables)
        {
            // In start-up modes 3 and 4 no sources are changed.
            if (m_StartUpMode == 4 || m_StartUpMode == 3)
            {
                return;
            }

            // The temperature range variables are included only when requested. The set count and
            // every pressure row are always updated: rows up to the valid size for a stream, and
            // up to the non-empty size for scalar data.
            if (m_Stream > 0)
            {
                if ((m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol))
                {
                    if (isSetTemperatureVariables)
                    {
                        m_App.Scalars["TempRangeOpt" + m_Side].Source = source;
                        m_App.Scalars["TempLow" + m_Side].Source = source;
                        m_App.Scalars["TempHigh" + m_Side].Source = source;
                        m_App.Scalars["NumPtsOnCrv" + m_Side].Source = source;
                    }
                    m_App.Scalars["NumCurv" + m_Side].Source = source;
                }
                else
                {
                    if (isSetTemperatureVariables)
                    {
                        m_App.Arrays[m_TemperatureRangeOption].set_Source(m_Stream, source);
                        m_App.Arrays[m_TemperatureLow].set_Source(m_Stream, source);
                        m_App.Arrays[m_TemperatureHigh].set_Source(m_Stream, source);
                        m_App.Arrays[m_NumberOfPointsOnCurve].set_Source(m_Stream, source);
                    }
                    m_App.Arrays[m_NumberOfSets].set_Source(m_Stream, source);
                }
            }
            else
            {
                if (isSetTemperatureVariables)
                {
                    m_App.Scalars[m_TemperatureRangeOption].Source = source;
                    m_App.Scalars[m_TemperatureLow].Source = source;
                    m_App.Scalars[m_TemperatureHigh].Source = source;
                    m_App.Scalars[m_NumberOfPointsOnCurve].Source = source;
                }
                m_App.Scalars[m_NumberOfSets].Source = source;
            }

            if (m_Stream > 0)
            {
                for (short curRow = 1; curRow <= m_App.Arrays[m_PressureReference].GetValidSize(ref m_Stream); curRow++)
                {
                    m_App.Arrays[m_PressureReference].set_Source2(curRow,
                        m_Stream, source);
                }
            }
            else
            {
                for (short curRow = 1; curRow <= m_App.Arrays[m_PressureReference].GetNonEmptySize(); curRow++)
                {
                    m_App.Arrays[m_PressureReference].set_Source(curRow, source);
                }
            }
        }

        #endregion

        #region ChangeCurrentStream

        private void ChangeCurrentStream(short stream)
        {
            // A scalar editor (stream 0) keeps its bindings; only positive stream numbers are
            // applied.
            if (stream <= 0)
            {
                return;
            }

            if (m_App != null)
            {
                foreach (string variable in m_Variables)
                {
                    // Every property array and the "Temperature" array move to the new stream. The
                    // current set of "PressureReference" is set to the stream number, as in
                    // CheckVariables.
                    m_App.Arrays[variable].CurrentStream = stream;
                }
                m_App.Arrays["Temperature"].CurrentStream = stream;
                m_App.Arrays["PressureReference"].CurrentSet = stream;
            }

            RefPres.Stream = stream;

            bool tempVariablesArray = false;

            if (m_App != null)
            {
                tempVariablesArray = (m_App.Name == m_def_Tasc ||
                                                        m_App.Name == m_def_Acol);
            }

            // Other apps bind the edit controls to the stream's array element. Tasc and Acol use
            // element 0 because their values are side-suffixed scalars.
            if (!tempVariablesArray)
            {
                TempRangeOpt.ElementInArray = stream;
                TempLow.ElementInArray = stream;
                TempHigh.ElementInArray = stream;
                NumPtsOnCurv.ElementInArray = stream;
                NumCurves.ElementInArray = stream;
            }
            else
            {
                TempRangeOpt.ElementInArray = 0;
                TempLow.ElementInArray = 0;
                TempHigh.ElementInArray = 0;
                NumPtsOnCurv.ElementInArray = 0;
                NumCurves.ElementInArray = 0;
            }

            Curve.ChangeStream(stream);
            Curve2.ChangeStream(stream);
        }
        #endregion

        #region RemoveSetFromArrays

        private void RemoveSetFromArrays(short set, bool removeTemperatures = false)
        {
            // Temperature is kept unless removeTemperatures is set, which DeleteSet does. For the
            // other arrays the set is cleared and the later sets move down by one.
            foreach (string variable in m_Variables)
            {
                if (!variable.Equals(m_Temperature) | removeTemperatures)
                {
                    // The flat set index is (stream - 1) * sets per stream + set. For example,
                    // stream 2 with 5 sets per stream and set 3 gives 8.
                    short index = (short)(((m_Stream - 1) * m_App.Arrays[variable].SetsPerStream) + set);
                    m_App.Arrays[variable].ClearSet(ref index, false);
                    m_App.Arrays[variable].ShiftSetsLeft(set, Stream);
                }
            }

            // Raised once per call, even when the variable list is empty.
            if (SetRemoved != null)
            {
                SetRemoved(this, new ValueChangedEventArgs(set));
            }
        }

        #endregion

        #region CheckIfUserDefined

        /// <summary>
        /// Check to see if the user passes in less than the requred number of pressure 
        /// levels and if so then set source to user defined.
        /// </summary>
        private void CheckIfUserDefined()
        {
            // When DBToBeUsedValue returns 4 and CurveSource returns 0, the set count and
            // pressures are marked as user values and an information message is shown.
            if (DBToBeUsedValue() == 4 && CurveSource() == 0)
            {
                SetPropertiesSource(ATVDataSource.ATVValueSourceUser, false);
                const string str = "You are entering properties based on default pressure levels.";
                ErrorReporter.ReportError("Property Grid", ErrorLevel.Information, str, true, true, true);
            }
        }

        private int DBToBeUsedValue()
        {
            if (m_Stream > 0)
            {
                if (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol)
                {
                    return (int)m_App.Scalars["DBToBeUsed" + m_Side].Source;
                }

                return (int)m_App.Arrays[m_DatabaseToBeUsed].get_Values(m_Stream, string.Empty);
            }
            return (int)m_App.Scalars[m_DatabaseToBeUsed].Source;
        }

        private short CurveSource()
        {
            var strErrMsg = string.Empty;

            if (m_Stream > 0)
            {
                return (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol) ? (short)m_App.Scalars["NumCurv" + m_Side].Source : short.Parse(m_App.Arrays[m_NumberOfSets].get_Values(m_Stream, strErrMsg).ToString());
            }
            return short.Parse(m_App.Scalars[m_NumberOfSets].Source.ToString());
        }

        #endregion

        private void ChangeVariables()
        {
            // For example, m_Side "HS" gives "TempRangeOptHS", "TempLowHS", "TempHighHS",
            // "NumPtsOnCrvHS" and "NumCurvHS". The overwrite and database names are not renamed
            // here; their Tasc and Acol names are built where they are used.
            m_TemperatureRangeOption = "TempRangeOpt" + m_Side;

            m_TemperatureLow = "TempLow" + m_Side;

            m_TemperatureHigh = "TempHigh" + m_Side;

            m_NumberOfPointsOnCurve = "NumPtsOnCrv" + m_Side;

            m_NumberOfSets = "NumCurv" + m_Side;
        }

        private void CheckSide()
        {
            // A side that is already set is kept. Any app other than Tasc gets the Acol suffixes,
            // so this is called only for Tasc and Acol.
            if (m_Side != string.Empty)
            {
                return;
            }

            if (m_App.Name == m_def_Tasc) //"Tasc"
            {
                m_Side = m_Stream == 1 ? "HS" : "CS";
            }
            else
            {
                m_Side = m_Stream == 1 ? "TS" : "OT";
            }
        }

        private void CheckVariables()
        {
            // Only stream editors change names. For every app with a stream, the pressure
            // reference array's current set is set to the stream number.
            if (m_Stream > 0)
            {
                if (m_App.Name == m_def_Tasc) //"Tasc"
                {
                    m_Side = m_Stream == 1 ? "HS" : "CS";
                    ChangeVariables();
                }
                else if (m_App.Name == m_def_Acol)
                {
                    m_Side = m_Stream == 1 ? "TS" : "OT";
                    ChangeVariables();
                }
                m_App.Arrays[m_PressureReference].CurrentSet = m_Stream;
            }
        }

        private short GetDataBase()
        {
            // Returns 0, which counts as below 4, when there is no app or no ATV service.
            if (m_App == null || m_App.ATVService == null)
            {
                return 0;
            }

            short dataBase;

            if (m_Stream > 0)
            {
                dataBase = (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol) ?
                    Convert.ToInt16(m_App.Scalars["DBToBeUsed" + m_Side].get_Value(string.Empty)) :
                    Convert.ToInt16(m_App.Arrays[m_DatabaseToBeUsed].get_Values(m_Stream, string.Empty));
            }
            else
            {
                dataBase = Convert.ToInt16(m_App.Scalars[m_DatabaseToBeUsed].get_Value(string.Empty));
            }

            return dataBase;
        }

        private void InitOverwriteProperties()
        {
            // With a database value of 4 or above, overwriting is forced on: the app flag becomes
            // 1, OverwritePropertiesValue_Changed runs through the setter, the checkbox is locked,
            // and the range option is set to 2.
            if (m_OldDatabaseToBeUsed >= 4)
            {
                if (m_Stream > 0)
                {
                    if (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol)
                    {
                        m_App.Scalars["OverwriteProperties" + m_Side].set_Value(string.Empty, 1);
                    }
                    else
                    {
                        m_App.Arrays[m_OverwriteProperties].set_Values(m_Stream, string.Empty, 1);
                    }
                }
                else
                {
                    m_App.Scalars[m_OverwriteProperties].set_Value(string.Empty, 1);
                }

                OverwritePropertiesValue = true;
                OverwritePropertiesEnabled = false;

                if (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol)
                {
                    m_App.Scalars["TempRangeOpt" + PropertiesViewsHelper.GetSide(m_App, m_Stream)].set_Value("", 2);
                }
                else
                {
                    m_App.Arrays["TemperatureRangeOption"].set_Values(m_Stream, "", 2);
                }
            }
            else
            {
                if (m_Stream > 0)
                {
                    if (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol)
                    {
                        // Otherwise the checkbox shows whether the stored flag equals 1, and
                        // assigning it applies that state through
                        // OverwritePropertiesValue_Changed.
                        OverwritePropertiesValue = ((int)m_App.Scalars["OverwriteProperties" + m_Side].get_Value(string.Empty) == 1) ? true : false;
                    }
                    else
                    {
                        OverwritePropertiesValue = ((int)m_App.Arrays[m_OverwriteProperties].get_Values(m_Stream, string.Empty) == 1) ? true : false;
                    }
                }
                else
                {
                    OverwritePropertiesValue = ((int)m_App.Scalars[m_OverwriteProperties].get_Value(string.Empty) == 1) ? true : false;
                }

                OverwritePropertiesEnabled = true;
            }
        }

        private void InitPressRef()
        {
            short oldDatabaseToBeUsed = m_OldDatabaseToBeUsed;

            m_TempDesc = m_App.Arrays[m_Temperature];

            m_PressRef = m_App.Arrays[m_PressureReference];
            m_App.Arrays[m_PressureReference].Enabled = true;

            // SetMax starts at the number of valid pressure rows, or at 1 when there are none. One
            // row blocks deleting, and five rows block adding.
            short curSets = m_App.Arrays[m_PressureReference].GetValidSize(ref m_Stream);

            SetMax = curSets > 0 ? curSets : (short)1;

            if (curSets == 1)
            {
                m_CanDeleteSet = false;
            }
            else if (curSets == 5)
            {
                m_CanAddSet = false;
            }

            // Database value 5 allows only one set: both commands are blocked, extra sets are
            // removed, and the maximum is forced to 1 without notification.
            if (oldDatabaseToBeUsed == 5)
            {
                m_CanDeleteSet = false;
                m_CanAddSet = false;

                if ( curSets > 1)
                {
                    RemoveAllSetsButFirst();
                }

                m_SetMax = 1;
            }

            m_TempDesc.CurrentSet = 1;
            // Selecting set 1 runs SetValue_Changed, which makes set 1 current everywhere.
            SetValue = 1;
        }

        private void ToggleTemperatureOption(bool toggle)
        {
            short curOption;

            if (m_Stream > 0)
            {
                curOption = (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol) ?
                    Convert.ToInt16(m_App.Scalars["TempRangeOpt" + m_Side].get_Value(string.Empty)) :
                    Convert.ToInt16(m_App.Arrays[m_TemperatureRangeOption].get_Values(m_Stream, string.Empty));
            }
            else
            {

                curOption = Convert.ToInt16(m_App.Scalars[m_TemperatureRangeOption].get_Value(string.Empty));
            }

            bool preSet = false;

            // Range option 2 always disables the low, high and points inputs and enables the
            // temperature column instead.
            if (curOption == 2)
            {
                preSet = true;
                toggle = false;
            }

            // In start-up modes 3 and 4 both the inputs and the temperature column are disabled.
            if (m_StartUpMode == 4 || m_StartUpMode == 3)
            {
                preSet = false;
                toggle = false;
            }

            // For example, toggle true with option 1 in a normal mode enables the three inputs and
            // disables this stream's temperature array; option 2 reverses that.
            if (m_Stream > 0)
            {
                if (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol)
                {
                    m_App.Scalars["TempHigh" + m_Side].Enabled = toggle;
                    m_App.Scalars["TempLow" + m_Side].Enabled = toggle;
                    m_App.Scalars["NumPtsOnCrv" + m_Side].Enabled = toggle;
                }
                else
                {
                    m_App.Arrays[TempLow.VariableName].set_EnabledElement(m_Stream, toggle);
                    m_App.Arrays[TempHigh.VariableName].set_EnabledElement(m_Stream, toggle);
                    m_App.Arrays[NumPtsOnCurv.VariableName].set_EnabledElement(m_Stream, toggle);
                }
                m_App.Arrays[m_Temperature].set_EnabledStream(m_Stream, preSet);
            }
            else
            {
                m_App.Scalars[TempLow.VariableName].Enabled = toggle;
                m_App.Scalars[TempHigh.VariableName].Enabled = toggle;
                m_App.Scalars[NumPtsOnCurv.VariableName].Enabled = toggle;
                UomTempRange.Enabled = toggle;
            }
        }

        private void TriggerRecalculation()
        {
            // While overwriting is on, nothing is touched. Otherwise a "0" is written to element 1
            // of set 1 for this stream in the vapor, liquid and second-liquid density arrays.
            if (!OverwritePropertiesValue)
            {
                string[] splitter = new string[] { ";" };
                string[] properties = "VaporDensity;LiquidDensity;Liquid2Density".Split(splitter, StringSplitOptions.None);
                for (int i = 0; i < 3; i++)
                {
                    m_App.Arrays[properties[i]].set_Values3PureSI((Int16)1, (short)1, Stream, "0");
                }
            }
        }

        #region Public Methods

        public void SetApp(IATVApp app)
        {
            m_App = app;

            if (m_App.ATVService != null)
            {
                // Read only when the service is an IATVService; otherwise the start-up mode keeps
                // its previous value.
                m_StartUpMode = (m_App.ATVService as IATVService).StartUpMode;
            }

            // Initialize fixes the database value, enablement, overwrite flag and pressure rows
            // before the grids report their completeness.
            Initialize();

            foreach (EDRControlViewModel model in EDRControlList)
            {
                if (model is EDRGridViewModel)
                {
                    RaiseEventDataCompleted();
                }
            }

            // When the app stores more sets than the spread has enabled rows,
            // AddPressureReference(true) brings the spread, the set arrays and the current set up
            // to the stored count.
            if (m_App != null)
            {
                short curSets;
                if (m_Stream > 0)
                {
                    curSets = (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol) ?
                        Convert.ToInt16(m_App.Scalars["NumCurv" + m_Side].get_Value(string.Empty)) :
                        Convert.ToInt16(m_App.Arrays[m_NumberOfSets].get_Values(m_Stream, string.Empty));
                }
                else
                {
                    curSets = Convert.ToInt16(m_App.Scalars[m_NumberOfSets].get_Value(string.Empty));
                }
                if (curSets > RefPres.EnabledRows)
                {
                    AddPressureReference(true);
                }
            }
            // The set-count field is read-only here; sets change through the add and delete
            // commands.
            NumCurves.Enabled = false;
            OverwritePropertiesValue_Changed();
        }

        public void Initialize()
        {
            m_OldDatabaseToBeUsed = GetDataBase();

            // Start-up modes 3 and 4 disable every property array; any other mode enables them.
            bool enabled = m_StartUpMode == 4 || m_StartUpMode == 3 ? false : true;

            if (m_Stream > 0)
            {
                foreach (string variable in m_Variables)
                {
                    m_App.Arrays[variable].set_EnabledStream(m_Stream, enabled);
                }
            }
            else
            {
                foreach (string variable in m_Variables)
                {
                    m_App.Arrays[variable].Enabled = enabled;
                }
            }

            if (m_OldDatabaseToBeUsed >= 4)
            {
                OverwritePropertiesEnabled = enabled;
            }
            // The overwrite state must be set before InitPressRef, and ChangeCurrentStream runs
            // last so the controls and grids bind to this stream.
            InitOverwriteProperties();
            InitPressRef();
            ChangeCurrentStream(m_Stream);
        }

        public void SetData()
        {
            // Only grid controls get SetData here, and completeness is reported after each one.
            foreach (EDRControlViewModel model in EDRControlList)
            {
                if (model is EDRGridViewModel)
                {
                    model.SetData();
                    RaiseEventDataCompleted();
                }
            }
        }
        public void SetUnit()
        {
            // Grids are refreshed first, then the edit, unit and pressure controls re-read their
            // values in the current units.
            SetData();
            foreach (EDRControlViewModel model in EDRControlList)
            {
                if (model is EDREditViewModel || model is EDRUOMViewModel || model is EDRPQEditSpreadViewModel)
                {
                    model.SetData();
                }
            }
        }

        public Collection GetVars()
        {
            Collection vars = new Collection();

            // Collects the app variable objects behind the temperature inputs, the set or point
            // count, and the pressure references. Tasc and Acol streams return the set-count
            // scalar, while other apps return the points-on-curve array.
            if (m_Stream > 0)
            {
                if (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol)
                {
                    vars.Add(m_App.Scalars["TempRangeOpt" + m_Side], null, null, null);
                    vars.Add(m_App.Scalars["TempLow" + m_Side], null, null, null);
                    vars.Add(m_App.Scalars["TempHigh" + m_Side], null, null, null);
                    vars.Add(m_App.Scalars["NumCurv" + m_Side], null, null, null);
                }
                else
                {
                    vars.Add(m_App.Arrays[m_TemperatureRangeOption], null, null, null);
                    vars.Add(m_App.Arrays[m_TemperatureLow], null, null, null);
                    vars.Add(m_App.Arrays[m_TemperatureHigh], null, null, null);
                    vars.Add(m_App.Arrays[m_NumberOfPointsOnCurve], null, null, null);
                }
                vars.Add(m_App.Arrays[m_PressureReference], null, null, null);
            }
            else
            {
                vars.Add(m_App.Scalars[m_TemperatureRangeOption], null, null, null);
                vars.Add(m_App.Scalars[m_TemperatureLow], null, null, null);
                vars.Add(m_App.Scalars[m_TemperatureHigh], null, null, null);
                vars.Add(m_App.Scalars[m_NumberOfPointsOnCurve], null, null, null);

                vars.Add(m_App.Scalars[m_PressureReference], null, null, null);
            }
            return vars;
        }
        public void Copy()
        {

        }

        public void CopyWith()
        {

        }

        public void CopyForCxs(ref string copyText)
        {
        }

        public void Cut()
        {

        }

        public void Plot()
        {

        }

        public void PlotForRow()
        {
        }

        public void ClearProperties()
        {
            ClearProperties(true, null);
        }

        public void ClearProperties(IATVApp app)
        {
            ClearProperties(true, app);
        }

        public void ClearProperties(bool isSetData)
        {
            ClearProperties(isSetData, null);
        }

        public void ClearProperties(bool isSetData, IATVApp app)
        {
            // PropertiesClearing fires before any array is cleared. A non-null app replaces m_App
            // for this call and for later ones.
            if (PropertiesClearing != null)
            {
                PropertiesClearing(this, null);
            }

            if (app != null)
            {
                m_App = app;
            }

            // Every listed array except the temperature array is cleared, only for this stream
            // when there is one and completely for scalar data. SetData then pushes the result to
            // the grids when isSetData is true, which the parameterless and app-only overloads
            // pass.
            foreach (string variable in m_Variables)
            {
                if (m_Stream > 0)
                {
                    if (variable != m_Temperature)
                    {
                        m_App.Arrays[variable].ClearStream(ref m_Stream, false);
                    }
                }
                else
                {
                    if (variable != m_Temperature)
                    {
                        m_App.Arrays[variable].Clear(false, false);
                    }
                }
            }

            if (isSetData)
            {
                SetData();
            }
        }

        public void LoadLanguage()
        {
            // Each caption is looked up by key in the app's current language.
            IATVService service = m_App.ATVService as IATVService;

            GetPropertiesCaption = service.GetLabel(string.Empty, "GetProperties", m_App.Language);

            RestoreDefaultsCaption = service.GetLabel(string.Empty, "RestoreDefaults", m_App.Language);

            PivotTableCaption = service.GetLabel(string.Empty, "PivotTable", m_App.Language);

            AddSetCaption = service.GetLabel(string.Empty, "AddSet", m_App.Language);

            DeleteSetCaption = service.GetLabel(string.Empty, "DeleteSet", m_App.Language);

            OverwritePropertiesCaption = service.GetLabel(string.Empty, "OverwriteProperties", m_App.Language);

            TempPtsCaption = service.GetLabel(string.Empty, "TemperaturePoints", m_App.Language);

            PresLvlsCaption = service.GetLabel(string.Empty, "PressureLevels", m_App.Language);
        }

        public void OnDBToBeUsedChanged()
        {
            short dataBase = GetDataBase();

            short oldDatabaseToBeUsed = m_OldDatabaseToBeUsed;

            // A repeated value changes nothing. Otherwise the new value is stored first so that
            // InitPressRef sees it.
            if (m_OldDatabaseToBeUsed == dataBase)
            {
                return;
            }
            
            m_OldDatabaseToBeUsed = dataBase;

            // Below 4 the flag is 2 and range option key 1 is selected; from 4 up the flag is 1
            // and key 2 is selected. For example, going from 3 to 5 turns overwriting on, locks
            // the checkbox, and InitPressRef then trims the data to one set.
            int flag = dataBase < 4 ? 2 : 1;

            if (m_Stream > 0)
            {
                if (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol)
                {
                    m_App.Scalars["OverwriteProperties" + m_Side].set_Value(string.Empty, flag);
                }
                else
                {
                    m_App.Arrays[m_OverwriteProperties].set_Values(m_Stream, string.Empty, flag);
                }
            }
            else
            {
                m_App.Scalars[m_OverwriteProperties].set_Value(string.Empty, flag);
            }

            int selectedIndex = dataBase < 4 ? 1 : 2;

            foreach (ImageComboBoxItem imageComboBoxItem in TempRangeOpt.SourceCollection)
            {
                if (imageComboBoxItem.KeyInServer == selectedIndex)
                {
                    TempRangeOpt.Selection = imageComboBoxItem;
                    break;
                }
            }

            // Assigning through the property runs OverwritePropertiesValue_Changed, which applies
            // the new flag to the arrays and inputs.
            OverwritePropertiesValue = dataBase < 4 ? false : true;

            OverwritePropertiesEnabled = dataBase < 4 ? true : false;

            m_CanDeleteSet = true;

            m_CanAddSet = true;

            InitPressRef();

            // Sets may have been removed when the value 5 is involved, so the grids are refreshed
            // then.
            if (oldDatabaseToBeUsed == 5 || dataBase == 5)
            {
                Curve.UpdateData(true);
                Curve2.UpdateData();
            }
        }
        #endregion

        #region OverwriteProperties_Execute

        private void OverwriteProperties_Execute(OverwritePropertiesEventArgs args)
        {
            // Only a request for this stream, in the current application, while overwriting is
            // off, turns overwriting on.
            if (args.TargetStream != Stream || m_App.Name != ApplicationNames.CurrentAppName ||
                OverwritePropertiesValue == true)
            {
                return;
            }
            OverwritePropertiesValue = true;
        }

        #endregion

        #region Commands

        public ICommand GetPropertiesCommand
        {
            get
            {
                if (m_GetPropertiesCommand == null)
                {
                    m_GetPropertiesCommand = new RelayCommand(
                        param => this.GetProperties(),
                        param => this.CanGetProperties()
                        );
                }
                return m_GetPropertiesCommand;
            }
        }

        private bool CanGetProperties()
        {
            return m_CanGetProperties;
        }

        private void GetProperties()
        {
            // The wait cursor stays on throughout, except while the message dialog is open, and
            // the saved cursor is restored at the end.
            Cursor saved = Mouse.OverrideCursor;

            //Cursors.Wait is a system hourglass cursor for Synchronous operation - use normal time consuming operation
            Mouse.OverrideCursor = Cursors.Wait;

            // For example, app "Fire" collects messages in "FireMsg". The array is created if
            // missing and cleared before each run.
            string resultArray = m_App.Name + "Msg";

            if (m_App.ResultArrays[resultArray] == null)
            {
                m_App.ResultArrays.Add(m_App, string.Empty, 0, resultArray,
                      string.Empty, (short)EnumResultDataType.String, String.Empty,
                      false, 0);
            }

            m_App.ResultArrays[resultArray].Clear(true, false);

            // Calculation starts from set 1, and the densities are reset before listeners to
            // PropertiesGetting run.
            ChangeCurrentSet(1, true);

            TriggerRecalculation();

            // NumCurves.Enabled is saved before the event and restored after it, so a listener's
            // change to it does not last.
            bool numCurvEnabled = NumCurves.Enabled;

            if (PropertiesGetting != null)
            {
                PropertiesGetting(this, null);
            }

            NumCurves.Enabled = numCurvEnabled;

            // Reapplies the overwrite state to the freshly calculated arrays.
            OverwritePropertiesValue_Changed();

            // Any collected message opens a modal dialog that lists them, with the normal cursor
            // shown.
            if (m_App.GetResultArray(resultArray, false).GetSize() > 0)
            {
                PropertiesMessages pMessages = new PropertiesMessages();
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", resultArray);
                propertyBag.WriteProperty("Title", m_App.Name + " physical properties error messages");

                PropertiesMessagesViewModel viewModel = new PropertiesMessagesViewModel(m_App, propertyBag);
                pMessages.DataContext = viewModel;

                Mouse.OverrideCursor = saved;

                pMessages.ShowDialog();

                Mouse.OverrideCursor = Cursors.Wait;
            }

            // The retrieved properties, temperature range and pressures are all marked as user
            // values, and the spread returns to row 1.
            SetPropertiesSource(ATVDataSource.ATVValueSourceUser);

            m_Index = 1;

            RefPres.Assign(m_PressureReference, 1);

            Mouse.OverrideCursor = saved;
        }

        public ICommand RestoreDefaultsCommand
        {
            get
            {
                if (m_RestoreDefaultsCommand == null)
                {
                    m_RestoreDefaultsCommand = new RelayCommand(
                        param => this.RestoreDefaults(),
                        param => this.CanRestoreDefaults()
                        );
                }
                return m_RestoreDefaultsCommand;
            }
        }

        private bool CanRestoreDefaults()
        {
            return m_CanRestoreDefaults;
        }

        private void RestoreDefaults()
        {
            if (m_Stream > 0)
            {
                if (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol)
                {
                    // The range option is set to "1" before ClearProperties, and then the combo
                    // box selection is brought back in line.
                    m_App.Scalars["TempRangeOpt" + m_Side].szValuePureSI = "1";
                    ClearProperties(m_App);
                    SetSelectionForComboBox(TempRangeOpt, 1);

                    m_App.Scalars["TempLow" + m_Side].szValuePureSI = string.Empty;
                    m_App.Scalars["TempHigh" + m_Side].szValuePureSI = string.Empty;
                    m_App.Scalars["NumCurv" + m_Side].szValuePureSI = string.Empty;
                }
                else
                {
                    m_App.Arrays[m_TemperatureRangeOption].set_szValuesPureSI(m_Stream, "1");
                    ClearProperties(m_App);
                    SetSelectionForComboBox(TempRangeOpt, 1);

                    m_App.Arrays[m_TemperatureHigh].set_szValuesPureSI(m_Stream, string.Empty);
                    m_App.Arrays[m_TemperatureLow].set_szValuesPureSI(m_Stream, string.Empty);
                    m_App.Arrays[m_NumberOfSets].set_szValuesPureSI(m_Stream, string.Empty);
                }
            }
            else
            {
                m_App.Scalars[m_TemperatureRangeOption].szValuePureSI = "1";
                ClearProperties(m_App);
                SetSelectionForComboBox(TempRangeOpt, 1);

                m_App.Scalars[m_TemperatureLow].szValuePureSI = string.Empty;
                m_App.Scalars[m_TemperatureHigh].szValuePureSI = string.Empty;
                m_App.Scalars[m_NumberOfSets].szValuePureSI = string.Empty;
            }

            // Every variable, including the temperature range, goes back to default source. The
            // app is then checked and both grids re-read.
            SetPropertiesSource(ATVDataSource.ATVValueSourceDefault);
            m_App.CheckData(false);
            Curve.UpdateData(true);
            Curve2.UpdateData();

            if (DefaultsRestored != null)
            {
                DefaultsRestored(this, null);
            }
        }

        private void SetSelectionForComboBox(EDRComboBoxViewModel control, int index)
        {
            foreach (ImageComboBoxItem comboBoxItem in control.SourceCollection)
            {
                if (comboBoxItem.KeyInServer == 1)
                {
                    control.Selection = comboBoxItem;
                    return;
                }
            }
        }

        public ICommand PivotTableCommand
        {
            get
            {
                if (m_PivotTableCommand == null)
                {
                    m_PivotTableCommand = new RelayCommand(
                        param => this.PivotTable(),
                        param => this.CanPivotTable()
                        );
                }
                return m_PivotTableCommand;
            }
        }

        private bool CanPivotTable()
        {
            return true;
        }

        private void PivotTable()
        {
            // Swaps which of the two grids is visible. Because the column grid starts hidden, the
            // first use shows it.
            if (CurveVisible)
            {
                CurveVisible = false;
                Curve2Visible = true;
            }
            else
            {
                CurveVisible = true;
                Curve2Visible = false;
            }
        }

        public ICommand AddSetCommand
        {
            get
            {
                if (m_AddSetCommand == null)
                {
                    m_AddSetCommand = new RelayCommand(
                        param => this.AddSet(),
                        param => this.CanAddSet()
                        );
                }
                return m_AddSetCommand;
            }
        }

        private bool CanAddSet()
        {
            // Evaluated on every CanExecute query, so database value 5 or start-up modes 3 and 4
            // block adding whatever m_CanAddSet holds.
            if (m_StartUpMode == 4 || m_StartUpMode == 3 || GetDataBase() == 5)
            {
                return false;
            }
            return m_CanAddSet;
        }

        private void AddSet()
        {
            // Adds one set after the last one and makes it current.
            AddPressureReference();

            TriggerRecalculation();
        }

        public ICommand DeleteSetCommand
        {
            get
            {
                if (m_DeleteSetCommand == null)
                {
                    m_DeleteSetCommand = new RelayCommand(
                        param => this.DeleteSet(),
                        param => this.CanDeleteSet()
                        );
                }
                return m_DeleteSetCommand;
            }
        }

        private bool CanDeleteSet()
        {
            // Start-up modes 3 and 4 block deleting; otherwise m_CanDeleteSet decides.
            if (m_StartUpMode == 4 || m_StartUpMode == 3)
            {
                return false;
            }
            return m_CanDeleteSet;
        }

        private void DeleteSet()
        {
            const string key = "DoYouWantToDeleteCurrentDataSet";
            var msg = m_App.GetLabel(key);
            // Nothing changes unless the user answers Yes.
            var answerType = ErrorReporter.ReportError(m_def_msgTitle, ErrorLevel.Confirmation, msg,
                                                       MessageBoxButton.YesNo, true, true, true);
            // check answerType result if not Yes the return
            if (answerType != MessageBoxResult.Yes)
            {
                return;
            }

            // remove the selected set
            short i = m_Index;

            // The current set is removed from every property array, temperature included.
            RemoveSetFromArrays(i, true);

            // For a stream, the current set steps back one but not below 1. For example, deleting
            // set 3 selects set 2, and deleting set 1 keeps set 1. For scalar data, the index
            // steps back only when it lies beyond the temperature array's set count.
            if (m_Stream > 0)
            {
                m_App.Arrays[m_PressureReference].Remove(i, m_Stream);
                i--;

                if (i == 0)
                {
                    i = 1;
                }
            }
            else
            {
                m_App.Arrays[m_PressureReference].Remove(i, 0);

                m_App.Arrays[m_PressureReference].SetSize(m_def_NumOfCurves, null, false);

                //if the removed set is bigger than the total sets, we just remove the current set
                if (i > m_TempDesc.Sets)
                {
                    i--;
                }
            }

            // decrease the number of sets by 1
            short nSets;

            // The new count is the app's stored count minus one.
            if (m_Stream > 0)
            {
                nSets = (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol) ?
                    (short)(Convert.ToInt16(m_App.Scalars["NumCurv" + m_Side].get_Value(null)) - 1)
                    : (short)(Convert.ToInt16(m_App.Arrays[m_NumberOfSets].get_Values(m_Stream, null)) - 1);
            }
            else
            {
                nSets = (short)(Convert.ToInt16(m_App.Scalars[m_NumberOfSets].get_Value(null)) - 1);
            }

            // The flag stops SetMax from clamping SetValue through SetValue_Changed before the
            // count is written back.
            m_IsInDelete = true;
            SetMax = nSets;
            m_IsInDelete = false;

            // At one set deleting is blocked; dropping to 4 allows adding again.
            if (nSets == 1)
            {
                m_CanDeleteSet = false;
            }
            else if (nSets == 4)
            {
                m_CanAddSet = true;
            }

            // propagate the NumCurv's
            if (m_Stream > 0)
            {
                if (m_App.Name == m_def_Tasc || m_App.Name == m_def_Acol)
                {
                    m_App.Scalars["NumCurv" + m_Side].set_Value(null, nSets);
                    m_App.Scalars["NumCurv" + m_Side].Source = ATVDataSource.ATVValueSourceUser;
                }
                else
                {
                    m_App.Arrays[m_NumberOfSets].set_Values(m_Stream, null, nSets);
                    m_App.Arrays[m_NumberOfSets].set_Source(m_Stream, ATVDataSource.ATVValueSourceUser);
                }
            }
            else
            {
                m_App.Scalars[m_NumberOfSets].set_Value(null, nSets);
                m_App.Scalars[m_NumberOfSets].Source = ATVDataSource.ATVValueSourceUser;
            }

            // The reduced count is written as a user value above, then the set arrays and the
            // current set follow.
            ChangeSets(nSets);
            ChangeCurrentSet(i, true);
        }
        #endregion

        #region Event Args

        public class ValueChangedEventArgs : EventArgs
        {
            /// <summary>
            /// Carries the new set count or set number. Callers pass a short, so handlers receive
            /// it boxed as an object.
            /// </summary>
            public ValueChangedEventArgs(object newValue)
            {
                NewValue = newValue;
            }

            public object NewValue { get; private set; }
        }

        public class DataCompletedEventArgs : EventArgs
        {
            /// <summary>
            /// True when every set has complete property data, false at the first incomplete set.
            /// </summary>
            public DataCompletedEventArgs(bool newValue)
            {
                NewValue = newValue;
            }

            public bool NewValue { get; private set; }
        }

        #endregion
    }
}
