/*
 * Hosts a tab page for correlation settings that sets its view model type when constructed. It
 * exposes two boolean dependency properties that mirror whether keyboard focus lies within two
 * child elements, and focus-change handlers keep them updated. A separate multi-value converter
 * turns four bound values into a Visibility. It shows an element only when the third value is not
 * true, the first is null or empty and the fourth is not "0".
 */
using System;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows.Data;
using System.Windows.Markup;
using System.Globalization;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [ProgId("MMRadfrac.MMRadfrac_PakRat_Correl")]
    public partial class MMRadfrac_PakRat_Correl : MMTabPage
    {
        public MMRadfrac_PakRat_Correl()
        {
            base.ViewModelType = typeof(MMRadfrac_PakRat_Correl_ViewModel);
            InitializeComponent();
        }

        /// <summary>
        /// Defaults to false; the focus handler below sets it to true while focus is inside and
        /// back to false when focus leaves, so bindings can follow it.
        /// </summary>
        public static readonly DependencyProperty IsCLFocusedProperty = DependencyProperty.Register(
            "IsCLFocused",
            typeof(bool),
            typeof(MMRadfrac_PakRat_Correl),
            new UIPropertyMetadata(false));

        public static readonly DependencyProperty IsCVFocusedProperty = DependencyProperty.Register(
            "IsCVFocused",
            typeof(bool),
            typeof(MMRadfrac_PakRat_Correl),
            new UIPropertyMetadata(false));
     
        /// <summary>
        /// For this event e.NewValue holds the new IsKeyboardFocusWithin state, which is a bool, so
        /// the cast holds.
        /// </summary>
        private void cl_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            IsCLFocused = (bool)e.NewValue;
        }

        private void lbtuCV_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            IsCVFocused = (bool)e.NewValue;
        }

        public bool IsCLFocused
        {
            get { return (bool)GetValue(IsCLFocusedProperty); }
            set { SetValue(IsCLFocusedProperty, value); }
        }

        public bool IsCVFocused
        {
            get { return (bool)GetValue(IsCVFocusedProperty); }
            set { SetValue(IsCVFocusedProperty, value); }
        }
    }


    public class ConfConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any other count of values skips the checks and falls through to Collapsed.
            if (values.Length == 4)
            {
                object cumulativeF = values[0];
                object berelCorr = values[1];
                object periodicMax = values[2];
                object maxDepth = values[3];

                // A null or non-bool third value becomes a null bool?, which the test below treats
                // the same as false.
                bool? flagPeriodicMax = periodicMax as bool?;

                string cumulativeFString = null; 
                if (cumulativeF != null) 
                {
                    cumulativeFString = cumulativeF.ToString();
                }

                string maxDepthString = null;
                if (maxDepth != null)
                {
                    maxDepthString = maxDepth.ToString();
                }


                // Example: (null, x, false, 3) gives Visible, while (null, x, false, "0"), ("0.5",
                // x, false, 3) or any set whose third value is true gives Collapsed. A null fourth
                // value gives a null string, which differs from "0", so the element still shows.
                if (!flagPeriodicMax.HasValue || !flagPeriodicMax.Value)
                {
                    if (string.IsNullOrEmpty(cumulativeFString) && maxDepthString != "0")
                    {
                        return Visibility.Visible;
                    }
                }
            }
            return Visibility.Collapsed;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

}
