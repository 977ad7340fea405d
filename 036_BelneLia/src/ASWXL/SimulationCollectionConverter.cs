using System;
using System.ComponentModel;
using System.Globalization;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// Gives the tree of the variable browser a node pointer for a collection of simulations.
    /// </summary>
    internal class SimulationCollectionConverter : TypeConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(IASWNodeDataPointer))
                return true;

            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(IASWNodeDataPointer))
            {
                SimulationCollection col = value as SimulationCollection;
                if (col != null)
                    return new SimulationCollectionPtr(col);
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
