/*
 * Provides a test screen whose radio buttons switch between zoom schemes: a wide default range, a
 * range that starts at 1.0 with custom steps, one capped at 1.0, and zoom turned off. The zoom
 * dialog shows its own percentage list only while the 1.0-minimum scheme is selected.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using AOLUtils;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.AlbeDex.Modules.GeneralScreens
{
    /// <summary>
    /// Interaction logic for ZoomTestScreen.xaml
    /// </summary>
    public partial class ZoomTestScreen : ScreenContentControl
    {
        public static String FactoryKey { get { return "ZoomTestScreen"; } }

        public ZoomTestScreen()
        {
            InitializeComponent();
            // Starts with the 1.0-minimum scheme selected, so ListZoomDialogPercentages returns
            // the custom list from the start.
            _rbZoomMin100.IsChecked = true;
        }


        private void _rbZoomDefaultScheme_Checked(object sender, RoutedEventArgs e)
        {
            // Sets only the range; the small and large steps keep whatever the previously chosen
            // scheme set.
            this.ZoomEnabled = true;
            this.ZoomMinimum = 0.1;
            this.ZoomMaximum = 4.0;
        }

        private void _rbZoomMin100_Checked(object sender, RoutedEventArgs e)
        {
            this.ZoomEnabled = true;
            this.ZoomMinimum = 1.0;
            this.ZoomMaximum = 30;
            this.ZoomSmallChange = 0.25;
            this.ZoomLargeChange = 0.5;
        }

        private void _rbZoomMax100_Checked(object sender, RoutedEventArgs e)
        {
            this.ZoomEnabled = true;
            this.ZoomMinimum = 0.1;
            this.ZoomMaximum = 1.0;
        }

        private void _rbZoomDisabled_Checked(object sender, RoutedEventArgs e)
        {
            // Leaves the range and steps from the previous scheme unchanged.
            this.ZoomEnabled = false;
        }

        public override IEnumerable<int> ListZoomDialogPercentages()
        {
            // IsChecked is a nullable bool, so comparing with true treats null as unchecked.
            if (_rbZoomMin100.IsChecked == true)
            {
                return new List<int>() { 400, 350, 125, 100 };
            }
            else
            {
                return base.ListZoomDialogPercentages();
            }
        }


    }
}
