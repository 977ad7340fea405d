/*
 * A WPF dialog for managing the table templates of one TableTemplateBuilder: the user can create,
 * import, copy, edit, delete and export templates, and pick the default template in a combo box.
 * Each action that creates or changes a template sets the builder's CurrentTemplate and opens a
 * TableTemplateWizard on the same builder. On OK, the template goes into the builder's Templates
 * collection, LoadTemplates rebuilds both lists, and MarkAsDirty adds an asterisk to the title.
 * Closing asks whether to keep changes, unless Apply closed the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using BelneLia.ASWXL.Data;

namespace BelneLia.ASWXL.Forms
{
	public partial class ManageTemplatesDialog
	{
		#region Members
		/// <summary>
		/// Shared with every wizard opened here, so edits change its Templates and DefaultTemplate
		/// directly.
		/// </summary>
		private TableTemplateBuilder _builder;
		/// <summary>
		/// Set only by Apply, so Window_Closing skips the save prompt.
		/// </summary>
		private bool _ignoreClosingEvent = false;
		private bool _isDirty = false;
		/// <summary>
		/// True while Window_Loaded fills the lists. Setting the combo's SelectedItem in
		/// LoadTemplates raises cmboTemplates_SelectionChanged, which would otherwise mark the
		/// dialog dirty with nothing changed.
		/// </summary>
		private bool _ignoreMakeDirty = false;
		#endregion

		public ManageTemplatesDialog()
		{
			this.InitializeComponent();
			_builder = new TableTemplateBuilder();
		}

		#region Properties
		public TableTemplateBuilder TableBuilder
		{
			get
			{
				return _builder;
			}
		}
		#endregion

		private void btnExport_Click(object sender, RoutedEventArgs e)
		{
			// Returns false only when the list has items but none is selected.
			if (!ValidationMessage("export")) return;

			var template = (TableTemplate)listBoxTemplates.SelectedItem;
			if (template != null)
			{
				_builder.ExportTemplate(template);
			}
		}

		private void btnImport_Click(object sender, RoutedEventArgs e)
		{
			var template = _builder.ImportTemplate();
			if (template != null)
			{
				using (var dlg = new TableTemplateWizard())
				{
					dlg.TableBuilder = this._builder;
					_builder.CurrentTemplate = template;
					var result = dlg.ShowDialog(Global.ExcelWin);
					if (result == System.Windows.Forms.DialogResult.OK)
					{
						// When the wizard reports that the name is already taken, the existing
						// entry with that name is removed first, so only one template keeps that
						// name.
						if (dlg.IsDuplicateName)
						{
							_builder.Templates.Remove(_builder.Templates.GetByKey(template.Name));
						}
						_builder.Templates.Add(template);
						LoadTemplates();
						MarkAsDirty();
					}
				}
			}
		}

		private void btnCopy_Click(object sender, RoutedEventArgs e)
		{
			if (!ValidationMessage("clone")) return;

			var template = ((ICloneable)((TableTemplate)listBoxTemplates.SelectedItem)).Clone() as TableTemplate;
			if (template != null)
			{
				using (var dlg = new TableTemplateWizard())
				{
					dlg.TableBuilder = this._builder;
					// The copy gets a new ID and a prefixed name so that it is distinct from its
					// source.
					template.Name = "Copy of " + template.Name;
					template.ID = Guid.NewGuid();
					_builder.CurrentTemplate = template;
					var result = dlg.ShowDialog(Global.ExcelWin);
					if (result == System.Windows.Forms.DialogResult.OK)
					{
						if (dlg.IsDuplicateName)
						{
							_builder.Templates.Remove(_builder.Templates.GetByKey(template.Name));
						}
						_builder.Templates.Add(template);
						LoadTemplates();
						MarkAsDirty();
					}
				}
			}
		}

		private void btnDelete_Click(object sender, RoutedEventArgs e)
		{
			if (!ValidationMessage("delete")) return;

			TableTemplate template = (TableTemplate)listBoxTemplates.SelectedItem;
			if (template != null)
			{
				MessageBoxResult result = MessageBox.Show(Strings.ManageTemplatesDialog_misc_DeleteTemplate + template.Name, Global.AppDisplayName, MessageBoxButton.OKCancel, MessageBoxImage.Question);
				if (result == MessageBoxResult.OK)
				{
					// Clears the default when it is the deleted template, so the default never
					// refers to a removed item.
					if (object.ReferenceEquals(_builder.DefaultTemplate, template))
					{
						_builder.DefaultTemplate = null;
					}
					_builder.Templates.Remove(template);
					LoadTemplates();
					MarkAsDirty();
				}
			}
		}

		private void btnEdit_Click(object sender, RoutedEventArgs e)
		{
			if (!ValidationMessage("edit")) return;

			TableTemplate template = (TableTemplate)listBoxTemplates.SelectedItem;
			// The wizard edits a clone. The original is taken out of the collection while the
			// wizard runs and is only replaced by the clone on OK.
			TableTemplate clonedTemplate = ((ICloneable)template).Clone() as TableTemplate;
			if (clonedTemplate != null)
			{
				using (var dlg = new TableTemplateWizard())
				{
					// Remembers the position for reinsertion. For example, index 4 in a list of
					// five leaves four items after removal, so 4 < 4 fails and the template is
					// appended instead.
					int idx = _builder.Templates.IndexOf(template);
					_builder.Templates.Remove(template);
					dlg.TableBuilder = this._builder;
					dlg.TableBuilder.CurrentTemplate = clonedTemplate;
					var result = dlg.ShowDialog(Global.ExcelWin);
					if (result == System.Windows.Forms.DialogResult.OK)
					{
						if (dlg.IsDuplicateName)
						{
							_builder.Templates.Remove(_builder.Templates.GetByKey(clonedTemplate.Name));
						}
						if (idx != -1)
						{
							if (idx < _builder.Templates.Count)
							{
								_builder.Templates.Insert(idx, clonedTemplate);
							}
							else
							{
								_builder.Templates.Add(clonedTemplate);
							}
						}
						// The default is matched by reference, so it must be moved to the clone
						// that replaces the original.
						if (object.ReferenceEquals(template, _builder.DefaultTemplate))
						{
							_builder.DefaultTemplate = clonedTemplate;
						}
						MarkAsDirty();
					}
					else if (idx != -1)
					{
						if (idx < _builder.Templates.Count)
						{
							_builder.Templates.Insert(idx, template);
						}
						else
						{
							_builder.Templates.Add(template);
						}
					}
					// Runs on both outcomes, because the collection was changed before the wizard
					// opened.
					LoadTemplates();
				}
			}
		}

		private void btnNew_Click(object sender, RoutedEventArgs e)
		{
			using (var dlg = new TableTemplateWizard())
			{
				dlg.TableBuilder = this._builder;
				var newTemplate = new TableTemplate();
				// Tries Template1, Template2 and so on until it finds an unused name. If Template1
				// and Template2 exist, the new one is named Template3.
				int i = 1;
				while (true)
				{
					string sNewTemplate = "Template" + i.ToString();
					if (!_builder.Templates.ContainsKey(sNewTemplate))
					{
						newTemplate.Name = sNewTemplate;
						_builder.CurrentTemplate = newTemplate;
						break;
					}
					i++;
				}

				var result = dlg.ShowDialog(Global.ExcelWin);
				if (result == System.Windows.Forms.DialogResult.OK)
				{
					if (dlg.IsDuplicateName)
					{
						_builder.Templates.Remove(_builder.Templates.GetByKey(newTemplate.Name));
					}
					_builder.Templates.Add(newTemplate);
					LoadTemplates();
					MarkAsDirty();
				}
			}
		}

		private void btnApply_Click(object sender, RoutedEventArgs e)
		{
			_ignoreClosingEvent = true;
			// Apply always reports true, whether or not anything changed.
			this.DialogResult = true;
			this.Close();
		}

		private void btnClear_Click(object sender, RoutedEventArgs e)
		{
			_builder.DefaultTemplate = null;
			LoadTemplates();
			MarkAsDirty();
		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			_ignoreMakeDirty = true;
			LoadTemplates();
			_ignoreMakeDirty = false;
		}

		private void LoadTemplates()
		{
			listBoxTemplates.Items.Clear();

			cmboTemplates.ItemsSource = null; // required to refresh combo box for listbox changes
			cmboTemplates.ItemsSource = _builder.Templates;

			foreach (TableTemplate template in _builder.Templates)
			{
				listBoxTemplates.Items.Add(template);
			}

			// Selecting the item here raises cmboTemplates_SelectionChanged, which marks the
			// dialog dirty unless _ignoreMakeDirty is set.
			if (_builder.DefaultTemplate != null && cmboTemplates.Items.Contains(_builder.DefaultTemplate))
			{
				cmboTemplates.SelectedItem = _builder.DefaultTemplate;
			}

			// The rebuilt list has no selection, so the selection-dependent buttons stay off until
			// listBoxTemplates_SelectionChanged turns them on.
			btnEdit.IsEnabled = false;
			btnDelete.IsEnabled = false;
			btnCopy.IsEnabled = false;
			btnExport.IsEnabled = false;
		}

		private bool ValidationMessage(string strMsg)
		{
			bool bRetVal = true;
			// An empty list passes, so callers still check for a null selection.
			if (listBoxTemplates.Items.Count > 0 && listBoxTemplates.SelectedIndex == -1)
			{
				bRetVal = false;
				string strMessage;
				switch (strMsg)
				{
					case "delete":
						strMessage = Strings.ManageTemplatesDialog_misc_ValidateDelete;
						break;
					case "edit":
						strMessage = Strings.ManageTemplatesDialog_misc_ValidateEdit;
						break;
					case "export":
						strMessage = Strings.ManageTemplatesDialog_misc_ValidateExport;
						break;
					case "clone":
						strMessage = Strings.ManageTemplatesDialog_misc_ValidateClone;
						break;
					default: 
						strMessage = "Invalid Validation Message";
						break;
				}
				MessageBox.Show(strMessage, Global.AppDisplayName, MessageBoxButton.OK, MessageBoxImage.Information);
			}
			return bRetVal;
		}

		private void listBoxTemplates_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			btnEdit.IsEnabled = true;
			btnDelete.IsEnabled = true;
			btnCopy.IsEnabled = true;
			btnExport.IsEnabled = true;
		}

		private void cmboTemplates_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			var template = cmboTemplates.SelectedItem as TableTemplate;
			// SelectedItem is null while ItemsSource is reset, so the default is left as it is in
			// that case.
			if (template != null)
			{
				_builder.DefaultTemplate = template;
				MarkAsDirty();
			}
		}

		private void MarkAsDirty()
		{
			// Suppresses both the dirty flag and the title asterisk during initial loading.
			if (_ignoreMakeDirty) return;

			_isDirty = true;
			this.Title = Global.GetString("Title", Global.TgtResStr.misc, this) + "*";
		}

		private void Window_Closing(object sender, CancelEventArgs e)
		{
			if (_ignoreClosingEvent) return;

			if (_isDirty)
			{
				var caption = Global.GetString("SaveChanges", Global.TgtResStr.messageBoxTitle, this);
				var msg = Global.GetString("SaveChanges", Global.TgtResStr.messageBox, this);
				// Yes is the default button. Yes closes with DialogResult true, No closes with
				// false, and Cancel keeps the window open. If nothing changed, the window closes
				// without a prompt and without setting DialogResult.
				var dlgResult = MessageBox.Show(msg, caption, MessageBoxButton.YesNoCancel, MessageBoxImage.Warning, MessageBoxResult.Yes);
				switch (dlgResult)
				{
					case MessageBoxResult.Yes:
						this.DialogResult = true;
						break;
					case MessageBoxResult.No:
						this.DialogResult = false;
						break;
					case MessageBoxResult.Cancel:
						e.Cancel = true;
						break;
				}
			}
		}
	}
}
