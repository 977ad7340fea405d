// Stand-in for Infragistics.Windows.Editors.ValueConstraint's range: MinInclusive and MaxInclusive bound a value,
// and Validate checks a value against them once it converts to the target type.
using System;
using System.Globalization;

namespace Infragistics.Windows.Editors
{
    public partial class ValueConstraint
    {
        /// <summary>The lowest value allowed; null means no lower bound.</summary>
        public object MinInclusive { get; set; }

        /// <summary>The highest value allowed; null means no upper bound.</summary>
        public object MaxInclusive { get; set; }

        /// <summary>True when value converts to targetType and lies within MinInclusive..MaxInclusive.</summary>
        public bool Validate(object value, Type targetType)
        {
            object converted;
            try
            {
                converted = Convert.ChangeType(value, targetType, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return false;
            }
            if (converted is string text)
                return IsValid(text);
            var comparable = converted as IComparable;
            if (comparable == null)
                return true;
            if (MinInclusive != null && comparable.CompareTo(Convert.ChangeType(MinInclusive, targetType, CultureInfo.InvariantCulture)) < 0)
                return false;
            if (MaxInclusive != null && comparable.CompareTo(Convert.ChangeType(MaxInclusive, targetType, CultureInfo.InvariantCulture)) > 0)
                return false;
            return true;
        }
    }
}
