/*
 * Runs a WPF dialog that edits report template settings through five tab editors. The constructor
 * loads template items from the ReportTemplatesManager in the Unity container and selects the one
 * whose name matches the template being edited. Selecting an item either copies the passed-in
 * template's settings into it or reloads its stored settings. Changes to IsReadOnly, SaveChanges
 * or the selection recompute whether the editors can be edited. Apply, Export and Import are
 * lazily created relay commands; Import rebuilds the list and tries to reselect the previous item
 * by name.
 */
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.Localization;
using BelneLia.Visualisation.Controls.Support.Commands;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template
{
    /// <summary>
    /// This editor provides more detailed information than the StreamPropertyControl definition. Be aware that new "Visit" classes in
    /// the supportive templates designer will have to have default Editor Settings. if they don't they will not generate settings with
    /// the default values. The exception to this rule is that if a setting is a missing bool then by default it will be false.
    /// default settings will only have the minimum values required if default settings are not supported for a particular setting.
    /// </summary>
    public partial class TemplateEditor : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Only its Name and Settings are read; its settings are copied into the matching list item
        /// on selection until an Apply has saved that item.
        /// </summary>
        private readonly ReportTemplateItem _editingTemplate;
        private readonly IHNode _contextNode;
        private readonly bool _includeCssTemplates;
        /// <summary>
        /// Set by Apply when the saved item has the editing template's name and never cleared, so
        /// any later selection of that name reloads stored settings instead of the passed-in ones.
        /// </summary>
        private bool _editingTemplateApplied;
        private bool _isReadOnly;
        private IEnumerable<ReportTemplateItem> _reportTemplates;
        private ReportTemplateItem _selectedReportTemplate;

        public IUnityContainer UnityContainer { get; private set; }

        private bool _saveChanges;

        /// <summary>
        /// The setter recomputes editability on every assignment, even when the value is unchanged.
        /// </summary>
        public bool SaveChanges
        {
            get { return _saveChanges; }
            set
            {
                _saveChanges = value;
                UpdateEnablement();
            }
        }

        /// <summary>
        /// Tab indexes outside 0 to 4, including -1 when no tab is selected, read as
        /// GeneralOptions; the setter casts the enum straight to an index.
        /// </summary>
        public TemplateEditorTabMode SelectedMode
        {
            get
            {
                var i = tabs.SelectedIndex;
                return i >= 0 && i < 5 ? (TemplateEditorTabMode) i : TemplateEditorTabMode.GeneralOptions;
            }
            set { tabs.SelectedIndex = (int) value; }
        }

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                if (_isReadOnly != value)
                {
                    _isReadOnly = value;
                    UpdateEnablement();
                }
            }
        }

        public IEnumerable<ReportTemplateItem> ReportTemplates
        {
            get { return _reportTemplates; }
            set
            {
                // Comparison is by reference, so assigning a new sequence with the same items
                // still raises PropertyChanged.
                if (!ReferenceEquals(_reportTemplates, value))
                {
                    _reportTemplates = value;
                    OnPropertyChanged("ReportTemplates");
                }
            }
        }

        public ReportTemplateItem SelectedReportTemplate
        {
            get { return _selectedReportTemplate; }
            set
            {
                if (!ReferenceEquals(_selectedReportTemplate, value))
                {
                    _selectedReportTemplate = value;
                    OnSelectedReportTemplateChanged();
                    OnPropertyChanged("SelectedReportTemplate");
                }
            }
        }

        /// <summary>
        /// Runs before PropertyChanged for the selection, so bound editors see settings already
        /// loaded. Example: editing "Summary" with no Apply yet, selecting "SUMMARY" matches
        /// case-insensitively and copies the edited settings through a Save and Parse round trip;
        /// any other name, or any selection after Apply, reloads from the manager.
        /// </summary>
        protected virtual void OnSelectedReportTemplateChanged()
        {
            if (SelectedReportTemplate != null)
            {
                if (!_editingTemplateApplied
                    && string.Equals(SelectedReportTemplate.Name, _editingTemplate.Name, StringComparison.InvariantCultureIgnoreCase))
                {
                    SelectedReportTemplate.Settings.Parse(_editingTemplate.Settings.Save());
                }
                else
                {
                    ReportTemplatesManager.ReloadTemplateSettings(SelectedReportTemplate);
                }
            }

            // Also runs when the selection becomes null, which leaves the editors read-only if
            // SaveChanges is on.
            UpdateEnablement();
        }

        private void UpdateEnablement()
        {
            var isEditable = ResolveIsEditable();
            // The chained assignment gives all five editors the same value.
            generalOptionsEditor.IsEditable =
                scopeOptionsEditor.IsEditable =
                    selectPropertiesEditor.IsEditable =
                        displayOptionsEditor.IsEditable =
                            calculationOptionsEditor.IsEditable = isEditable;
        }

        /// <summary>
        /// Read-only wins; with SaveChanges off every template is editable; otherwise only a
        /// selected user-defined template is. Example: not read-only, SaveChanges true, a
        /// non-user-defined template selected gives false.
        /// </summary>
        private bool ResolveIsEditable()
        {
            if (IsReadOnly)
            {
                return false;
            }
            if (!SaveChanges)
            {
                return true;
            }
            return SelectedReportTemplate != null && SelectedReportTemplate.Type == ReportTemplateType.UserDefined;
        }

        public TemplateEditor(IUnityContainer unityContainer,
            ReportTemplateItem editingTemplate, bool includeCssTemplates = false, IHNode contextNode = null)
        {
            // Both arguments are required; contextNode may be null and is passed on to the manager
            // when listing templates.
            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }
            if (editingTemplate == null)
            {
                throw new ArgumentNullException("editingTemplate");
            }

            UnityContainer = unityContainer;
            _editingTemplate = editingTemplate;
            _contextNode = contextNode;
            _includeCssTemplates = includeCssTemplates;

            // Must precede the selection below, because the selection handler sets properties on
            // the named editor controls.
            this.InitializeComponent();
            ReportTemplates = unityContainer.Resolve<ReportTemplatesManager>().GetTemplateItems(includeCssTemplates, contextNode);
            foreach (var item in ReportTemplates)
            {
                // Suppresses events on each item loaded here.
                item.SuppressEvents = true;
            }
            // If no name matches, the result is null, which equals the initial field value, so no
            // change handler or editability update runs.
            SelectedReportTemplate = ReportTemplates.FirstOrDefault(x =>
                string.Equals(x.Name, editingTemplate.Name, StringComparison.InvariantCultureIgnoreCase));
        }

        protected override void OnInitialized(EventArgs e)
        {
            // ResultContext is reset before the editors are initialized with this window, and both
            // happen before the base class raises Initialized.
            ResultContext.Reset();
            this.generalOptionsEditor.Initialize(this);
            this.selectPropertiesEditor.Initialize(this);
            this.displayOptionsEditor.Initialize(this);
            this.calculationOptionsEditor.Initialize(this);
            base.OnInitialized(e);
        }

        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            // Reports acceptance to the caller of ShowDialog.
            DialogResult = true;
            Close();
        }

        private ICommand _applyCommand;

        /// <summary>
        /// Created on first read and cached, so bindings always get the same command instance.
        /// </summary>
        public ICommand ApplyCommand
        {
            get
            {
                if (_applyCommand == null)
                {
                    _applyCommand = new RelayActionCommand(
                        ApplyCommand_Executed, ApplyCommand_CanExecute);
                }
                return _applyCommand;
            }
        }

        /// <summary>
        /// The CanExecute check makes the selection non-null before this runs. Saving the item
        /// named like the editing template sets the applied flag.
        /// </summary>
        private void ApplyCommand_Executed()
        {
            UnityContainer.Resolve<ReportTemplatesManager>().SaveTemplate(SelectedReportTemplate);
            if (string.Equals(SelectedReportTemplate.Name, _editingTemplate.Name, StringComparison.InvariantCultureIgnoreCase))
            {
                _editingTemplateApplied = true;
            }
        }

        private bool ApplyCommand_CanExecute()
        {
            // Apply is offered only for a user-defined template that IsDirty reports as changed.
            return SelectedReportTemplate != null && SelectedReportTemplate.Type == ReportTemplateType.UserDefined
                && SelectedReportTemplate.IsDirty(UnityContainer);
        }

        private ICommand _exportCommand;

        public ICommand ExportCommand
        {
            get
            {
                if (_exportCommand == null)
                {
                    _exportCommand = new RelayActionCommand(
                        ExportCommand_Executed, ExportCommand_CanExecute);
                }
                return _exportCommand;
            }
        }

        private void ExportCommand_Executed()
        {
            var mgr = UnityContainer.Resolve<ReportTemplatesManager>();
            mgr.ExportTemplate(SelectedReportTemplate);
        }

        private bool ExportCommand_CanExecute()
        {
            // Export uses the same user-defined rule as editing, but does not require unsaved
            // changes.
            return SelectedReportTemplate != null && SelectedReportTemplate.Type == ReportTemplateType.UserDefined;
        }

        private ICommand _importCommand;

        public ICommand ImportCommand
        {
            get
            {
                if (_importCommand == null)
                {
                    _importCommand = new RelayActionCommand(
                        ImportCommand_Executed, ImportCommand_CanExecute);
                }
                return _importCommand;
            }
        }

        private void ImportCommand_Executed()
        {
            var mgr = UnityContainer.Resolve<ReportTemplatesManager>();
            mgr.ImportTemplates();
            // The manager's list is read again so imported templates appear.
            UpdateTemplates(mgr);
        }

        private bool ImportCommand_CanExecute()
        {
            return true;
        }

        /// <summary>
        /// The previous item is looked up by name using current-culture case-insensitive matching,
        /// whereas the constructor uses invariant culture. Its settings are copied into the new
        /// object before the assignment, and the new reference then runs the selection handler. If
        /// it is not found, the first item is selected, or null when the list is empty.
        /// </summary>
        private void UpdateTemplates(ReportTemplatesManager mgr)
        {
            var lastSelected = SelectedReportTemplate;
            ReportTemplates = mgr.GetTemplateItems(_includeCssTemplates, _contextNode);

            if (lastSelected != null)
            {
                // try to find the last selected after import
                var newSelected = ReportTemplates.FirstOrDefault(
                    x => string.Equals(x.Name, lastSelected.Name, StringComparison.CurrentCultureIgnoreCase));
                if (newSelected != null)
                {
                    newSelected.Settings.Parse(lastSelected.Settings.Save());
                    SelectedReportTemplate = newSelected;
                    return;
                }
            }
            SelectedReportTemplate = ReportTemplates.FirstOrDefault();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The event is raised only when a handler is attached.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
