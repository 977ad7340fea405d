/*
 * Shows the preferences control supplied by the PSV case inside a fixed-size tool window.
 * Initialize must run before the window is shown, because the Loaded handler focuses the control's
 * tab control through the field that Initialize fills. When the window closes with a case set, the
 * case's selected orifices are updated first, then the control raises its orifice-size
 * notification.
 */
using System.Windows;
using Microsoft.VisualBasic;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class PreferenceManagerWindow : Window
    {
        private PreferencesManager ctrl;
        private IPsvCase mpsvcase;

        public PreferenceManagerWindow()
        {
            this.Closed += PreferencesWindow_Closed;
            this.Loaded += PreferenceManagerWindow_Loaded;
        }

        public IPsvCase PSVCase
        {
            get
            {
                return mpsvcase;
            }
        }

        /// <summary>
        /// The control is fetched from the case with the given key, then initialized before it
        /// becomes the window content and gets its back-reference to this window.
        /// </summary>
        public void Initialize(ref IPsvCase PSVCase, PsvKey key)
        {
            mpsvcase = PSVCase;
            ResizeMode = ResizeMode.CanMinimize;
            Width = 625;
            Height = 767;
            MinWidth = 481;
            MinHeight = 683;
            Title = FormResource.PreManager;
            WindowStyle = WindowStyle.ToolWindow;
            ctrl = (PreferencesManager)PSVCase.GetUserControl(PSVctrlIDs.PreferenceManager, key);
            ctrl.Initialize();
            Content = ctrl;
            ctrl.MyWindow = this;
        }

        private void PreferencesWindow_Closed(object sender, System.EventArgs e)
        {
            if (!Information.IsNothing(mpsvcase))
            {
                mpsvcase.UpdateSelectedOrifices();
                ctrl.NotifyOrificeSizesChanged();
            }
        }

        private void PreferenceManagerWindow_Loaded(object sender, RoutedEventArgs e)
        {
            ctrl.tabControl.Focus();
        }
    }
}
