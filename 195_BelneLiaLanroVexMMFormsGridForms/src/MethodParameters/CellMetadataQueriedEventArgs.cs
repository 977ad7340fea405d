using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.MMForms.GridForms.MethodParameters
{
    /// <summary>
    /// CellMetadataQueried event arguments which will be used by cell metadata to supply cell information.
    /// </summary>
    public class CellMetadataQueriedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the applicable values on the bound cell.
        /// </summary>
        public IList<TdValueItem> Values { get; private set; }

        /// <summary>
        /// Gets or sets the current value on the bound cell.
        /// </summary>
        public TdValueItem SelectedValue { get; set; }

        public CellMetadataQueriedEventArgs()
        {
            // Values starts empty rather than null, so readers can enumerate it without a check.
            Values = new List<TdValueItem>();
        }

        /// <summary>
        /// Appends the valid value specification to the combo edit.
        /// </summary>
        /// <param name="values">The item enumeration to be added to the combo edit item source</param>
        public void AddRange(IEnumerable<TdValueItem> values)
        {
            // A null sequence is ignored instead of throwing.
            if (values != null)
            {
                foreach (TdValueItem oneValue in values)
                {
                    Values.Add(oneValue);
                }
            }
        }

        /// <summary>
        /// Sets the current value on the bound cell.
        /// </summary>
        /// <remarks>
        /// If no value found or invalid string supplied by user, it sets the value to null.
        /// </remarks>
        public void UpdateSelectedValue(string value)
        {
            // Matching ignores case under the current culture; with no match, or a null value,
            // SelectedValue becomes null.
            SelectedValue = Values.FirstOrDefault(
                    x => string.Equals(x.Value, value, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Sets the current value on the bound cell.
        /// </summary>
        /// <remarks>
        /// If no value found or invalid double value supplied by user, it sets the value to null.
        /// </remarks>
        public void UpdateSelectedValue(double? value)
        {
            if (!value.HasValue)
            {
                SelectedValue = null;
                return;
            }

            // Both sides compare as double?, so an item whose text does not parse gives null and
            // never matches a given value. Exact equality is used: "1.0" and "1" both match 1, but
            // nearby rounded values do not.
            SelectedValue = Values.FirstOrDefault(
                x => TdpcGridHelpers.ExtractDoubleValue(x.Value) == value);
        }

    }
}
