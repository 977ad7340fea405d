using BelneLia.CydaRa.CxsViewModel.Internal;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Manual Variables may contain both scalar or list variables.
    /// </summary>
    public class CxvManualVariableData : CxvObservableObject
    {
        /// <summary>
        /// The value is held as object, so the setter's inequality test compares references, not
        /// contents.
        /// </summary>
        private object _value;
        private IEnumerable _ValueOptions;
        private String _units;
        private bool? _IsEntered;
        /// <summary>
        /// Held as object rather than bool, so the setter's inequality test compares references;
        /// two boxed trues count as different and still raise a change.
        /// </summary>
        private object _IsReadOnly = true;

        /// <summary>
        /// Defaults to typeof(string) until a caller sets another type; setting it raises no change
        /// notification.
        /// </summary>
        private object _valueType = typeof(string);
        private object _IsVisible = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="CxvManualVariableData"/> class.
        /// </summary>
        public CxvManualVariableData()
        {
            // IsEnabled and IsCalculated are plain auto-properties, so setting them here raises no
            // change notification.
            IsEnabled = true;
            IsCalculated = true;
            // Goes through the IsEntered setter, and since the field starts as null this raises
            // one IsEntered change during construction.
            IsEntered = false;
        }

        /// <summary>
        /// Gets or sets the value of this item.
        /// </summary>
        public object Value
        {
            get { return _value; }

            set
            {
                // Both sides are object, so this is a reference comparison; an equal boxed number
                // or a new but equal string still counts as a change.
                if (value != _value)
                {
                    // While frozen the new value is stored and the Value change notification is
                    // queued rather than raised directly.
                    if (Freeze)
                    {
                        _value = value;
                        // Can be called from non-UI thread, so jump over to UI thread
                        System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(new Action<string>(OnPropertyChanged), "Value");
                    }
                    else
                    {
                        // The value is stored before the notification so that bindings reading
                        // Value in response see the new value.
                        _value = value;
                        OnPropertyChanged("Value");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the Manual Variable's prompt.
        /// </summary>
        public string VariablePrompt { get; set; }

        public object IsReadOnly
        {
            get
            {
                return _IsReadOnly;
            }

            set
            {
                if ((value != _IsReadOnly))
                {
                    _IsReadOnly = value;
                    OnPropertyChanged("IsReadOnly");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this item is enabled.
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this item is calculated.
        /// </summary>
        public bool IsCalculated { get; set; }

        /// <summary>
        /// Gets or sets the collection of possible values.
        /// </summary>
        /// <remarks>
        /// If this value is non-null, the ListEditor is used instead of the ListValueEditor.
        /// </remarks>
        public IEnumerable ValueOptions
        {
            get { return _ValueOptions; }

            set
            {
                // A new collection that holds the same items still counts as a change; changes
                // made inside the current collection raise nothing here.
                if (!object.ReferenceEquals(value, _ValueOptions))
                {
                    _ValueOptions = value;
                    OnPropertyChanged("ValueOptions");
                }
            }
        }

        /// <summary>
        /// Gets or sets the list of possible units for this variable.
        /// </summary>
        /// <remarks>
        /// If null or empty, no units are displayed.
        /// </remarks>
        public ObservableCollection<string> UnitsOptions { get; set; }

        /// <summary>
        /// Gets or sets the selected units for this variable.
        /// </summary>
        public string Units
        {
            get { return _units; }

            set
            {
                // No equality test, so every assignment raises a Units change, even when the same
                // string is set again.
                _units = value;
                OnPropertyChanged("Units");
            }
        }

        /// <summary>
        /// Gets or sets the prompt when this item is disabled.
        /// </summary>
        /// <remarks>
        /// This value must be present when IsEnabled = false.
        /// If IsCalculated = false, this prompt is in lieu of the variable's value.
        /// If IsCalculated = true, this prompt is displayed instead of the variable's prompt.
        /// </remarks>
        public object DisabledPrompt { get; set; }

        /// <summary>
        /// Gets or sets the lower limit for interactive editors, if present.
        /// </summary>
        public object LowerLimit { get; set; }

        /// <summary>
        /// Gets or sets the upper limit for interactive editors, if present.
        /// </summary>
        public object UpperLimit { get; set; }

        /// <summary>
        /// Gets the expected type of the value of this item.
        /// </summary>
        public object ValueType
        {
            get { return _valueType; }

            set { _valueType = value; }
        }

        /// <summary>
        /// Gets or sets a data container for dimension information.
        /// </summary>
        public object Dimension { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this item is visible.
        /// </summary>
        public object IsVisible
        {
            get { return _IsVisible; }

            set
            {
                // Reference comparison on boxed values, as for IsReadOnly.
                if ((value != _IsVisible))
                {
                    _IsVisible = value;
                    OnPropertyChanged("IsVisible");
                }
            }
        }

        /// <summary>
        /// Usage Gets or sets the is entered.
        /// </summary>
        ///
        /// <value>
        /// True if this object is entered, false if not.
        /// </value>
        public bool? IsEntered
        {
            get { return _IsEntered; }

            set
            {
                // Nullable comparison treats null as distinct from false, so moving from null to
                // false raises a change.
                if (value != _IsEntered)
                {
                    _IsEntered = value;
                    OnPropertyChanged("IsEntered");
                }
            }
        }

        /// <summary>
        /// Gets or sets the freeze.
        /// </summary>
        /// <remarks>
        /// Update PropertyChanged events on the GUI thread rather than the SubTree managed thread.</remarks>
        public bool Freeze { get; set; }

        /// <summary>
        /// Gets or sets the full path to this BelneLia.CydaRa.Item e.g. "Block1.Results.CompoundId".
        /// </summary>
        ///
        /// <value>
        /// The full path of the item.
        /// </value>
        public string Path { get; set; }

        /// <summary>
        /// Gets or sets parameter substituted IntegratorElement.ItemMoniker.
        /// </summary>
        ///
        /// <value>
        /// The cxs item moniker.
        /// </value>
        public string CxsItemMoniker { get; set; }

        /// <summary>
        /// Gets or sets a collection of parameter substituted IntegratorElement.ItemMoniker.
        /// </summary>
        ///
        /// <value>
        /// A collection of cxs item monikers.
        /// </value>
        public Collection<string> CxsItemMonikerCollection { get; set; }
    }
}
