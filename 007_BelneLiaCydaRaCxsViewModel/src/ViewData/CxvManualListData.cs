using BelneLia.CydaRa.CxsViewModel.Internal;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Manual Variables may contain both scalar or list variables.
    /// </summary>
    public class CxvManualListData : CxvObservableObject
    {
        /// <summary>
        /// Starts as an empty collection, not null, so a Value that has never been set can be bound
        /// and added to.
        /// </summary>
        private ObservableCollection<string> _value = new ObservableCollection<string>();

        /// <summary>
        /// Initializes a new instance of the <see cref="CxvManualListData"/> class.
        /// </summary>
        public CxvManualListData()
        {
            // IsReadOnly is an auto-property here, unlike in the scalar variable data, so this and
            // later assignments raise no change notification.
            IsReadOnly = true;
            IsEnabled = true;
            IsCalculated = true;
        }

        /// <summary>
        /// Gets or sets the value of this item.
        /// </summary>
        public ObservableCollection<string> Value
        {
            get { return _value; }

            set
            {
                // Only a new collection instance raises Value; adding or removing items is
                // reported by the collection itself.
                if (!object.ReferenceEquals(value, _value))
                {
                    _value = value;
                    OnPropertyChanged("Value");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Manual Variable's prompt.
        /// </summary>
        public string VariablePrompt { get; set; }

        /// <summary>
        /// Gets or sets  a value indicating whether the user can edit the list.
        /// </summary>
        public object IsReadOnly { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this item is enabled.
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this item is entered.
        /// </summary>
        public bool IsEntered { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this item is calculated.
        /// </summary>
        public bool IsCalculated { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this item can be reordered.
        /// </summary>
        public bool CanReorder { get; set; }

        /// <summary>
        /// Gets or sets a collection of options (ids), if different from those in an edit field definition.
        /// </summary>
        public ReadOnlyObservableCollection<string> Options { get; set; }

        /// <summary>
        /// Gets or sets an optional dictionary of prompts for items in the <see cref="Options"/> collection.
        /// </summary>
        public Dictionary<string, string> OptionPrompts { get; set; }
    }
}
