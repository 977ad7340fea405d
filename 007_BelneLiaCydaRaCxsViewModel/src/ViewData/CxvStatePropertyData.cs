/*
 * Supplies enabled, visible and disabled-prompt state for view properties from the conditions on
 * their CxvStatePropertyBase. IsEnabled and IsVisible evaluate the enable and visibility
 * conditions through GetPropertyWatchedValue, which hands a watch to the evaluators so that the
 * data they depend on can be tracked. DisabledPrompt reads the tabstate and description of the
 * enable condition's data path, or of each sub-condition's path, through a provider watch. That
 * watch is rebuilt on every read and raises a DisabledPrompt change when its values change.
 * CxvEnablePromptPropertyData returns the description whenever the enable condition has a data
 * path, without checking its state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using BelneLia.CydaRa.CxsViewModel.Internal;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    /// <summary>
    ///   Provides behavior for view properties that have IsEnabled/IsVisible/DisabledPrompt/VariablePrompt + logical conditions.
    /// </summary>
    public abstract class CxvStatePropertyData : CxvPropertyData, IStateData
    {
        /// <summary>
        /// Typed copy of the property given to the base, kept so the state members can be reached
        /// without casting.
        /// </summary>
        private readonly CxvStatePropertyBase _stateProperty;

        /// <summary>
        /// Explicit override set through IsEnabled; while it is non-null, it is returned instead of
        /// evaluating the condition.
        /// </summary>
        private bool? _IsEnabled;

        /// <summary>
        ///   Gets a value indicating whether this <see cref="CxvStatePropertyData" /> is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if enabled; otherwise, <c>false</c>.
        /// </value>
        public bool? IsEnabled
        {
            get
            {
                if (_IsEnabled != null)
                {
                    return _IsEnabled;
                }
                // A result that is not a bool comes back as null because of the as cast.
                return GetPropertyWatchedValue("IsEnabled", GetIsEnabledValue) as bool?;
            }
            set
            {
                // Setting raises no change notification; assigning null restores evaluation of the
                // condition.
                _IsEnabled = value;
            }
        }

        /// <summary>
        ///   Gets a value indicating whether this <see cref="CxvStatePropertyData" /> is visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if visible; otherwise, <c>false</c>.
        /// </value>
        public bool? IsVisible
        {
            get { return GetPropertyWatchedValue("IsVisible", GetIsVisibleValue) as bool?; }
        }

        /// <summary>
        /// _disabledPrompt keeps the last description read; _disabledValue is the single provider
        /// watch behind DisabledPrompt, and it is replaced on each read.
        /// </summary>
        private string _disabledPrompt;
        private ICxsDataWatch _disabledValue;

        /// <summary>
        ///   Gets the disabled prompt.
        /// </summary>
        /// <value>
        ///   The disabled prompt.
        /// </value>
        public virtual string DisabledPrompt
        {
            [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Double.TryParse(System.String,System.Globalization.NumberStyles,System.IFormatProvider,System.Double@)", Justification = "As we just need to determine if Double")]
            get
            {
                // An explicit prompt takes precedence over anything read from data.
                if (_stateProperty.DisabledPrompt != null)
                {
                    return _stateProperty.DisabledPrompt;
                }
                if (_stateProperty.IsEnabledCondition != null)
                {
                    if (!string.IsNullOrEmpty(_stateProperty.IsEnabledCondition.DataPath))
                    {
                        // Read once through the data-attribute watch and cached; the value is
                        // overwritten below whenever the provider watch can be built.
                        if (_disabledPrompt == null)
                        {
                            _disabledPrompt = CxvInternalHelpers.ValueToStringRemoveXml(GetDataAttributeValue("DisabledPrompt", _stateProperty.IsEnabledCondition.DataPath, "description"));
                        }
                        var enabled = true;
                        // The previous watch is detached and unloaded before a new one is created,
                        // so each read leaves one live watch with one handler.
                        if (_disabledValue != null)
                        {
                            _disabledValue.ValuesChanged -= _disabledValue_ValuesChanged;
                            _disabledValue.Unload();
                            _disabledValue = null;
                        }
                        if (DataContainer != null && DataContainer.ResolvedCxsProvider != null)
                        {
                            var expandedDataPath = DataContainer.ExpandDataPath(_stateProperty.IsEnabledCondition.DataPath);
                            if (!string.IsNullOrEmpty(expandedDataPath))
                            {
                                _disabledValue = DataContainer.ResolvedCxsProvider.CreateWatch();
                                _disabledValue.AddWatch(expandedDataPath, "tabstate", "complete");
                                _disabledValue.AddWatch(expandedDataPath, "description");
                                // A tabstate that does not convert to a bool counts as enabled.
                                // The prompt is returned only when the state is false, so a
                                // missing tabstate yields null.
                                enabled = CxsConverter.ValueToBoolean(_disabledValue.Values[0]).GetValueOrDefault(true);
                                _disabledPrompt = CxsConverter.ValueToString(_disabledValue.Values[1]);
                                _disabledValue.ValuesChanged += _disabledValue_ValuesChanged;
                            }
                        }
                        if (!enabled)
                        {
                            return _disabledPrompt;
                        }
                    }
                    else if (_stateProperty.IsEnabledCondition.SubConditions != null)
                    {
                        if (_disabledValue != null)
                        {
                            _disabledValue.ValuesChanged -= _disabledValue_ValuesChanged;
                            _disabledValue.Unload();
                            _disabledValue = null;
                        }
                        if (DataContainer != null && DataContainer.ResolvedCxsProvider != null)
                        {
                            // Without a provider no watch is created, and the loop below then
                            // treats every sub-condition that has a path as enabled.
                            _disabledValue = DataContainer.ResolvedCxsProvider.CreateWatch();
                            _disabledValue.ValuesChanged += _disabledValue_ValuesChanged;
                        }
                        // Each sub-condition that adds a watch pair takes the next two slots;
                        // skipped entries with an empty path take none.
                        var slot = 0;
                        // Sub-conditions are checked in order, and the first disabled one with a
                        // non-empty description supplies the prompt.
                        for (var i = 0; i < _stateProperty.IsEnabledCondition.SubConditions.Count; i++)
                        {
                            var condition = _stateProperty.IsEnabledCondition.SubConditions[i];
                            if (!string.IsNullOrEmpty(condition.DataPath))
                            {
                                var enabled = true;
                                if (DataContainer != null && DataContainer.ResolvedCxsProvider != null)
                                {
                                    var expandedDataPath = DataContainer.ExpandDataPath(condition.DataPath);
                                    if (!string.IsNullOrEmpty(expandedDataPath))
                                    {
                                        _disabledValue.AddWatch(expandedDataPath, "tabstate", "complete");
                                        _disabledValue.AddWatch(expandedDataPath, "description");
                                        // For example, the second watched sub-condition uses Values[2]
                                        // for its flag and Values[3] for its description.
                                        enabled = CxsConverter.ValueToBoolean(_disabledValue.Values[slot]).GetValueOrDefault(true);
                                        _disabledPrompt = CxsConverter.ValueToString(_disabledValue.Values[slot + 1]);
                                        slot += 2;
                                    }
                                }
                                if (!enabled && !string.IsNullOrEmpty(_disabledPrompt))
                                {
                                    return _disabledPrompt;
                                }
                            }
                        }
                    }
                }
                // Null covers an enabled state, a missing condition, and disabled sub-conditions
                // that have no description.
                return null;
            }
        }

        /// <summary>
        /// Raises a DisabledPrompt change, and any later read of DisabledPrompt builds a new watch.
        /// </summary>
        private void _disabledValue_ValuesChanged(object sender, EventArgs e)
        {
            OnPropertyChanged("DisabledPrompt");
        }

        /// <summary>
        ///   Gets the variable prompt.
        /// </summary>
        /// <value>
        ///   The variable prompt.
        /// </value>
        public virtual string VariablePrompt
        {
            // The base returns an empty string; derived types may override it.
            get { return string.Empty; }
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref="CxvStatePropertyData" /> class.
        /// </summary>
        /// <param name="dataContainer">The data container.</param>
        /// <param name="property">The view property.</param>
        protected CxvStatePropertyData(ICxvViewDataContainer dataContainer, CxvStatePropertyBase property)
            : base(dataContainer, property)
        {
            _stateProperty = property;
        }

        /// <summary>
        /// Wraps the optional enable condition in a collection and AND-evaluates it against the
        /// container, with watcher passed in to record its data dependencies.
        /// </summary>
        private object GetIsEnabledValue(CxvPropertyWatch watcher)
        {
            var testsCollection = new CxvLogicalTestCollection();
            if (_stateProperty.IsEnabledCondition != null)
            {
                testsCollection.Add(_stateProperty.IsEnabledCondition);
            }

            return testsCollection.EvaluateConditions(CxvLogicalOperator.And, DataContainer, watcher);
        }

        /// <summary>
        /// Same pattern as GetIsEnabledValue, applied to the visibility condition.
        /// </summary>
        private object GetIsVisibleValue(CxvPropertyWatch watcher)
        {
            var testsCollection = new CxvLogicalTestCollection();
            if (_stateProperty.IsVisibleCondition != null)
            {
                testsCollection.Add(_stateProperty.IsVisibleCondition);
            }
            return testsCollection.EvaluateConditions(CxvLogicalOperator.And, DataContainer, watcher);
        }
    }

    /// <summary>
    ///   Provides behavior for view properties which rely on an enabled/disabled prompt.
    /// </summary>
    public abstract class CxvEnablePromptPropertyData : CxvStatePropertyData
    {
        /// <summary>
        /// Same object as the base's private _stateProperty, kept here because that field is not
        /// accessible from this class.
        /// </summary>
        private readonly CxvStatePropertyBase _property;

        /// <summary>
        ///   Gets the disabled prompt.
        /// </summary>
        /// <value>
        ///   The disabled prompt.
        /// </value>
        public override string DisabledPrompt
        {
            get
            {
                if (_property.DisabledPrompt != null)
                {
                    return _property.DisabledPrompt;
                }

                // Unlike the base, the description is returned whenever a data path is set,
                // whatever the tabstate.
                if (_property.IsEnabledCondition != null && !string.IsNullOrEmpty(_property.IsEnabledCondition.DataPath))
                {
                    return CxvInternalHelpers.ValueToStringRemoveXml(GetDataAttributeValue("DisabledPrompt", _property.IsEnabledCondition.DataPath, "description"));
                }

                // Only the sub-condition case reaches the base; it checks the two cases above
                // again, finds neither applies, and moves on to the sub-conditions.
                return base.DisabledPrompt;
            }
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref="CxvEnablePromptPropertyData" /> class.
        /// </summary>
        /// <param name="dataContainer">The data container.</param>
        /// <param name="property">The property description.</param>
        protected CxvEnablePromptPropertyData(ICxvViewDataContainer dataContainer, CxvStatePropertyBase property)
            : base(dataContainer, property)
        {
            _property = property;
        }
    }
}
