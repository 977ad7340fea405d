/*
 * Value converter that builds a grid header from the localized receiver label, a space and the
 * bound value; converting back is not supported.
 */
using BelneLia.LanroVex.Localization;
using System;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    class AdsReceiverIdConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // For a value of 3 this gives the label, a space, then 3; a null value formats as
            // empty text, leaving the label with a trailing space.
            return string.Format("{0} {1}", TormedorResources.MMBatchSep_Results_DistReceivers_GridHeader_Receiver, value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
