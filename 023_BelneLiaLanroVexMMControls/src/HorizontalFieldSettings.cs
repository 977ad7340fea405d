/*
 * Declares two attached properties, GroupingRowsCount (int) and IsFontWeightBold (bool), that can
 * be set on any DependencyObject. Their static accessors throw ArgumentNullException for a null
 * target before reading or writing. The inversion table reads the bold flag from each row's field
 * when it styles cells, and binds the row count one-way from the field onto each row.
 */
using System;
using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    public class HorizontalFieldSettings : DependencyObject
    {
        public static readonly DependencyProperty GroupingRowsCountProperty = DependencyProperty.RegisterAttached("GroupingRowsCount",
            typeof(int),
            typeof(HorizontalFieldSettings));

        public static void SetGroupingRowsCount(DependencyObject target, int value)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            target.SetValue(GroupingRowsCountProperty, value);
        }

        public static int GetGroupingRowsCount(DependencyObject target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            // The property is registered without metadata, so an unset target returns 0 here and
            // false for the bold flag, and the unboxing casts do not fail.
            return (int)target.GetValue(GroupingRowsCountProperty);
        }

        public static readonly DependencyProperty IsFontWeightBoldProperty = DependencyProperty.RegisterAttached("IsFontWeightBold",
            typeof(bool),
            typeof(HorizontalFieldSettings));

        public static void SetIsFontWeightBold(DependencyObject target, bool value)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            target.SetValue(IsFontWeightBoldProperty, value);
        }

        public static bool GetIsFontWeightBold(DependencyObject target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            return (bool)target.GetValue(IsFontWeightBoldProperty);
        }
    }
}
