/*
 * Keeps a unit-of-measure selector in step with one or more application scalars.
 * GetEDRUOMViewModel returns one cached instance per application and scalar key set; the
 * constructor reads the property bag, and Refresh resolves each scalar, registers this view model
 * as its control and loads the unit list for the scalar's category. Setting Unit pushes the chosen
 * unit into the scalars, while SetData and SetUnit pull a unit back from the scalars or the
 * default table, with flags marking which path is running. ChangeColor folds all scalars' states
 * into one status.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using System.Collections.Specialized;
using System.Globalization;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    public class EDRUOMViewModel : EDRControlViewModel
    {
        #region Fields

        /// <summary>
        /// True only while SetUnit assigns the default unit; the Unit setter then skips converting
        /// the scalars.
        /// </summary>
        private bool m_IsSetUnit;
        /// <summary>
        /// True only while SetData assigns a unit read from a scalar; it also stops SetData from
        /// re-entering itself.
        /// </summary>
        private bool m_IsSetData;
        /// <summary>
        /// Set by the Unit setter when neither SetUnit nor SetData is driving the change, and
        /// cleared again once the change has been announced.
        /// </summary>
        private bool m_IsUIChangeUnit = false;
        private readonly IATVService m_Service;
        /// <summary>
        /// Unit table for the current Category, filled by RefillUOM; it stays null while no
        /// category has been loaded, and SetData and SetUnit then do nothing.
        /// </summary>
        private IATVUOMCls m_UOMTable;

        // dictionary for holding a set of EDRUOMViewModel instances for a given application.
        static readonly Dictionary<IATVApp, Dictionary<string, EDRUOMViewModel>> _InitializedViewModels = new Dictionary<IATVApp, Dictionary<string, EDRUOMViewModel>>();

        private ControlStatus m_BackGroundStatus;
        private bool m_Enabled;
        private bool m_LabelFirst;
        private ObservableCollection<IATVScalar> m_ScalarDataList;

        #endregion Fields

        #region Properties

        public bool IsResult { get; set; }

        public ControlStatus BackGroundStatus
        {
            get { return m_BackGroundStatus; }
            set { m_BackGroundStatus = value; NotifyPropertyChanged("BackGroundStatus"); }
        }

        public string Caption
        {
            get { return m_Caption; }
            set { m_Caption = value; NotifyPropertyChanged("Caption"); }
        }

        public override bool Enabled
        {
            get
            {
                return m_Enabled;
            }
            set
            {
                var oldEnabled = m_Enabled;
                // Example: with two scalars, one enabled, setting false still leaves m_Enabled
                // true, because any enabled scalar keeps the control enabled; an empty list or a
                // true value always enables it.
                if (m_ScalarDataList.Count == 0 || value == true)
                {
                    m_Enabled = true;
                }
                else
                {
                    //if one scalar is enabled, then return true
                    m_Enabled = false;
                    foreach (IATVScalar scalr in ScalarDataList)
                    {
                        if (scalr.Enabled)
                        {
                            m_Enabled = true;
                            break;
                        }
                    }
                }
                // Colour and change notification only follow a real change of the derived value.
                if (m_Enabled != oldEnabled)
                {
                    ChangeColor();
                    NotifyPropertyChanged("Enabled");
                }
            }
        }

        public bool LabelFirst
        {
            get { return m_LabelFirst; }
            set { m_LabelFirst = value; NotifyPropertyChanged("LabelFirst"); }
        }

        public ObservableCollection<IATVScalar> ScalarDataList
        {
            get
            {
                return m_ScalarDataList;
            }

            set
            {
                // The handler is moved from the old list to the new one, so only the current
                // list's changes reach this view model.
                if (m_ScalarDataList != null)
                {
                    m_ScalarDataList.CollectionChanged -= m_ScalarDataList_CollectionChanged;
                }
                m_ScalarDataList = value;
                if (m_ScalarDataList != null)
                {
                    m_ScalarDataList.CollectionChanged += m_ScalarDataList_CollectionChanged;
                }
            }
        }

        public ScalarIndexCollection ScalarIndexCollection { get; set; }

        #region Scalar Unit Dealer Fields
        private string m_PreCategory = string.Empty;
        private string m_Caption = string.Empty;
        /// <summary>
        /// Index into m_UOMList; -1 means no unit has been chosen yet.
        /// </summary>
        private int m_Unit = -1;
        private readonly ObservableCollection<string> m_UOMList = new ObservableCollection<string>();

        public int Unit
        {
            get
            {
                return m_Unit;
            }
            set
            {
                if (m_Unit != value)
                {
                    m_Unit = value;
                    // A change made neither by SetUnit nor by SetData is treated as coming from
                    // the UI.
                    if (!m_IsSetData && !m_IsSetUnit)
                    {
                        m_IsUIChangeUnit = true;
                    }
                    if (ScalarDataList.Count != 0)
                    {
                        // SetUnit only records the default index; for any other caller every
                        // scalar follows the new unit.
                        if (!m_IsSetUnit)
                        {
                            Boolean isUnitSystemConvert = m_Service.ConvertPQValue;
                            foreach (IATVScalar scalar in ScalarDataList)
                            {
                                // When the service converts physical values, the scalar converts
                                // itself; otherwise the unit is only relabelled, the control's
                                // shown value is reset and the application is asked to check its
                                // data again.
                                if (isUnitSystemConvert)
                                {
                                    scalar.ConvertUom(UnitString);
                                }
                                else
                                {
                                    scalar.Uom = UnitString;
                                    if (scalar.Control is ICControls)
                                        (scalar.Control as ICControls).SetData("", 0);
                                    scalar.App.AsyncCheckData(false);
                                }
                            }
                        }
                    }
                    NotifyPropertyChanged("Unit");
                    if (m_IsUIChangeUnit)
                    {
                        m_IsUIChangeUnit = false;
                    }
                }
            }
        }

        public string Text
        {
            get
            {
                return UnitString;
            }
        }

        public string UnitString
        {
            get
            {
                // Example: with three units loaded, Unit 3 or -1 gives an empty string, and Unit 1
                // gives the second entry with its special codes restored.
                if (m_UOMList.Count == 0 || Unit == -1 || Unit >= m_UOMList.Count) return string.Empty;
                return SpecialCharacterHelper.ReplaceUnitSpecialCode(m_UOMList[Unit], true);
            }
        }

        public ObservableCollection<string> UOMList
        {
            get
            {
                return m_UOMList;
            }
        }

        public string Category 
        {
            get
            {
                return m_Category;
            }
            set
            {
                m_Category = value;
            }
        }
        #endregion Scalar Unit Dealer Fields
        private string m_Category = string.Empty;

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Private so that callers go through GetEDRUOMViewModel and its cache; Refresh needs
        /// ScalarIndexCollection and IsResult from ReadProperties, so the order matters.
        /// </summary>
        private EDRUOMViewModel(IATVApp app, EDRPropertyBag propertyBag)
        {
            ContainerApp = app;
            ScalarDataList = new ObservableCollection<IATVScalar>();
            m_Service = ContainerApp.ATVService as IATVService;
            ReadProperties(propertyBag);
            Refresh();
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Returns null when the bag has no ScalarIndexCollection; otherwise it returns the cached
        /// view model for this application and key set, creating and caching it on first use.
        /// </summary>
        public static EDRUOMViewModel GetEDRUOMViewModel(IATVApp pApp, EDRPropertyBag bag)
        {
            ScalarIndexCollection? indexCollection = bag.ReadProperty<ScalarIndexCollection>("ScalarIndexCollection", null);

            if (!indexCollection.HasValue)
            {
                // this would indicate an invalid/uninitilized viewmodel, so no reason to look for it in the table
                return null;
            }


            // create a unique key identifier for this view model.  We 'create' this as a concatenation of the scalar 
            // ids in the ScalarIndexCollection
            string key = string.Empty;
            // Only the scalar keys are joined, without separator and without indices: keys "P1"
            // and "T2" give "P1T2".
            foreach (var kvp in indexCollection.Value)
            {
                key += kvp.Key;
            }

            if (!EDRUOMViewModel._InitializedViewModels.ContainsKey(pApp))
            {
                EDRUOMViewModel._InitializedViewModels[pApp] = new Dictionary<string, EDRUOMViewModel>();
            }

            if (EDRUOMViewModel._InitializedViewModels[pApp].ContainsKey(key))
            {
                FormTabViewModelBase tabViewModel = bag.ReadProperty<FormTabViewModelBase>("TabViewModel", default(FormTabViewModelBase));
                // A cached instance keeps its existing TabViewModel; it only takes the one from
                // the bag when it has none.
                if (EDRUOMViewModel._InitializedViewModels[pApp][key].TabViewModel == null && tabViewModel != null)
                {
                    EDRUOMViewModel._InitializedViewModels[pApp][key].TabViewModel = tabViewModel;
                }
                return EDRUOMViewModel._InitializedViewModels[pApp][key];
            }
            else
            {
                var vm = new EDRUOMViewModel(pApp, bag);
                EDRUOMViewModel._InitializedViewModels[pApp].Add(key, vm);
                return vm;
            }
        }

        /// <summary>
        /// Releases every cached view model of the application and drops the application's entry,
        /// so the next GetEDRUOMViewModel call builds new instances.
        /// </summary>
        public static void ClearEDRUOMViewModels(IATVApp pApp)
        {
            // clear all controls and set TabViewModel to null
            if (EDRUOMViewModel._InitializedViewModels.ContainsKey(pApp))
            {
                foreach (var viewModel in EDRUOMViewModel._InitializedViewModels[pApp])
                {
                    viewModel.Value.ClearControl();
                    viewModel.Value.TabViewModel = null;
                    viewModel.Value.Destroy();
                }
                EDRUOMViewModel._InitializedViewModels[pApp].Clear();
                EDRUOMViewModel._InitializedViewModels.Remove(pApp);
            }
        }

        public void Destroy()
        {
            // unregistering from event
            if(m_ScalarDataList != null)
            {
                m_ScalarDataList.CollectionChanged -= m_ScalarDataList_CollectionChanged;
            }
        }

        #endregion Public Methods

        #region Public Override Methods

        public void EnableControl(bool enable)
        {
            Enabled = enable;
        }

        public override void LoadLanguage()
        {
        }

        #region Unit Dealing

        /// <summary>
        /// Resolves each key and index to a scalar, binds it, and derives the unit list and
        /// selected unit from the scalars of the ePQZero category. Throws if a key matches neither
        /// a normal nor a result scalar. An unset ScalarIndexCollection enumerates as empty.
        /// </summary>
        public void Refresh()
        {
            SetDescription();
            foreach (KeyValuePair<string, int> kvp in this.ScalarIndexCollection)
            {
                if (ContainerApp != null && !string.IsNullOrEmpty(kvp.Key))
                {
                    IATVScalar scalar = null;
                    // Result view models look only among result scalars; others fall back to them
                    // when no normal scalar matches.
                    if (!IsResult)
                    {
                        scalar = ContainerApp.GetScalar(kvp.Key, kvp.Value);
                    }
                    if (scalar == null || IsResult)
                    {
                        scalar = ContainerApp.GetResultScalar(kvp.Key, kvp.Value);
                    }

                    if (scalar == null)
                    {
                        throw new Exception("Not able to find scalar key in App. Try using EDRUOMarViewModel if Key is an array Key.");
                    }

                    // Each iteration overwrites HelpKey, so the last scalar found supplies it.
                    this.HelpKey = scalar.HelpID.ToString(); ;   //Take the first scalar is ok

                    scalar.AddControl(this);
                    // Adding raises CollectionChanged, which converts the scalar to the current
                    // unit when one is chosen and may enable the control.
                    ScalarDataList.Add(scalar);

                    //Refresh UOM
                    if (scalar.Category == (short)ATVPQIndex.ePQZero)
                    {
                        Category = scalar.VType;

                        //Get uoms at first time
                        if (UOMList.Count == 0)
                        {
                            // The first scalar forces a load; later ones reload only if their
                            // category differs from the one already loaded.
                            RefillUOM(true);
                        }
                        else
                        {
                            RefillUOM(false);
                        }

                        // Comparison ignores case. An empty scalar just takes the selected unit as
                        // Uom0; otherwise the scalar's own unit becomes the selection, and the
                        // Unit setter then converts all scalars bound so far.
                        if (scalar.Uom == null || scalar.Uom.ToUpper() != UnitString.ToUpper())
                        {
                            if (scalar.IsEmpty() && Unit > -1)
                            {
                                scalar.Uom0 = UnitString;
                            }
                            else
                            {
                                Unit = m_UOMTable.GetUOMIndex(scalar.Uom);
                            }
                        }
                    }
                }
            }
            ChangeColor();
        }

        /// <summary>
        /// Called when scalar data changes: recolours, re-derives Enabled, and, unless a unit
        /// change is under way, adopts the unit of the first scalar whose Uom differs from
        /// UnitString.
        /// </summary>
        public override void SetData()
        {
            ChangeColor();
            bool isscalarEnabled = false;
            foreach (var scalar in ScalarDataList)
            {
                if (scalar.Enabled)
                {
                    isscalarEnabled = true;
                    break;
                }
            }
            EnableControl(isscalarEnabled);

            // Any flag set means this call comes from inside a unit change; returning here keeps
            // the unit from being reset in a loop.
            if (m_IsSetUnit || m_IsUIChangeUnit || m_IsSetData)
            {
                return;
            }
            else
            {
                if (m_UOMTable != null && m_ScalarDataList.Count != 0)
                {
                    // With the flag set, the Unit setter below does not mark the change as coming
                    // from the UI, but still converts the scalars.
                    m_IsSetData = true;
                    foreach (var ctrl in ScalarDataList)
                    {
                        if(ctrl != null)
                        {
#pragma warning disable CS0252 // Possible unintended reference comparison; to get a value comparison, cast the left hand side to type 'string'
                            if (!(ctrl.Uom == UnitString)) //ctrl.Uom would be null here, for the 'N/A' recommendations
#pragma warning restore CS0252 // Possible unintended reference comparison; to get a value comparison, cast the left hand side to type 'string'
                            {
                                Unit = m_UOMTable.GetUOMIndex(ctrl.Uom);
                                break;
                            }
                        }
                    }
                    m_IsSetData = false;
                }
            }
        }

        /// <summary>
        /// Selects the application's default unit for the loaded category without converting the
        /// scalars' values.
        /// </summary>
        public override void SetUnit()
        {
            if (m_UOMTable == null || m_ScalarDataList.Count == 0)
            {
                return;
            }
            // UomSet counts from 1, so UomSet 1 reads DefaultUOM[0].
            int oldUnit = m_UOMTable.DefaultUOM[ContainerApp.UomSet - (short)1];
            if (oldUnit != Unit)
            {
                m_IsSetUnit = true;
                Unit = oldUnit;
                m_IsSetUnit = false;
            }
        }

        public override void StatusNotify()
        {

        }

        #endregion Data Unit Convert

        #endregion Public Override Methods

        #region Public Methods

        /// <summary>
        /// Status rules, in order: Error only if no scalar is free of error (so also for an empty
        /// list), Default if every scalar is required and not set, Disable if no scalar and not the
        /// control is enabled, UserEntered if any scalar is user entered, Calculated if all are
        /// recommended, otherwise Default.
        /// </summary>
        public void ChangeColor()
        {
            bool isUserEntered = false;
            bool isError = true;
            bool isDefault = true;
            bool isDisable = true;
            bool isCalculated = true;
            foreach (var scalar in ScalarDataList)
            {
                if (scalar != null)
                {
                    if (!scalar.Error_Renamed)
                    {
                        isError = false;
                    }
                    if (scalar.Enabled || Enabled)
                    {
                        isDisable = false;
                    }
                    if (!scalar.Required || (scalar.Required && scalar.Status == (int)ATVStatusValues.ATVSTATUS_SET))
                    {
                        isDefault = false;
                    }
                    if (scalar.Source.Equals(ATVDataSource.ATVUSERENTERED))
                    {
                        isUserEntered = true;
                    }
                    if (!scalar.Source.Equals(ATVDataSource.ATVRECOMMENDED))
                    {
                        isCalculated = false;
                    }
                }
            }
            if (isError)
            {
                ForeGroundStatus = ControlStatus.Error;
                BackGroundStatus = ControlStatus.Normal;
            }
            else if (isDefault)
            {
                ForeGroundStatus = ControlStatus.Default;
                BackGroundStatus = ControlStatus.Normal;
            }
            else if (isDisable)
            {
                ForeGroundStatus = ControlStatus.Disable;
                BackGroundStatus = ControlStatus.Disable;
            }
            else if (isUserEntered)
            {
                ForeGroundStatus = ControlStatus.UserEntered;
                BackGroundStatus = ControlStatus.Normal;
            }
            else if (isCalculated)
            {
                ForeGroundStatus = ControlStatus.Calculated;
                BackGroundStatus = ControlStatus.Normal;
            }
            else
            {
                ForeGroundStatus = ControlStatus.Default;
                BackGroundStatus = ControlStatus.Normal;
            }
        }

        #endregion Public Methods

        #region Private Methods

        protected override void ReadProperties(EDRPropertyBag propertyBag)
        {
            // Only these three values come from the bag; the other fields keep their initial
            // values until Refresh runs.
            IsResult = propertyBag.ReadProperty<bool>("IsResult", false);
            this.ScalarIndexCollection = propertyBag.ReadProperty<ScalarIndexCollection>("ScalarIndexCollection", default(ScalarIndexCollection));
            m_LabelFirst = propertyBag.ReadProperty<bool>("LabelFirst", false);
        }

        #region Scalar Unit Dealing

        /// <summary>
        /// Reloads m_UOMList and m_UOMTable for Category. Nothing happens for an empty category, or
        /// for an unchanged one unless isForce is true.
        /// </summary>
        private void RefillUOM(bool isForce)
        {
            if (Category == string.Empty)
                return;

            if (!isForce && this.Category == m_PreCategory)
                return;

            // The list is an ObservableCollection, so clearing and refilling it raises change
            // events for each step.
            m_UOMList.Clear();

            m_UOMTable = m_Service.GetUom(Category);
            object[,] uomCoefficit = m_UOMTable.Coef as object[,] ;
            for (int i = 0; i < m_UOMTable.Count; i++)
            {
                // Unit names are read from row 1 of the coefficient table, one column per unit,
                // with special codes replaced.
                m_UOMList.Add(SpecialCharacterHelper.ReplaceUnitSpecialCode(uomCoefficit[1, i] as String, false));
            }
            m_PreCategory = Category;
        }

        #endregion Scalar Unit dealing

        #endregion Private Methods
        #region Events

        /// <summary>
        /// Converts a single newly added scalar to the selected unit and keeps Enabled in line with
        /// the scalars after each change.
        /// </summary>
        void m_ScalarDataList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null && e.NewItems.Count == 1)
            {
                if (e.NewItems[0] is IATVScalar)
                {
                    //Change when add
                    if (Unit > -1)
                    {
                        (e.NewItems[0] as IATVScalar).ConvertUom(UnitString);
                    }
                }
            }
            // An add can only switch a disabled control on; other actions recompute Enabled from
            // all scalars.
            if ((Enabled == false) && (e.Action == NotifyCollectionChangedAction.Add))
            {
                foreach (var scalar in ScalarDataList)
                {
                    if (scalar.Enabled)
                    {
                        EnableControl(true);
                        return;
                    }
                }
            }
            else if (e.Action != NotifyCollectionChangedAction.Add)
            {
                bool isscalarEnabled = false;
                foreach (var scalar in ScalarDataList)
                {
                    if (scalar.Enabled)
                    {
                        EnableControl(true);
                        break;
                    }
                }
                // EnableControl(false) still ends as true when any scalar is enabled, because the
                // Enabled setter rechecks the list.
                EnableControl(isscalarEnabled);
            }
        }

        #endregion Events
    }
    /// <summary>
    /// Ordered key and index pairs, written as a string of space-separated pairs so they can be set
    /// from markup or a property bag.
    /// </summary>
    [TypeConverter(typeof(ScalarIndexCollectionConverter))]
    public struct ScalarIndexCollection : IList<KeyValuePair<string, int>>
    {
        IList<KeyValuePair<string, int>> dict;


        /// <summary>
        /// Example: "P1 0 T2 3" gives (P1, 0) and (T2, 3). An odd number of words leaves the list
        /// empty, and a pair whose index is not an integer is skipped.
        /// </summary>
        public ScalarIndexCollection(String scalarIndexCollectionString)
        {
            dict = new List<KeyValuePair<string, int>>();
            IList<String> strings = new List<String>(scalarIndexCollectionString.Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
            if (0 != strings.Count % 2)
                return;

            for (int i = 0; i < strings.Count; i += 2)
            {
                var key = strings[i];
                int value;
                if (Int32.TryParse(strings[i + 1], out value))
                    Dict.Add(new KeyValuePair<string, int>(key, value));
            }
        }

        /// <summary>
        /// Created on demand, so a default-constructed struct behaves as an empty list.
        /// </summary>
        private IList<KeyValuePair<string, int>> Dict { get { if (dict == null) dict = new List<KeyValuePair<string, int>>(); return dict; } }

        public IEnumerator<KeyValuePair<string, int>> GetEnumerator()
        {
            return Dict.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return Dict.GetEnumerator();
        }

        /// <summary>
        /// Writes the pairs back in the constructor's format, e.g. "P1 0 T2 3", with the trailing
        /// space removed; an empty list gives an empty string.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            foreach (var val in Dict)
            {
                builder.Append(val.Key);
                builder.Append(' ');
                builder.Append(val.Value);
                builder.Append(' ');
            }
            if (builder.Length > 0)
                builder.Remove(builder.Length - 1, 1);
            return builder.ToString();
        }

        #region IList<KeyValuePair<string,int>> Members
        public void Add(string key, int value)
        {
            Dict.Add(new KeyValuePair<string, int>(key, value));
        }

        public int IndexOf(KeyValuePair<string, int> item)
        {
            return Dict.IndexOf(item);
        }

        public void Insert(int index, KeyValuePair<string, int> item)
        {
            Dict.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            Dict.RemoveAt(index);
        }

        public KeyValuePair<string, int> this[int index]
        {
            get
            {
                return Dict[index];
            }
            set
            {
                Dict[index] = value;
            }
        }

        #endregion

        #region ICollection<KeyValuePair<string,int>> Members

        public void Add(KeyValuePair<string, int> item)
        {
            Dict.Add(item);
        }

        public void Clear()
        {
            Dict.Clear();
        }

        public bool Contains(KeyValuePair<string, int> item)
        {
            return Dict.Contains(item);
        }

        public void CopyTo(KeyValuePair<string, int>[] array, int arrayIndex)
        {
            Dict.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return Dict.Count; }
        }

        public bool IsReadOnly
        {
            get { return Dict.IsReadOnly; }
        }

        public bool Remove(KeyValuePair<string, int> item)
        {
            return Dict.Remove(item);
        }

        #endregion

    }

    /// <summary>
    /// Converts between a string and ScalarIndexCollection only; any other type is refused.
    /// </summary>
    public class ScalarIndexCollectionConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
                return true;

            return false;
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string))
                return true;

            return false;
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // A non-string value returns null instead of throwing.
            var val = value as String;
            if (val == null)
                return null;

            return new ScalarIndexCollection(val);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType != typeof(string))
                return null;

            // A value that is not a ScalarIndexCollection gives null.
            var coll = value as ScalarIndexCollection?;

            if (coll == null)
                return null;

            return coll.ToString();
        }
    }

}
