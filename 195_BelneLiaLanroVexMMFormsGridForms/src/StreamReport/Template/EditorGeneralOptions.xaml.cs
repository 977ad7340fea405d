/*
 * A user control for general report options. It holds two group check boxes, molar basis and mass
 * basis, and each one governs a stack panel of child check boxes. A click on a group box copies
 * its state to every child. A Checked or Unchecked event bubbling up from a child recomputes the
 * group box as checked, unchecked or indeterminate. A lazily built command finds the active stream
 * report form through the shell's active tab page and publishes a DisplayFormEvent to open the
 * batch-operation setup form. Initialize must supply the parent editor before the command's
 * availability is evaluated, because the lookup reads its container.
 */
namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template
{
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;    
    using BelneLia.Visualisation.CommonShell;

    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Composite.Presentation.Events;
    using Microsoft.Practices.Composite.Presentation.Commands;
    using Microsoft.Practices.Unity;

    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;

    public partial class EditorGeneralOptions : UserControl
    {
        /// <summary>
        /// Defaults to true.
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty =
          DependencyProperty.Register(
              "IsEditable",
              typeof(bool),
              typeof(EditorGeneralOptions),
              new FrameworkPropertyMetadata(true));

        private TemplateEditor _parentEditor;
                
        /// <summary>
        /// Built on first read of BatchOperationCommand and reused afterwards.
        /// </summary>
        private ICommand _batchOperationCommand;

        public bool IsEditable
        {
            get
            {
                return (bool)this.GetValue(IsEditableProperty);
            }
            set
            {
                this.SetValue(IsEditableProperty, value);
            }
        }

        public EditorGeneralOptions()
        {
            this.InitializeComponent();

            // These class-level handlers also see Checked/Unchecked from the group boxes
            // themselves; FindParentCheckBox returns null for those, so only children of the two
            // panels trigger a recount.
            this.AddHandler(ToggleButton.CheckedEvent, new RoutedEventHandler(CheckBox_CheckedEvent));
            this.AddHandler(ToggleButton.UncheckedEvent, new RoutedEventHandler(CheckBox_UncheckedEvent));

            // Uses Click, which user interaction raises, so setting a group box's IsChecked from
            // UpdateParentCheckBox does not push the state back down to the children.
            this.checkBoxMolarBasis.Click += new RoutedEventHandler(checkBoxMolarBasis_Click);
            this.checkBoxMassBasis.Click += new RoutedEventHandler(checkBoxMassBasis_Click);
        }

        public void Initialize(TemplateEditor parentEditor)
        {
            if (parentEditor == null)
            {
                throw new ArgumentNullException("parentEditor");
            }

            this._parentEditor = parentEditor;
        }

        private void checkBoxMolarBasis_Click(object sender, RoutedEventArgs e)
        {
            // If the click leaves the group box indeterminate, IsChecked is null and the children
            // keep their values.
            UpdateChildrenValues(this.stackPanelMolarBasis, this.checkBoxMolarBasis.IsChecked);
        }

        private void checkBoxMassBasis_Click(object sender, RoutedEventArgs e)
        {
            UpdateChildrenValues(this.stackPanelMassBasis, this.checkBoxMassBasis.IsChecked);
        }

        private void CheckBox_CheckedEvent(object sender, RoutedEventArgs e)
        {
            CheckBox targetCheckBox = e.OriginalSource as CheckBox;
            CheckBox parentCheckBox = FindParentCheckBox(targetCheckBox);
            if (parentCheckBox != null)
            {
                UpdateParentCheckBox(parentCheckBox, targetCheckBox.Parent as StackPanel);
            }
        }
        private void CheckBox_UncheckedEvent(object sender, RoutedEventArgs e)
        {
            CheckBox targetCheckBox = e.OriginalSource as CheckBox;
            CheckBox parentCheckBox = FindParentCheckBox(targetCheckBox);
            if (parentCheckBox != null)
            {
                UpdateParentCheckBox(parentCheckBox, targetCheckBox.Parent as StackPanel);
            }
        }

        /// <summary>
        /// Each child being set raises its own Checked/Unchecked event, so the group box is
        /// recounted once per child and ends up matching the new uniform state. The foreach casts
        /// every child to CheckBox, so the panels must hold only check boxes.
        /// </summary>
        private void UpdateChildrenValues(StackPanel panel, bool? state)
        {
            if (!state.HasValue)
            {
                return;
            }

            foreach (CheckBox childrenCheckbox in panel.Children)
            {
                childrenCheckbox.IsChecked = state;
            }
        }

        /// <summary>
        /// Identifies the group box by the child's direct parent panel; any other panel gives null.
        /// </summary>
        private CheckBox FindParentCheckBox(CheckBox child)
        {
            var childStackPanel = child.Parent as StackPanel;
            if (childStackPanel == stackPanelMolarBasis)
            {
                return checkBoxMolarBasis;
            }
            else if (childStackPanel == stackPanelMassBasis)
            {
                return checkBoxMassBasis;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Example: children true and false give null (indeterminate), all true give true, all
        /// false give false. An empty panel, or one whose children are all indeterminate, also
        /// gives false.
        /// </summary>
        private void UpdateParentCheckBox(CheckBox targetCheckBox, StackPanel targetStackPanel)
        {
            bool hasCheckedElement = false;
            bool hasUncheckedElement = false;
            
            foreach (CheckBox checkbox in targetStackPanel.Children)
            {
                if (checkbox.IsChecked == true)
                {
                    hasCheckedElement = true;
                }
                else if (checkbox.IsChecked == false)
                {
                    hasUncheckedElement = true;
                }
            }
            if (hasCheckedElement && hasUncheckedElement)
            {
                targetCheckBox.IsChecked = null;
            }
            else if (hasCheckedElement)
            {
                targetCheckBox.IsChecked = true;
            }
            else
            {
                targetCheckBox.IsChecked = false;
            }
        }

        public ICommand BatchOperationCommand
        {
            get
            {
                if (this._batchOperationCommand == null)
                {
                    this._batchOperationCommand = new DelegateCommand<object>(this.BatchOperationCommand_Executed, this.BatchOperationCommand_CanExecute);
                }

                return this._batchOperationCommand;
            }
        }
        /// <summary>
        /// Does nothing unless an active report form with a container is found. The event arguments
        /// are fixed values that name the setup form, its help entry, data path and preferred
        /// width.
        /// </summary>
        private void BatchOperationCommand_Executed(object parameter)
        {
           
            StreamReportForm reportForm = this.GetActiveReportForm();
            if (reportForm != null && reportForm.UnityContainer != null)
            {
                var eventArgs = new DisplayFormEventArgs
                {
                    FormProgId = "MMSetup.MMSetup_Report_BatchO",
                    LegacyFlags = 0,
                    HelpId = 286,
                    HelpFile = "setup.hlp",
                    ShowPrompts = true,
                    ShortName = WpfFormsResources.MMSetup_Report_Stream_Display6,
                    CompleteDataPaths = new[] { "Top.appModelV8.Setup.ReportOptions.Batch-Operation.CC Nodes.SPEC" },
                    PreferredWidth = 536,
                };

                // Publishing through the form's event aggregator leaves the actual display to
                // whichever subscriber handles DisplayFormEvent.
                reportForm.UnityContainer
                    .Resolve<IEventAggregator>()
                    .GetEvent<DisplayFormEvent>()
                    .Publish(eventArgs);
            }
        }
        /// <summary>
        /// The command is available only while a stream report form is the active page.
        /// </summary>
        private bool BatchOperationCommand_CanExecute(object parameter)
        {
            return this.GetActiveReportForm() != null;
        }
        /// <summary>
        /// Returns null when the editor has no container, the active document is not a tab page
        /// screen, or its active page is not a StreamReportForm.
        /// </summary>
        private StreamReportForm GetActiveReportForm()
        {
            IUnityContainer unityContainer = this._parentEditor.UnityContainer;
            if (unityContainer != null)
            {
                IShellApplication shellApp = unityContainer.Resolve<IShellApplication>();
                ITabPageScreen view = shellApp.ActiveWindow.ActiveDocumentScreen as ITabPageScreen;
                if (view != null)
                    return view.ActivePage as StreamReportForm;
                  
            }

            return null;
        }
    }
}
