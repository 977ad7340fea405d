/*
 * Shows the orifice size settings view in a fixed-size dialog. Initialize takes the view from the
 * PSV case and must run before the window loads, because the Loaded handler focuses the view's
 * grid. Closing the window asks the case to update its selected orifices, and Escape closes it.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using Microsoft.VisualBasic;
using System;
using System.Windows.Input;
using BelneLia.EquipmentAnalysis.PSVControlResources;


namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{

    public class OrificeSizeSettingsWindow : System.Windows.Window
    {
        #region Constructors

        private OrificeSizeSettingsView ctrl;
        /// <summary>
        /// Stays null until Initialize runs, which the Closed handler checks for.
        /// </summary>
        private IPsvCase psvcase;

        /// <summary>
        /// Default constructor - hooks the window's Closed and Loaded events
        /// </summary>
        public OrificeSizeSettingsWindow()
        {
            Closed += OrificeSizeSettingsWindow_Closed;
            this.Loaded += Window_Loaded;
        }

        public void Initialize(ref IPsvCase PSVCase, PsvKey key)
        {
            psvcase = PSVCase;
            Title = FormResource.title_OrificeSizeSetting;
            // The window sizes itself to the view, but it is capped at 650 by 650 units and cannot
            // be resized.
            SizeToContent = System.Windows.SizeToContent.WidthAndHeight;
            ResizeMode = System.Windows.ResizeMode.NoResize;
            // Set window maximun size
            MaxWidth = 650d;
            MaxHeight = 650d;

            ctrl = (OrificeSizeSettingsView)PSVCase.GetUserControl(PSVctrlIDs.OrificeSizeSetting, key);
            ctrl.Initialize();
            this.Content = ctrl;
            this.KeyUp += OrificeSizeSettingsWindow_KeyUp;
        }

        #endregion

        #region private methods


        private void OrificeSizeSettingsWindow_Closed(object sender, System.EventArgs e)
        {
            if (!Information.IsNothing(psvcase))
            {
                psvcase.UpdateSelectedOrifices();
            }
        }

        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            this.Focus();
            // Focusing the grid after the window lets it take keyboard input straight away.
            ctrl.DataGrid1.Focus();
        }

        /// <summary>
        /// Check whether Escape key is pressed, then close the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OrificeSizeSettingsWindow_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // The handler detaches itself before Close, so it runs at most once.
                this.KeyUp -= OrificeSizeSettingsWindow_KeyUp;
                this.Close();
            }
        }

        #endregion        
    }
}
