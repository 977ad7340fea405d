/*
 * Shows a window of calculation settings for one PSV scenario. The constructor resolves a view
 * model from the Unity container, initializes it with the scenario and makes it the DataContext.
 * It also wires the Help command, which publishes a help event through the container's event
 * aggregator. The close button simply closes the window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// Interaction logic for CalculationSettingsDialog.xaml
    /// </summary>
    public partial class CalculationSettingsDialog : Window
		{
        private CalculationSettingsDialogViewModel _vm = null;
        private IUnityContainer _container = null;
        private PSVScenarioModel _scenarioModel = null;

        public CalculationSettingsDialog(IUnityContainer unityContainer, PSVScenarioModel scenarioModel)
        {
            InitializeComponent();
            _container = unityContainer;
            _scenarioModel = scenarioModel;
            // The view model is resolved from the container so its dependencies are injected;
            // Initialize runs before DataContext is set, so bindings first resolve against the
            // already initialized scenario data.
            _vm = Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<CalculationSettingsDialogViewModel>(_container);
            _vm.Initialize(_scenarioModel);
            this.DataContext = _vm;

            // ApplicationCommands.Help carries WPF's default F1 gesture, so pressing F1 in this
            // window routes to HelpExecuted.
            this.CommandBindings.Add(new System.Windows.Input.CommandBinding(System.Windows.Input.ApplicationCommands.Help, this.HelpExecuted));

            ((UIElement)this).SetHelpId(9839, unityContainer);

        }


        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();

        }

        /// <summary>
        /// Help executed for HelpWindow
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void HelpExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            PSVHelpEventArgs eventArgs = new PSVHelpEventArgs() { TopicID = 9839 };
            // Help is raised as an aggregator event instead of opening a window here, with the
            // same topic number passed to SetHelpId; marking the command handled stops it from
            // routing further up the tree.
            _container.Resolve<IEventAggregator>().GetEvent<PSVShowHelpEvent>().Publish(eventArgs);
            e.Handled = true;
        }
    }
}
