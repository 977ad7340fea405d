/*
 * A boolean grid cell that holds true, false or, optionally, null. IsThreeState decides whether
 * null is allowed. That choice drives DefaultValue, which is false for two states and null for
 * three. It is also the value that parsing falls back to, and it decides whether the combo box
 * offers two items or three. The static constructor gives every instance a starting Value of false
 * and centred content, whatever IsThreeState is.
 */
using System.Collections.Generic;
using System.Windows;

namespace BelneLia.Engineering.GridControls
{
    public sealed class DataCellBoolean : DataCell<bool?>
    {
        #region Dependency Properties

        /// <summary>
        /// Reprezintă proprietatea de dependență pentru <see cref="IsThreeState"/>.
        /// </summary>
        public static readonly DependencyProperty IsThreeStateProperty =
             DependencyProperty.Register(nameof(IsThreeState), typeof(bool), typeof(DataCellBoolean), new PropertyMetadata(false));

        #endregion //Dependency Properties

        #region Properties

        /// <summary>
        /// Obţine sau setează o valoare ce indică dacă o celulă suportă stările true, false si null.
        /// <value>true, dacă celula suportă si valori null, false în caz contrat.</value>
        /// </summary>
        public bool IsThreeState
        {
            get { return (bool)GetValue(IsThreeStateProperty); }
            set { SetValue(IsThreeStateProperty, value); }
        }

        protected override bool? DefaultValue
        {
            get
            {
                // In two-state mode a blank or unreadable entry must still become a real boolean,
                // so false is returned; only three-state mode may fall back to null.
                if (!this.IsThreeState)
                    return false;
                return null;
            }
        }

        #endregion //Properties

        #region Constructors

        static DataCellBoolean()
        {
            // This sets the starting value only; DefaultValue is consulted when text is parsed,
            // not at construction.
            DataCell<bool?>.ValueProperty.OverrideMetadata(typeof(DataCellBoolean), new PropertyMetadata(false));
            DataCell<bool?>.ContentHorizontalAlignmentProperty.OverrideMetadata(typeof(DataCellBoolean), new PropertyMetadata(HorizontalAlignment.Center));
        }

        public DataCellBoolean()
        {
        }

        public DataCellBoolean(bool? value)
            : base(value)
        {
        }

        public DataCellBoolean(bool value, CellUIType uiType)
            : base(value, uiType)
        {
        }

        #endregion //Constructors

        #region Base Overrides

        protected override bool CanParseInternal(string value)
        {
            // Blank text is accepted because ParseInternal turns it into DefaultValue instead of
            // rejecting it.
            if (string.IsNullOrWhiteSpace(value))
                return true;

            bool boolValue;
            // bool.TryParse accepts "true" or "false" in any casing, with surrounding spaces; "1",
            // "0" or "yes" are rejected here.
            return bool.TryParse(value, out boolValue);
        }

        protected override void ParseInternal(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                this.Value = this.DefaultValue;
                return;
            }

            bool boolValue;
            if (bool.TryParse(value, out boolValue))
            {
                this.Value = boolValue;
                return;
            }

            // Text that is neither blank nor a boolean still yields a defined value: false in
            // two-state mode, null in three-state mode.
            this.Value = this.DefaultValue;
        }

        public override void EnsureItemsSource()
        {
            // The list is built only for a combo-box cell whose items are not loaded yet; every
            // other case goes to the base. For example, IsThreeState false gives [true, false],
            // and true adds null as a third choice.
            if (this.UIType == CellUIType.ComboBox && !this.IsItemsSourceLoaded)
            {
                if (this.IsThreeState)
                    this.ItemsSource = new List<bool?>()
                    {
                        true,
                        false,
                        null
                    };
                else
                    this.ItemsSource = new List<bool?>()
                    {
                        true,
                        false
                    };
            }
            else
                base.EnsureItemsSource();
        }

        #endregion //Base Overrides
    }
}
