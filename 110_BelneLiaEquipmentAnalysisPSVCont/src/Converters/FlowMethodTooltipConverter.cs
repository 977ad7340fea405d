/*
 * Picks a localized tooltip string from FormResource for an integer flow-calculation code. The
 * code is matched against the Required, EnteredRatedArea and Manual members of FlowCalc, and every
 * other input gives null; conversion is one-way.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using SizingEngine.DataModel.Constants;
using System;
using System.Globalization;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.PSVControlResources.Converters
{
    [ValueConversion(typeof(int), typeof(string))]
    public class FlowMethodTooltipConverter : IValueConverter
    {
       
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The as-cast gives null for a null or non-int value, so such input returns null.
            var intValue = value as int?;
            if (!intValue.HasValue)
            {
                return null;
            }
            // Each case compares against the FlowCalc member cast to int; any other code falls to
            // default and returns null.
            switch (intValue)
            {
                case (int)FlowCalc.Required:
                    return FormResource.FlowMethodTip_Required;
                case (int)FlowCalc.EnteredRatedArea:
                    return FormResource.FlowMethodTip_RatedArea;
                case (int)FlowCalc.Manual:
                    return FormResource.FlowMethodTip_Manual;
                default:
                    return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Throws, so this converter can only be used in one-way bindings.
            throw new NotImplementedException();
        }
    }
}
