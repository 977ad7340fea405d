/*
 * Lists the CSS report templates the ReportTemplatesManager provides and exposes view, save-as,
 * delete and exit commands over the list box selection. The manager is resolved lazily from the
 * Unity container, and UpdateCssTemplates keeps CssTemplates in step with it at construction and
 * after every delete attempt. Each command reads SelectedTemplates: view and save-as need exactly
 * one selected item, and delete needs at least one. DidDelete and DidSaveAs let the caller check,
 * after the window closes, whether a delete was confirmed or a save-as ran.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.Visualisation.Controls.Support.Commands;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template
{
    /// <summary>
	/// Interaction logic for ManageCssTemplatesWindow.xaml
	/// </summary>
    public partial class ManageCssTemplatesWindow
    {
        private readonly IUnityContainer _unityContainer;
        private ReportTemplatesManager _templatesManager;
        /// <summary>
        /// Kept as one instance for the window's lifetime, so bindings to CssTemplates get
        /// item-level add and remove notifications.
        /// </summary>
        private readonly ObservableCollection<ReportTemplateItem> _cssTemplates = new ObservableCollection<ReportTemplateItem>();
        private ICommand _viewCommand;
        private ICommand _saveAsCommand;
        private ICommand _deleteCommand;
        private ICommand _exitCommand;

        public ManageCssTemplatesWindow(IUnityContainer unityContainer)
        {
            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }
            _unityContainer = unityContainer;

			this.InitializeComponent();

            UpdateCssTemplates();
        }

        public ObservableCollection<ReportTemplateItem> CssTemplates
        {
            get { return _cssTemplates; }
        }

        /// <summary>
        /// Enumerated lazily on every read and empty until listBoxTemplates exists; an item that is
        /// not a CssReportTemplateItem comes through as null, so callers null-check what
        /// FirstOrDefault returns.
        /// </summary>
        public IEnumerable<CssReportTemplateItem> SelectedTemplates
        {
            get
            {
                if (listBoxTemplates != null)
                    foreach (var item in listBoxTemplates.SelectedItems)
                        yield return item as CssReportTemplateItem;
            }
        }

        private ReportTemplatesManager TemplatesManager
        {
            // Resolved from the container on first use and cached, so all commands share one
            // manager instance.
            get { return _templatesManager ?? (_templatesManager = _unityContainer.Resolve<ReportTemplatesManager>()); }
        }

        public bool DidDelete { get; private set; }
        public bool DidSaveAs { get; private set; }

        private void UpdateCssTemplates()
        {
            var templates = TemplatesManager.GetCssTemplateItems();
            // Merges by name, ignoring case under the current culture, instead of clearing and
            // refilling, so items already shown keep their identity. Example: shown {A, B},
            // manager returns {b, C}: A is removed, C is added, and the existing B stays even
            // though the new item is spelled b.
            var toBeAdded = templates.Where(x => !CssTemplates.Any(y => string.Equals(x.Name, y.Name, StringComparison.CurrentCultureIgnoreCase))).ToList();
            var toBeRemoved = CssTemplates.Where(x => !templates.Any(y => string.Equals(x.Name, y.Name, StringComparison.CurrentCultureIgnoreCase))).ToList();
            foreach (var x in toBeRemoved)
                CssTemplates.Remove(x);
            foreach (var x in toBeAdded)
                CssTemplates.Add(x);
        }

        public ICommand ViewCommand
        {
            // Each command is created once and cached, so bindings always receive the same
            // instance.
            get { return _viewCommand ?? (_viewCommand = new RelayActionCommand(ViewCommand_Executed, ViewCommand_CanExecute)); }
        }

        private void ViewCommand_Executed()
        {
            var template = SelectedTemplates.FirstOrDefault();
            if (template != null)
            {
                TemplatesManager.OpenTemplateEditor(template, false, TemplateEditorTabMode.GeneralOptions, null, true, null, true);
            }
        }

        private bool ViewCommand_CanExecute()
        {
            return HasOnlyOneSelected();
        }

        public ICommand SaveAsCommand
        {
            get { return _saveAsCommand ?? (_saveAsCommand = new RelayActionCommand(SaveAsCommand_Executed, SaveAsCommand_CanExecute)); }
        }

        private void SaveAsCommand_Executed()
        {
            var template = SelectedTemplates.FirstOrDefault();
            if (template != null)
            {
                TemplatesManager.CreateTemplate(template);
                // Set only when a template was selected and CreateTemplate returned without
                // throwing.
                DidSaveAs = true;
            }
        }

        private bool SaveAsCommand_CanExecute()
        {
            return HasOnlyOneSelected();
        }

        public ICommand DeleteCommand
        {
            get { return _deleteCommand ?? (_deleteCommand = new RelayActionCommand(DeleteCommand_Executed, DeleteCommand_CanExecute)); }
        }

        private void DeleteCommand_Executed()
        {
            // Answering No leaves both the templates and DidDelete untouched.
            if (MessageBox.Show(this, GridFormsResources.ManageCssTemplatesWindow_DeleteTemplateDialog_Question,GridFormsResources.ManageCssTemplatesWindow_DeleteTemplateDialog_Title, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                // Templates are deleted one at a time; an exception ends the loop, so any
                // templates after the failing one remain, and only that first error's message is
                // shown.
                try
                {
                    foreach (var templateItem in SelectedTemplates)
                    {
                        WrapperProxy.DeleteCssTemplate(templateItem.CssHeaderInfo);
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show("Error occured when delete templates: " + exception.Message);
                }
                finally
                {
                    // Refreshing in finally keeps the list matching the manager whether all, some
                    // or none of the deletions went through.
                    UpdateCssTemplates();
                }
                // Set once the user has confirmed, including when a deletion threw, because the
                // catch does not rethrow.
                DidDelete = true;
            }
        }

        private bool DeleteCommand_CanExecute()
        {
            return SelectedTemplates.Any();
        }

        public ICommand ExitCommand
        {
            get { return _exitCommand ?? (_exitCommand = new RelayActionCommand(ExitCommand_Executed, ExitCommand_CanExecute)); }
        }

        private void ExitCommand_Executed()
        {
            Close();
        }

        private bool ExitCommand_CanExecute()
        {
            return true;
        }

        private bool HasOnlyOneSelected()
        {
            // Counting starts at -1 so that a single item ends at 0. With nothing selected the
            // count stays -1 and the result is false, one item gives 0 and true, and a second item
            // makes the count 1 and returns false at once without walking the rest of the
            // selection.
            int count = -1;
            foreach (var templateItem in SelectedTemplates)
            {
                count++;
                if (count > 0)
                    return false;
            }
            return count == 0;
        }
    }
}
