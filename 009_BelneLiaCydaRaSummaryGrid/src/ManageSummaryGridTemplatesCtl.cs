using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.CydaRa.SummaryGrid
{
    /// <summary>
    /// Dialog managing the saved summary grid templates: create, copy, edit, rename, save, reset,
    /// delete, import and export them. Saving stores a template's copy as its original.
    /// </summary>
    public class ManageSummaryGridTemplatesCtl : Window
    {
        private readonly SummaryGridTemplateCollection _collection;
        private readonly Dictionary<Guid, SummaryGridTemplate> _originals;
        private readonly ListBox _list = new ListBox { Margin = new Thickness(4) };
        private readonly TextBox _name = new TextBox { Margin = new Thickness(4) };

        public ManageSummaryGridTemplatesCtl(SummaryGridTemplateCollection collection, Dictionary<Guid, SummaryGridTemplate> originals)
        {
            _collection = collection;
            _originals = originals;
            Title = Strings.ManageSummaryGridTemplatesCtl_Templates;
            Width = 420;
            Height = 360;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;

            var buttons = new StackPanel { Orientation = Orientation.Vertical, Margin = new Thickness(4) };
            AddButton(buttons, Strings.ManageSummaryGridTemplatesCtl_New, (s, e) => AddTemplate(new SummaryGridTemplate(true) { Name = _collection.GetNewTemplateName() }));
            AddButton(buttons, Strings.ManageSummaryGridTemplatesCtl_Copy, (s, e) => CopySelected());
            AddButton(buttons, Strings.ManageSummaryGridTemplatesCtl_Edit, (s, e) => EditSelected());
            AddButton(buttons, Strings.ManageSummaryGridTemplatesCtl_Save, (s, e) => SaveSelected());
            AddButton(buttons, Strings.ManageSummaryGridTemplatesCtl_Reset, (s, e) => ResetSelected());
            AddButton(buttons, Strings.ManageSummaryGridTemplatesCtl_Delete, (s, e) => DeleteSelected());
            AddButton(buttons, Strings.ManageSummaryGridTemplatesCtl_Import, (s, e) => Import());
            AddButton(buttons, Strings.ManageSummaryGridTemplatesCtl_Export, (s, e) => Export());
            AddButton(buttons, Strings.ManageSummaryGridTemplatesCtl_Close, (s, e) => Close());

            _list.SelectionChanged += (s, e) => _name.Text = Selected == null ? string.Empty : Selected.Name;
            _name.LostFocus += (s, e) => RenameSelected(_name.Text);
            var left = new DockPanel();
            DockPanel.SetDock(_name, Dock.Bottom);
            left.Children.Add(_name);
            left.Children.Add(_list);
            var root = new DockPanel();
            DockPanel.SetDock(buttons, Dock.Right);
            root.Children.Add(buttons);
            root.Children.Add(left);
            Content = root;
            RefreshList();
        }

        /// <summary>
        /// Opens the dialog on a new template (save as new): the template joins the collection, selected for renaming.
        /// </summary>
        public ManageSummaryGridTemplatesCtl(SummaryGridTemplateCollection collection, SummaryGridTemplate newTemplate, Dictionary<Guid, SummaryGridTemplate> originals)
            : this(collection, originals)
        {
            AddTemplate(newTemplate);
        }

        /// <summary>
        /// Set when templates were added, removed, renamed, saved or reset.
        /// </summary>
        public bool SummaryGridCollectionChanged { get; private set; }

        private SummaryGridTemplate Selected => _list.SelectedIndex < 0 ? null : _collection.LstSavedSumGridTemplates[_list.SelectedIndex];

        private static void AddButton(Panel panel, string text, RoutedEventHandler click)
        {
            var button = new Button { Content = text, Margin = new Thickness(2), MinWidth = 80 };
            button.Click += click;
            panel.Children.Add(button);
        }

        private void RefreshList()
        {
            int index = _list.SelectedIndex;
            _list.Items.Clear();
            foreach (SummaryGridTemplate template in _collection.LstSavedSumGridTemplates)
            {
                _list.Items.Add(template.NameWithDirtyMarker);
            }
            _list.SelectedIndex = Math.Min(index, _list.Items.Count - 1);
        }

        internal void AddTemplate(SummaryGridTemplate template)
        {
            _collection.LstSavedSumGridTemplates.Add(template);
            if (!_originals.ContainsKey(template.Id))
            {
                _originals[template.Id] = template.GetCopy(true);
            }
            SummaryGridCollectionChanged = true;
            RefreshList();
            _list.SelectedIndex = _list.Items.Count - 1;
        }

        internal void CopySelected()
        {
            if (Selected == null)
            {
                return;
            }
            SummaryGridTemplate copy = Selected.GetCopy(false);
            copy.Name = _collection.GetNewTemplateName(Selected.Name);
            copy.IsDirty = false;
            AddTemplate(copy);
        }

        internal void RenameSelected(string name)
        {
            if (Selected == null || string.IsNullOrWhiteSpace(name) || name == Selected.Name)
            {
                return;
            }
            Selected.Name = _collection.GetNewTemplateName(name);
            SaveSelected();
        }

        private void EditSelected()
        {
            if (Selected == null)
            {
                return;
            }
            var editor = new SummaryGridEdit(Selected) { Owner = this };
            editor.ShowDialog();
            if (editor.OkClicked && editor.SumGridTemplate != null)
            {
                _collection.LstSavedSumGridTemplates[_list.SelectedIndex] = editor.SumGridTemplate;
                SummaryGridCollectionChanged = true;
                RefreshList();
            }
        }

        internal void SaveSelected()
        {
            if (Selected == null)
            {
                return;
            }
            Selected.IsDirty = false;
            _originals[Selected.Id] = Selected.GetCopy(true);
            SummaryGridCollectionChanged = true;
            RefreshList();
        }

        internal void ResetSelected()
        {
            SummaryGridTemplate original;
            if (Selected == null || !_originals.TryGetValue(Selected.Id, out original))
            {
                return;
            }
            _collection.LstSavedSumGridTemplates[_list.SelectedIndex] = original.GetCopy(true);
            SummaryGridCollectionChanged = true;
            RefreshList();
        }

        internal void DeleteSelected()
        {
            SummaryGridTemplate selected = Selected;
            if (selected == null || MessageBox.Show(Strings.ManageSummaryGridTemplatesVM_DeleteSumGridTemplate, SummaryGridTemplate.MessageBoxTitle,
                    MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                return;
            }
            _collection.LstSavedSumGridTemplates.Remove(selected);
            _originals.Remove(selected.Id);
            SummaryGridCollectionChanged = true;
            RefreshList();
        }

        private void Import()
        {
            var dialog = new Microsoft.Win32.OpenFileDialog { Filter = Strings.SummaryGridTemplate_SummaryGridTemplateFiles };
            if (dialog.ShowDialog(this) != true)
            {
                return;
            }
            var imported = new SummaryGridTemplateCollection(null, File.ReadAllText(dialog.FileName));
            foreach (SummaryGridTemplate template in imported.LstSavedSumGridTemplates)
            {
                template.Name = _collection.GetNewTemplateName(template.Name);
                AddTemplate(template);
            }
        }

        private void Export()
        {
            if (Selected == null)
            {
                return;
            }
            var dialog = new Microsoft.Win32.SaveFileDialog { Filter = Strings.SummaryGridTemplate_SummaryGridTemplateFiles, FileName = Selected.Name };
            if (dialog.ShowDialog(this) != true)
            {
                return;
            }
            var single = new SummaryGridTemplateCollection(null, null);
            single.LstSavedSumGridTemplates.Add(Selected);
            File.WriteAllText(dialog.FileName, single.GetXml(null, null));
        }
    }
}
