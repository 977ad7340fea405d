/*
 * Lets component-model code obtain a tree-node data pointer for a ZALDETIASimulation: converting
 * to IASWNodeDataPointer yields a new ZALDETIASimulationPtr, and other destinations use the
 * default TypeConverter behavior.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace BelneLia.ASWXL.ZALDETIA
{
    internal class ZALDETIASimulationTypeConverter : TypeConverter
    {
        /// <summary>
        /// Reports support for IASWNodeDataPointer whatever the value is, so a non-simulation value
        /// still reaches the base conversion.
        /// </summary>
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
                ZALDETIASimulation sim = value as ZALDETIASimulation;
                // Values that are not an ZALDETIASimulation fall through to the base, which throws for
                // this destination type.
                if (sim != null)
                    return new ZALDETIASimulationPtr(sim);
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
