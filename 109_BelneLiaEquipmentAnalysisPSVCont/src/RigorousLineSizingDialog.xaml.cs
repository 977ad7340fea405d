/*
 * Runs a line sizing dialog whose data context is a RigorousLineSizingViewModel resolved from the
 * Unity container given to the constructor. The data context is set before InitializeComponent so
 * the markup's bindings see the view model when they are built. Grid fields are then shown or
 * hidden by three check boxes, help is wired up, and mouse-down events go to the view model.
 * Callers pass a scenario model to Initialize to load the view model, and the two buttons end the
 * dialog through DialogResult.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Data;
using Microsoft.Win32;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using BelneLia.EquipmentAnalysis.PSVControlResources.Converters;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BooleanToVisibilityConverter = System.Windows.Controls.BooleanToVisibilityConverter;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// Interaction logic for RigorousLineSizingDialog.xaml
    /// </summary>
    public partial class RigorousLineSizingDialog : Window
    {
        private RigorousLineSizingViewModel _vm = null;
        private IUnityContainer _container = null;

        /// <summary>
        /// Instance of a converter object (A boolean to visibility converter) used by binding
        /// </summary>
        private BooleanToVisibilityConverter _boolToVisibilityConverter = null;

        /// <summary>
        /// constructor
        /// </summary>
        public RigorousLineSizingDialog(IUnityContainer unityContainer)
        {
            _container = unityContainer;
            // The container is kept in a field because HelpExecuted resolves the event aggregator
            // from it later.
            _vm = unityContainer.Resolve<RigorousLineSizingViewModel>();

            DataContext = _vm;
            InitializeComponent();

            // configure the bindings between the check boxes and the fields
            ConfigureBindings();
            // Uses topic 9840, the same ID that HelpExecuted publishes, so the two must be changed
            // together.
            this.SetHelpId(9840, unityContainer);

            this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Help, HelpExecuted));

            // The view model handles mouse presses anywhere on the window, and the handler stays
            // attached for the window's lifetime.
            this.MouseDown += _vm.Window_MouseDown;
        }

        /// <summary>
        /// calls the viewmodel to initialize
        /// </summary>
        /// <param name="psvScenarioModel"></param>
        public void Initialize(PSVScenarioModel psvScenarioModel)
        {
            // initialize the viewmodel
            _vm.Initialize(ref psvScenarioModel);
        }

        /// <summary>
        /// Marking the event handled stops the Help command from routing further up the element
        /// tree.
        /// </summary>
        protected void HelpExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            var eventArgs = new PSVHelpEventArgs()
                                {
                                    TopicID = 9840
                                };

            _container.Resolve<IEventAggregator>().GetEvent<PSVShowHelpEvent>().Publish(eventArgs);
            e.Handled = true;
        }

        /// <summary>
        /// used to make the checkboxes and the fields in the xamDataGrid match
        /// </summary>
        private void ConfigureBindings()
        {
            // Must be created before any binding is built, because BindingFieldAndCheckBox reads
            // this field into each binding.
            _boolToVisibilityConverter = new BooleanToVisibilityConverter();

            BindingFieldAndCheckBox(this.fieldMaterial, this.ckbPiping);
            BindingFieldAndCheckBox(this.fieldRoughness, this.ckbPiping);
            BindingFieldAndCheckBox(this.fieldLength, this.ckbPiping);
            BindingFieldAndCheckBox(this.fieldElevation, this.ckbPiping);

            BindingFieldAndCheckBox(this.fieldFittingType, this.ckbFitting);
            BindingFieldAndCheckBox(this.fieldK, this.ckbFitting);
            BindingFieldAndCheckBox(this.fieldLD, this.ckbFitting);
            BindingFieldAndCheckBox(this.fieldQuantity, this.ckbFitting);
            BindingFieldAndCheckBox(this.fieldSource, this.ckbFitting);

            BindingFieldAndCheckBox(this.fieldAngle, this.ckbSwage);
        }

        private void BindingFieldAndCheckBox(DependencyObject fieldxName, object ckbxName)
        {
            // IsChecked is a nullable bool, and the converter maps true to Visible and false or
            // null to Collapsed, so an unchecked box hides the field.
            Binding boolToVisibilityBinding = new Binding() { Source = ckbxName, Path = new PropertyPath("IsChecked"), Converter = _boolToVisibilityConverter };
            
            BindingOperations.SetBinding(fieldxName, Infragistics.Windows.DataPresenter.FieldItem.VisibilityProperty, boolToVisibilityBinding);
        }

        /// <summary>
        /// Setting DialogResult closes a window opened with ShowDialog, and false tells the caller
        /// the edits were cancelled.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// True tells the caller the user accepted the dialog.
        /// </summary>
        private void btnAccept_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
