/*
 * Hosts a WPF dialog that edits line sizing limits for a PSV scenario through a view model
 * resolved from the Unity container. The constructor gives that view model the scenario, adjusts
 * the average exit velocity limit display and binds the view model as DataContext. Help requests
 * publish topic 9837 through the event aggregator. OK saves the view model's changes before
 * closing with a true result, while Cancel closes with false and saves nothing.
 */
using System.Windows;
using System.Windows.Input;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// Interaction logic for LineSizingLimitsDialog.xaml
    /// </summary>
    public partial class LineSizingLimitsDialog : Window
    {
        #region " Fields "

        protected IUnityContainer m_Container = null;

        private PSVScenarioModel m_LSCalculationModel = null;

        // This is the View Model
        public LineSizingLimitsDialogViewModel m_vm = null;

        #endregion

        #region " Constructor - Destructor "
        public LineSizingLimitsDialog(IUnityContainer unityContainer, PSVScenarioModel lineSizingCalculation)
        {
            InitializeComponent();
            m_Container = unityContainer;
            m_LSCalculationModel = lineSizingCalculation;

            // create the view model
            m_vm = m_Container.Resolve<LineSizingLimitsDialogViewModel>();
            m_vm.Initialize(m_LSCalculationModel);
            m_vm.HideOrShowAverageExitVelocityLimit();

            // wire up the datacontext
            this.DataContext = m_vm;
            // Uses the same topic number 9837 that HelpExecuted publishes, so the two values
            // should be changed together.
            this.SetHelpId(9837, unityContainer);

            // Register Command bindings for Window Level commands
            this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Help, this.HelpExecuted));
        }
        #endregion

        #region " Event Handlers "
        protected void HelpExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            PSVHelpEventArgs helpEventArgs = new PSVHelpEventArgs();
            helpEventArgs.TopicID = 9837;
            this.m_Container.Resolve<IEventAggregator>()
                .GetEvent<PSVShowHelpEvent>().Publish(helpEventArgs);
            // Marking the event handled stops the Help command from routing further up the element
            // tree.
            e.Handled = true;
        }

        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Clicking the window background moves keyboard focus to grid1.
            grid1.Focus();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            this.Close();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Saving happens before DialogResult is set to true, so a caller that sees true gets a
            // scenario that has already been updated.
            m_vm.SaveChanges();

            DialogResult = true;
            this.Close();
        }
        #endregion
    }
}
