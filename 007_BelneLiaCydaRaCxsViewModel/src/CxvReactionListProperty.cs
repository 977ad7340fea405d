/*
 * Describes a reaction-list property for view models: it stores a data path, a filter data path, a
 * reaction type, an optional read-only flag and a selected-item binding. When its value is
 * requested it returns a new CxvReactionListPropertyData built from the data container and this
 * object.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Markup;

namespace BelneLia.CydaRa.CxsViewModel
{
    [ContentProperty("Items")]
    public class CxvReactionListProperty : CxvPropertyBase
    {
        /// <summary>
        /// Only three distinct values exist: Forward is 0, Equilibrium 1, Varible 2. Every other
        /// member is an alias, so a switch or comparison can't tell Kinetic from Forward, and
        /// ToString on an aliased value may return any name that shares it.
        /// </summary>
        public enum eReactionType
        {
            Forward,
            Equilibrium,
            Varible,
            // Names the reaction forms' view models use.
            Kinetic = Forward,
            Reaction = Forward,
            eRxtypeREA = Forward,
            Combo = Forward,
            Last_Is_Power = Forward,
            Type3 = Varible,
        }

        private string _dataPath;
        private string _filterDataPath;
        private eReactionType _erxnType;

        [DefaultValue(null)]
        public string DataPath
        {
            get => _dataPath;
            set => _dataPath = value;
        }

        [DefaultValue(null)]
        public string FilterDataPath
        {
            get => _filterDataPath;
            set => _filterDataPath = value;
        }

        [DefaultValue(eReactionType.Forward)]
        public eReactionType ReactionType
        {
            get => _erxnType;
            set => _erxnType = value;
        }

        [DefaultValue(null)]
        public bool? IsReadOnly { get; set; }

        [DefaultValue(null)]
        public string SelectedItemBinding { get; set; }

        /// <summary>
        /// The dependencies argument is not used, and each call builds a fresh data object.
        /// </summary>
        protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer,
            CxvPropertyWatch dependencies)
        {
            return new ViewData.CxvReactionListPropertyData(dataContainer, this);
        }
    }
}
