#region Namespaces

using System;
using System.Windows;
using System.Xml.Linq;

using BelneLia.CydaRa.CxsViewModel.Internal;

#endregion

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    /// <summary>
    /// Provides data value and metadata for a view element property.
    /// </summary>
    public class CxvLogicalPropertyData : CxvPropertyData, IViewDataSerializable
    {
        private EventHandler _dependencies_PropertyDependencyChangedHandler;

        private Nullable<bool>  _value;
        private CxvPropertyWatch _dependencies;
        private ICxvViewDataContainer _dataContainer;
        private CxvLogicalTestCollection _tests;
        private CxvLogicalOperator _unionOperator;

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="T:CxvLogicalPropertyData"/> class.
        /// </summary>
        /// <param name="dataContainer">The data container.</param>
        /// <param name="property">The property.</param>
        /// <param name="tests">The tests.</param>
        /// <param name="unionOperator">The union operator.</param>
        public CxvLogicalPropertyData(ICxvViewDataContainer dataContainer, CxvPropertyBase property,
            CxvLogicalTestCollection tests, CxvLogicalOperator unionOperator)
            : base(dataContainer, property)
        {
            this._dataContainer = dataContainer;
            this._tests = tests;
            this._unionOperator = unionOperator;
        }

        #endregion

        #region Public data properties

        /// <summary>
        /// The Boolean value calculated by resolving and evaluating the logical tests.
        /// </summary>
        public bool Value
        {
            get
            {
                // The value is evaluated lazily and cached until a dependency changes. A null
                // evaluation result reads as false.
                if (!_value.HasValue)
                {
                    this.Evaluate();
                }

                return (_value.HasValue && _value.Value);
            }
        }

        /// <summary>
        /// The visibility value calculated by resolving and evaluating the logical tests.
        /// </summary>
        public Visibility ValueAsVisibility
        {
            get
            {
                return (Value ? Visibility.Visible : Visibility.Collapsed);
            }
        }

        #endregion

        #region Internal data access

        /// <summary>
        /// Evaluate the resolved local logical tests and set the local data value.
        /// </summary>
        private void Evaluate()
        {
            CxvPropertyWatch watch = new CxvPropertyWatch();
            // Evaluation records, in the watch, every item property it read. Those become the
            // dependencies that reset this value.
            _value = _tests.EvaluateConditions(_unionOperator, _dataContainer, watch);
            this.UpdateDependencies(watch);
        }

        /// <summary>
        /// Reset the current value and trigger notifications.
        /// </summary>
        private void ResetValue()
        {
            this._value = null;

            // Only the cache is cleared here. Re-evaluation happens when a binding re-reads Value
            // after these notifications.
            this.OnPropertyChanged("Value");
            this.OnPropertyChanged("ValueAsVisibility");
        }

        /// <summary>
        /// Updates the dependent properties.
        /// </summary>
        /// <param name="dep">The set of dependent item property values used in the evaluation.</param>
        private void UpdateDependencies(CxvPropertyWatch dep)
        {
            if (_dependencies != null)
            {
                // The cached handler instance is reused, so -= reliably detaches the subscription
                // from the previous evaluation.
                _dependencies.PropertyDependencyChanged -= this.dependencies_PropertyDependencyChangedHandler;
            }

            // If no dependencies were read, the old subscription stays detached and the cached
            // value never resets.
            if (dep == null || dep.IsEmpty)
            {
                return;
            }

            _dependencies = dep;
            _dependencies.PropertyDependencyChanged += this.dependencies_PropertyDependencyChangedHandler;
        }

        private EventHandler dependencies_PropertyDependencyChangedHandler
        {
            get
            {
                return this._dependencies_PropertyDependencyChangedHandler ??
                       (this._dependencies_PropertyDependencyChangedHandler =
                           new EventHandler(
                               delegate(object sender, EventArgs e)
                               {
                                   this.ResetValue();
                               }));
            }
        }

        #endregion

        #region IViewDataSerializable Members

        /// <summary>
        /// Writes the value and local data as child nodes of its node element.
        /// </summary>
        /// <returns>
        /// The filled-in node element.
        /// </returns>
        XElement IViewDataSerializable.WriteXElement()
        {
            return new XElement(this.GetType().Name,
                new XElement("Value", Value),
                new XElement("ValueAsVisibility", ValueAsVisibility)
            );
        }

        #endregion
    }
}
