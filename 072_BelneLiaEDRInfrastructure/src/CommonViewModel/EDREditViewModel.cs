using System;
using System.Collections.Generic;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonTools;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    /// <summary>
    /// An edit box bound to one scalar (or one element of an array) of the application. It shows
    /// the value the engine holds, writes what the user types back to the engine, and shows the
    /// variable's state: user entered, default, calculated, required but empty, out of its limits,
    /// or disabled. Instances are shared per application and key, so every view of the same
    /// variable shows the same model.
    /// </summary>
    public class EDREditViewModel : EDRControlViewModel
    {
        #region Nested Types

        public class ValueChangedEventArgs : EventArgs
        {
            public ValueChangedEventArgs(string oldValue, string newValue)
            {
                OldValue = oldValue;
                NewValue = newValue;
            }

            public string OldValue { get; private set; }

            public string NewValue { get; private set; }
        }

        public class ValueIsEmptyEventArgs : EventArgs
        {
            public ValueIsEmptyEventArgs(string variableName)
            {
                VariableName = variableName;
            }

            public string VariableName { get; private set; }

            /// <summary>The event is raised only for a value that was emptied.</summary>
            public bool IsEmpty
            {
                get { return true; }
            }
        }

        #endregion Nested Types

        #region Fields

        private static readonly Dictionary<IATVApp, Dictionary<string, EDREditViewModel>> _InitializedViewModels = new Dictionary<IATVApp, Dictionary<string, EDREditViewModel>>();

        protected string m_TextValue = string.Empty;
        private string m_Value = string.Empty;
        private bool m_RegisteredForCompleteness;
        private bool m_IsOutOfBounds;

        #endregion Fields

        #region Constructors

        protected EDREditViewModel(IATVApp pApp, EDRPropertyBag propertyBag)
        {
            ContainerApp = pApp;
            ReadProperties(propertyBag);
            AttachScalar();
            LoadLanguage();
            SetData();
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// Raised after a value the user typed has been written to the engine.
        /// </summary>
        public event EventHandler<ValueChangedEventArgs> ValueChanged;

        /// <summary>
        /// Raised with ValueChanged when the change came from the screen.
        /// </summary>
        public event EventHandler<ValueChangedEventArgs> ValueChangedFromUI;

        /// <summary>
        /// Raised when the user has cleared the value.
        /// </summary>
        public event EventHandler<ValueIsEmptyEventArgs> ValueIsEmpty;

        /// <summary>
        /// Raised when the engine has put a default value into the variable.
        /// </summary>
        public event EventHandler<ValueChangedEventArgs> DefaultValueSet;

        /// <summary>
        /// Raised when the engine has changed the default value the variable shows.
        /// </summary>
        public event EventHandler<ValueChangedEventArgs> DefaultValueChanged;

        /// <summary>
        /// Raised when the edit box has lost the focus, after its text has been written.
        /// </summary>
        public event EventHandler EditLostFocus;

        #endregion Events

        #region Properties

        public string Caption
        {
            get { return m_Caption; }
            set { m_Caption = value; NotifyPropertyChanged("Caption"); }
        }

        /// <summary>
        /// The text of the edit box; what the user types is kept until the box loses focus.
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set
            {
                if (m_Value == value)
                {
                    return;
                }

                m_Value = value ?? string.Empty;
                TextValueChanged = m_Value != m_TextValue;
                NotifyPropertyChanged("Value");
            }
        }

        /// <summary>
        /// The value the engine holds, as text in the variable's unit.
        /// </summary>
        public string TextValue
        {
            get { return m_TextValue; }
            set { WriteValue(value); }
        }

        /// <summary>
        /// True while the edit box holds text not yet written to the engine.
        /// </summary>
        public bool TextValueChanged { get; protected set; }

        /// <summary>
        /// True when the value is outside the limits the engine gives for the variable.
        /// </summary>
        public bool IsOutOfBounds
        {
            get { return m_IsOutOfBounds; }
            private set { m_IsOutOfBounds = value; NotifyPropertyChanged("IsOutOfBounds"); }
        }

        #endregion Properties

        #region Public Methods

        public static EDREditViewModel GetEDREditViewModel(IATVApp pApp, EDRPropertyBag bag)
        {
            return EDREditViewModelCache.Get(_InitializedViewModels, pApp, bag, () => new EDREditViewModel(pApp, bag));
        }

        public static void ClearEDREditViewModels(IATVApp pApp)
        {
            EDREditViewModelCache.Clear(_InitializedViewModels, pApp);
        }

        /// <summary>
        /// Writes the text of the edit box to the engine when it differs from the engine's value.
        /// </summary>
        public virtual void EditBoxLostFocus()
        {
            if (TextValueChanged)
            {
                WriteValue(m_Value, true);
            }

            EditLostFocus?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Reads the variable from the engine again.
        /// </summary>
        public void Refresh()
        {
            AttachScalar();
            SetData();
        }

        /// <summary>
        /// Registers the control for completeness reporting to the given tab.
        /// </summary>
        public void RegisterTabCompleteness(FormTabViewModelBase tab)
        {
            TabViewModel = tab;
            RegisterTabCompleteness();
        }

        /// <summary>
        /// From now on the tab of the control is told whether the control's input is complete.
        /// </summary>
        public void RegisterTabCompleteness()
        {
            m_RegisteredForCompleteness = true;
            CheckDataIncompleteness();
        }

        /// <summary>
        /// A required, enabled variable without a value is incomplete.
        /// </summary>
        public override bool CheckDataIncompleteness()
        {
            bool complete = ScalarData == null || !ScalarData.Required || !ScalarData.Enabled || !ScalarData.IsEmpty();
            Status = complete ? DataCompletenessStatus.Completeness : DataCompletenessStatus.InCompleteness;
            if (m_RegisteredForCompleteness && TabViewModel != null)
            {
                if (complete)
                {
                    TabViewModel.RemoveIncomplete(this);
                }
                else
                {
                    TabViewModel.AddIncomplete(this);
                }
            }

            return complete;
        }

        public override void LoadLanguage()
        {
            Caption = EDRControlHelper.GetCaptionWithColon(ContainerApp, VariableName, IsResult);
            SetDescription();
        }

        /// <summary>
        /// Shows the engine's value and state of the variable.
        /// </summary>
        public override void SetData()
        {
            if (ScalarData == null)
            {
                return;
            }

            string oldValue = m_TextValue;
            ATVDataSource oldSource = m_LastSource;
            m_TextValue = ScalarData.szValue ?? string.Empty;
            m_LastSource = ScalarData.Source;
            m_Value = m_TextValue;
            TextValueChanged = false;
            Enabled = ScalarData.Enabled;
            IsOutOfBounds = CheckBounds(m_TextValue);
            StatusNotify();
            CheckDataIncompleteness();
            NotifyPropertyChanged("TextValue");
            NotifyPropertyChanged("Value");

            if (m_LastSource == ATVDataSource.ATVDataSourceDefault && oldValue != m_TextValue)
            {
                EventHandler<ValueChangedEventArgs> handler = oldSource == ATVDataSource.ATVDataSourceDefault ? DefaultValueChanged : DefaultValueSet;
                if (handler != null)
                {
                    handler(this, new ValueChangedEventArgs(oldValue, m_TextValue));
                }
            }
        }

        /// <summary>
        /// Colours follow the variable's state: disabled, out of limits, required but empty,
        /// then where the value came from.
        /// </summary>
        public override void StatusNotify()
        {
            if (ScalarData == null)
            {
                return;
            }

            ControlStatus status;
            if (!ScalarData.Enabled)
            {
                status = ControlStatus.Disable;
            }
            else if (IsOutOfBounds)
            {
                status = ControlStatus.Error;
            }
            else if (ScalarData.Required && ScalarData.IsEmpty())
            {
                status = ControlStatus.Required;
            }
            else if (ScalarData.Source == ATVDataSource.ATVDataSourceDefault)
            {
                status = ControlStatus.Default;
            }
            else if (ScalarData.Source == ATVDataSource.ATVDataSourceCalculated)
            {
                status = ControlStatus.Calculated;
            }
            else if (ScalarData.Source == ATVDataSource.ATVSource_User)
            {
                status = ControlStatus.UserEntered;
            }
            else
            {
                status = ControlStatus.Normal;
            }

            ForeGroundStatus = status;
            BackGroundStatus = status;
        }

        public override void UnloadControl()
        {
            if (TabViewModel != null)
            {
                TabViewModel.RemoveIncomplete(this);
            }

            base.UnloadControl();
        }

        #endregion Public Methods

        #region Protected Methods

        private ATVDataSource m_LastSource = ATVDataSource.atvDSNone;

        /// <summary>
        /// Writes a value to the engine: an empty text clears the variable; a value outside the
        /// variable's limits is written and reported as out of range.
        /// </summary>
        protected void WriteValue(string text, bool fromUI = false)
        {
            if (ScalarData == null)
            {
                return;
            }

            text = (text ?? string.Empty).Trim();
            string oldValue = m_TextValue;
            if (text == oldValue)
            {
                TextValueChanged = false;
                return;
            }

            if (text.Length == 0)
            {
                ScalarData.SetEmpty();
            }
            else
            {
                ScalarData.szValue = text;
            }

            ScalarData.Source = ATVDataSource.ATVSource_User;
            SetData();
            if (IsOutOfBounds)
            {
                double lower, upper;
                string uom;
                GetBounds(out lower, out upper, out uom);
                EDRControlHelper.RangeExceededMsg(ContainerApp, lower, upper, ScalarData.VType, uom);
            }

            ContainerApp.AsyncCheckData(false);
            ContainerApp.RaiseSimulatorInputChanged();

            ValueChangedEventArgs args = new ValueChangedEventArgs(oldValue, m_TextValue);
            if (text.Length == 0 && ValueIsEmpty != null)
            {
                ValueIsEmpty(this, new ValueIsEmptyEventArgs(VariableName));
            }

            if (ValueChanged != null)
            {
                ValueChanged(this, args);
            }

            if (fromUI && ValueChangedFromUI != null)
            {
                ValueChangedFromUI(this, args);
            }
        }

        /// <summary>
        /// Finds the scalar (or array element) named by VariableName and ElementInArray.
        /// </summary>
        protected void AttachScalar()
        {
            if (ContainerApp == null || string.IsNullOrEmpty(VariableName))
            {
                return;
            }

            IATVScalar scalar = IsResult ? ContainerApp.GetResultScalar(VariableName, m_ElementInArray) : ContainerApp.GetScalar(VariableName, m_ElementInArray);
            if (scalar == null)
            {
                return;
            }

            if (ScalarData != null && ScalarData != scalar)
            {
                ScalarData.RemoveControl(this);
            }

            ScalarData = scalar;
            HelpKey = scalar.HelpID.ToString();
            scalar.AddControl(this);
        }

        protected override void ReadProperties(EDRPropertyBag propertyBag)
        {
            IsResult = propertyBag.ReadProperty<bool>("IsResult", false);
            base.ReadProperties(propertyBag);
        }

        /// <summary>
        /// The limits of the variable in its current unit; equal limits mean none.
        /// </summary>
        protected void GetBounds(out double lower, out double upper, out string uom)
        {
            IATVService service = ContainerApp.ATVService as IATVService;
            float low = 0;
            float high = 0;
            string unit = string.Empty;
            string appName = ContainerApp.Name;
            string key = VariableName;
            service.GetBound(ref appName, ref key, ref low, ref high, ref unit);
            lower = low;
            upper = high;
            uom = ScalarData.Uom;
            if (!string.IsNullOrEmpty(unit) && unit != ScalarData.Uom && low != high)
            {
                IATVUOMCls uomCls = service.GetUom(ScalarData.VType);
                if (uomCls != null)
                {
                    lower = uomCls.ConvertUnit(low, uomCls.GetUOMIndex(unit), uomCls.GetUOMIndex(ScalarData.Uom));
                    upper = uomCls.ConvertUnit(high, uomCls.GetUOMIndex(unit), uomCls.GetUOMIndex(ScalarData.Uom));
                }
            }
        }

        #endregion Protected Methods

        #region Private Methods

        private bool CheckBounds(string text)
        {
            double value;
            if (ContainerApp == null || string.IsNullOrEmpty(text) || !double.TryParse(text, out value))
            {
                return false;
            }

            double lower, upper;
            string uom;
            GetBounds(out lower, out upper, out uom);
            if (lower == upper || lower <= -1e34 || upper <= -1e34)
            {
                return false;
            }

            return value < lower || value > upper;
        }

        #endregion Private Methods
    }

    /// <summary>
    /// The control view models are shared per application and by variable, element and result
    /// flag; a shared model keeps the first tab that offers itself.
    /// </summary>
    internal static class EDREditViewModelCache
    {
        public static T Get<T>(Dictionary<IATVApp, Dictionary<string, T>> cache, IATVApp pApp, EDRPropertyBag bag, Func<T> create) where T : EDRControlViewModel
        {
            string key = bag.ReadProperty("Variable", string.Empty) + "|" + bag.ReadProperty("ElementInArray", 0) + "|" + bag.ReadProperty("IsResult", false);
            if (!cache.ContainsKey(pApp))
            {
                cache[pApp] = new Dictionary<string, T>();
            }

            T viewModel;
            if (cache[pApp].TryGetValue(key, out viewModel))
            {
                FormTabViewModelBase tabViewModel = bag.ReadProperty<FormTabViewModelBase>("TabViewModel", null);
                if (viewModel.TabViewModel == null && tabViewModel != null)
                {
                    viewModel.TabViewModel = tabViewModel;
                }

                return viewModel;
            }

            viewModel = create();
            cache[pApp].Add(key, viewModel);
            return viewModel;
        }

        public static void Clear<T>(Dictionary<IATVApp, Dictionary<string, T>> cache, IATVApp pApp) where T : EDRControlViewModel
        {
            if (!cache.ContainsKey(pApp))
            {
                return;
            }

            foreach (T viewModel in cache[pApp].Values)
            {
                viewModel.ClearControl();
                viewModel.TabViewModel = null;
            }

            cache.Remove(pApp);
        }
    }
}
