using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Xml.Linq;
using BelneLia.CydaRa.CxsViewModel.Internal;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    /// <summary>
    /// Parameter property data.
    /// </summary>

    public class CxvParameterPropertyData : CxvPropertyData, IViewDataSerializable, IQuickValueReadable, IQuickValueEditable
    {
        #region Public Members

        /// <summary>
        /// Initializes a new instance of the <see cref="CxvParameterPropertyData"/> class.
        /// </summary>
        /// <param name="dataContainer">The source data container.</param>
        /// <param name="property">The source parameter property.</param>
        public CxvParameterPropertyData(ICxvViewDataContainer dataContainer, CxvParameterProperty property)
            : base(dataContainer, property)
        {
            _dataContainer = dataContainer;
            _property = property;

            // DBNull.Value marks "not resolved yet", so a parameter that resolves to null is still
            // cached as a real value.
            _value = DBNull.Value;
        }

        /// <summary>
        /// Gets or sets the value of the property.
        /// </summary>
        public object Value
        {
            get
            {
                // Resolution runs only on first read or after ResetValue; a stored null counts as
                // resolved.
                if (_value == DBNull.Value)
                {
                    RefreshValue();
                }

                if (_property.Converter != null)
                {
                    // The converter is built from the container on every read, and conversion
                    // happens on each get instead of being cached.
                    IValueConverter converter = _property.ValueConverter(_dataContainer);

                    if (converter != null)
                    {
                        return converter.Convert(_value, typeof(object), null, null);
                    }
                }

                if (_property.ValueType == typeof(int))
                {
                    // Int-typed properties are coerced on each read, so bindings get an int
                    // whatever type the parameter resolved to.
                    return CxsConverter.ValueToInt32(_value);
                }

                return _value;
            }

            set
            {
                // Used for "setting" values to unit bases using the units converter
                if (_property.Converter != null)
                {
                    IValueConverter converter = _property.ValueConverter(_dataContainer);

                    if (converter != null)
                    {
                        // The converted value is written to the parameter source and the local
                        // cache is left alone; the display updates only when the dependency watch
                        // fires a reset.
                        _property.SetParametricValue(_dataContainer, converter.ConvertBack(value, typeof(object), null, null));
                        return;
                    }
                }

                // Not a converter property
                _property.SetParametricValue(_dataContainer, value);
            }
        }

        /// <summary>
        /// Gets the expected type of the value.
        /// </summary>
        public Type ValueType
        {
            get
            {
                // With no declared type this reads Value, which may resolve the parameter; a null
                // value gives typeof(object).
                return _property.ValueType ?? (this.Value != null ? this.Value.GetType() : typeof(object));
            }
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="CxvParameterPropertyData" /> is readonly.
        /// </summary>
        /// <value>
        ///   <c>true</c> if readonly; otherwise, <c>false</c>.
        /// </value>
        public bool IsReadOnly
        {
            get
            {
                // The readonly property can be paramterized
                if (!string.IsNullOrEmpty(_property.IsReadOnlyParamter) || !string.IsNullOrEmpty(_property.IsReadOnlyPropertyPath))
                {
                    // The watch is thrown away after the call, so a change to the read-only
                    // parameter raises no notification here.
                    CxvPropertyWatch dependencies = new CxvPropertyWatch();
                    return _property.GetParametricIsReadOnly(_dataContainer, dependencies);
                }

                return _property.IsReadOnly;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="CxvParameterPropertyData"/> is calculated.
        /// </summary>
        /// <value><c>true</c> if this property's value is not specified by the user, <c>false</c> otherwise.</value>
        public bool IsCalculated
        {
            get
            {
                return _property.IsCalculated;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="CxvParameterPropertyData" /> is entered.
        /// </summary>
        /// <value>
        ///   <c>true</c> if entered; otherwise, <c>false</c>.
        /// </value>
        public bool? IsEntered
        {
            get
            {
                // A locally set value takes precedence over the property definition; setting null
                // falls back to the definition again.
                return _isEntered == null ? _property.IsEntered : _isEntered;
            }

            set
            {
                _isEntered = value;
            }
        }

        #endregion

        #region Non-Public Members

        /// <summary>
        /// Refreshes the value.
        /// </summary>
        private void RefreshValue()
        {
            CxvPropertyWatch dependencies = new CxvPropertyWatch();

            _value = _property.GetParametricValue(_dataContainer, dependencies);

            UpdateDependencies(dependencies);
        }

        /// <summary>
        /// Resets the value.
        /// </summary>
        private void ResetValue()
        {
            // Both Value and QuickValue are raised, because QuickValue passes Value straight
            // through and bindings to either need to refresh.
            _value = DBNull.Value;

            OnPropertyChanged("Value");
            OnPropertyChanged("QuickValue");
        }

        /// <summary>
        /// Updates the dependencies.
        /// </summary>
        /// <param name="dependencies">The dependencies.</param>
        private void UpdateDependencies(CxvPropertyWatch dependencies)
        {
            if (_dependencies != null)
            {
                _dependencies.PropertyDependencyChanged -= dependencies_PropertyDependencyChangedHandler;
                // Cleared even when no new watch is attached, so a later call never unhooks the
                // same watch twice.
                _dependencies = null;
            }

            if (dependencies != null && !dependencies.IsEmpty)
            {
                _dependencies = dependencies;
                _dependencies.PropertyDependencyChanged += dependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// Gets the dependencies property changed handler.
        /// </summary>
        private EventHandler dependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_dependencies_PropertyDependencyChangedHandler == null)
                {
                    // Cached so that the same delegate instance is subscribed and unsubscribed.
                    _dependencies_PropertyDependencyChangedHandler = new EventHandler((sender, e) => ResetValue());
                }

                return _dependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// The value data source.
        /// </summary>
        private ICxvViewDataContainer _dataContainer;

        /// <summary>
        /// The source parameter property.
        /// </summary>
        private CxvParameterProperty _property;

        /// <summary>
        /// The value.
        /// </summary>
        private object _value;

        /// <summary>
        /// The dependencies.
        /// </summary>
        private CxvPropertyWatch _dependencies;

        /// <summary>
        /// The dependencies property changed handler.
        /// </summary>
        private EventHandler _dependencies_PropertyDependencyChangedHandler;

        /// <summary>
        /// The isentered
        /// </summary>
        private bool? _isEntered;

        #endregion

        #region IViewDataSerializable Members

        /// <summary>
        /// Create an XML element from the instance.
        /// </summary>
        /// <returns>An XML respentation of the instance.</returns>
        XElement IViewDataSerializable.WriteXElement()
        {
            List<XElement> properties = new List<XElement>();

            // Value is read once and reused; reading ValueType may read it again when no type is
            // declared.
            object value = this.Value;
            Type valueType = this.ValueType;
            bool isReadOnly = this.IsReadOnly;

            if (value != null)
            {
                // Written as ToString text in the current culture, with no type information apart
                // from the separate ValueType element.
                properties.Add(new XElement("Value", value.ToString()));
            }

            if (valueType != null)
            {
                properties.Add(new XElement("ValueType", valueType));
            }

            properties.Add(new XElement("IsReadOnly", isReadOnly));

            return new XElement(GetType().Name, properties);
        }

        #endregion

        #region IQuickValueReadable Members

        #region Properties

        /// <summary>
        /// Gets the variable prompt.
        /// </summary>
        /// <value>The variable prompt.</value>
        public string VariablePrompt
        {
            get
            {
                return _property.ToolTipText;
            }
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>The value.</value>
        public object QuickValue
        {
            get
            {
                return this.Value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Gets the quick value.
        /// </summary>
        /// <param name="canEnter">Can enter.</param>
        /// <param name="isDefaulted">Is defaulted.</param>
        /// <returns>the quick value.</returns>
        object IQuickValueReadable.GetQuickValue(out System.Nullable<bool> canEnter, out System.Nullable<bool> isDefaulted)
        {
            // Not supported
            canEnter = isDefaulted = null;
            // Both out flags are null, meaning the state is unknown, not false.
            return this.Value;
        }
        #endregion IQuickValueReadable

        #endregion IQuickValueReadable

        #region IQuickValueEditable Members

        /// <summary>
        /// Updates the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        void IQuickValueEditable.QuickUpdate(object value)
        {
            // Goes through the Value setter, so any converter is applied before the value is
            // written back to the parameter.
            this.Value = value;
        }

        #endregion
    }
}
