/*
 * User control that lists configurations and saves them when the save button is clicked. The
 * constructor fills a bindable observable collection from the given list, leaving out entries with
 * any of four headers. The button handler then calls Save on each listed entry in order.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelneLia.GalvaLia.Localization;
using IS.Core;

namespace BelneLia.GalvaLia.ShellComponent
{
    /// <summary>
    /// Interaction logic for ConfigForm.xaml
    /// </summary>
    public partial class ConfigForm : UserControl
    {
        /// <summary>
        /// Registered as a dependency property so XAML can bind to it; its default is null, which
        /// is why the constructor assigns a collection before Load runs.
        /// </summary>
        public static readonly DependencyProperty ConfigurationsProperty =DependencyProperty.Register("Configurations", typeof(ObservableCollection<IConfiguration>), typeof(ConfigForm), new UIPropertyMetadata(null));

        public ConfigForm(List<IConfiguration> configurations)
        {
            InitializeComponent();
            Configurations = new ObservableCollection<IConfiguration>();
            Load(configurations);
        }

        public ObservableCollection<IConfiguration> Configurations
        {
            get { return (ObservableCollection<IConfiguration>)GetValue(ConfigurationsProperty); }
            set { SetValue(ConfigurationsProperty, value); }
        }

        /// <summary>
        /// Adds to the existing collection without clearing it, so calling Load twice with the same
        /// list lists each entry twice.
        /// </summary>
        public void Load(List<IConfiguration> configurations)
        {
            if (configurations == null) return;

            foreach (var iconfiguration in configurations)
            {
                // Headers are compared by exact string equality, against two resource names and
                // two literal texts.
                if ((iconfiguration.Header != AOTResource.PLUGIN_OPCSERVER_NAME) &&
                    (iconfiguration.Header != "Historical Data") &&
                    (iconfiguration.Header != "Sequencer") &&
                      (iconfiguration.Header != AOTResource.PLUGIN_RUNTIME_NAME)
                    )
                    Configurations.Add(iconfiguration);
            }
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            foreach (var configuration in Configurations)
            {
                // If one Save throws, the loop stops and later configurations are not saved;
                // nothing here catches the exception.
                configuration.Save();
            }
        }
    }
}
