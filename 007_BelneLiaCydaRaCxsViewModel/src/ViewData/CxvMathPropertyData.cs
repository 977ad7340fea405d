using System;
using System.Xml.Linq;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.Internal;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    /// <summary>
    /// A property item whose value can be a math expression.
    /// </summary>
    public class CxvMathPropertyData : CxvPropertyData, IViewDataSerializable
    {
        /// <summary>   Values that represent nullable doubles. </summary>
        private double? _value;

        /// <summary>   The dependencies. </summary>
        private CxvPropertyWatch _dependencies;

        /// <summary>   The data container. </summary>
        private readonly ICxvViewDataContainer _dataContainer;

        /// <summary>   The cxv property. </summary>
        private readonly CxvMathProperty _cxvProperty;

        /// <summary>   Gets the value. </summary>
        ///
        /// <returns>   The value of the property. </returns>
        public double Value
        {
            get
            {
                // A null cache means the value has never been evaluated or was reset by a
                // dependency change; evaluating refills it and records what it depends on.
                if (_value == null)
                {
                    Evaluate();
                }

                if (_value != null)
                {
                    return _value.Value;
                }

                // Not reached through Evaluate, which always assigns a non-null double; it only
                // guards the nullable read.
                return 0;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CxvMathPropertyData"/> class.
        /// </summary>
        /// <param name="dataContainer">The source data container.</param>
        public CxvMathPropertyData(ICxvViewDataContainer dataContainer, CxvMathProperty cxvProperty)
            : base(dataContainer, cxvProperty)
        {
            if (dataContainer == null)
            {
                // Both arguments have already been passed to the base constructor by this point,
                // so these checks run after base construction.
                throw new ArgumentNullException("dataContainer");
            }

            if (cxvProperty == null)
            {
                throw new ArgumentNullException("cxvProperty");
            }

            _dataContainer = dataContainer;
            _cxvProperty = cxvProperty;
        }

        /// <summary>   Evaluates this object. </summary>
        private void Evaluate()
        {
            CxvPropertyWatch dependencies = new CxvPropertyWatch();
            // The watch collects every property read while resolving the operand, so a later
            // change to any of them clears the cached value.
            _value = ResolveValue(_cxvProperty.Operand, dependencies);
            UpdateDependencies(dependencies);
        }

        /// <summary>   Resolve value. </summary>
        ///
        /// <param name="cxvMathOperand">       The cxv mathematics operand. </param>
        /// <param name="dependencies">     The dependencies. </param>
        ///
        /// <returns>   The resolved value. </returns>
        private double ResolveValue(CxvMathOperand cxvMathOperand, CxvPropertyWatch dependencies)
        {
            if (cxvMathOperand == null)
            {
                // A property with no operand evaluates to 0, and that 0 is cached like any other
                // result.
                return 0;
            }

            return cxvMathOperand.ResolveValue(_dataContainer, dependencies);
        }

        /// <summary>   Updates the dependencies. </summary>
        ///
        /// <param name="dependencies">     The dependencies. </param>
        private void UpdateDependencies(CxvPropertyWatch dependencies)
        {
            if (_dependencies != null)
            {
                // The old watch is unhooked first so that a change in an earlier dependency no
                // longer resets this value.
                _dependencies.PropertyDependencyChanged -= dependencies_PropertyDependencyChangedHandler;
            }

            if (dependencies != null)
            {
                _dependencies = dependencies;
                _dependencies.PropertyDependencyChanged += dependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>   Gets the dependencies property changed handler. </summary>
        private EventHandler dependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_dependencies_PropertyDependencyChangedHandler == null)
                {
                    // Cached so that the same delegate instance is added and removed; a new lambda
                    // on each call would never match, and -= would leave the old subscription in
                    // place.
                    _dependencies_PropertyDependencyChangedHandler = new EventHandler((sender, e) => ResetValue());
                }

                return _dependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>   Resets the value. </summary>
        private void ResetValue()
        {
            // Only the cache is cleared and a notification raised; reevaluation waits until a
            // binding reads Value again.
            _value = null;
            OnPropertyChanged("Value");
        }

        /// <summary>   The dependencies property changed handler. </summary>
        private EventHandler _dependencies_PropertyDependencyChangedHandler;

        #region IViewDataSerializable Members

        /// <summary>
        /// Create an XML element from the instance.
        /// </summary>
        /// <returns>
        /// An XML respentation of the instance.
        /// </returns>
        XElement IViewDataSerializable.WriteXElement()
        {
            XElement stateElement = new XElement(
                GetType().Name,
                new XElement("Value", Value));

            return stateElement;
        }

        #endregion
    }
}
