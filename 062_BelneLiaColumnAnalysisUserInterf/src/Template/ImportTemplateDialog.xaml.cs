/*
 * Imports an XML template either into existing sections of a configuration option or into a
 * section created for the template. The constructor builds the section list in code: a select-all
 * check box at child index 0 of sectionsPanel, then one check box per section. All of these boxes
 * are enabled only while the import-to-section radio button is checked. The two click handlers
 * keep the select-all box and the section boxes in step. The Import click reads the checked names,
 * reconciles section internal types with the template's, imports section by section and closes
 * with a true dialog result.
 */
using BelneLia.Visualisation.CommonShell;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Shapes;
using Microsoft.Practices.Unity;
using System.Windows.Forms;
using Binding = System.Windows.Data.Binding;
using CheckBox = System.Windows.Controls.CheckBox;
using MessageBox = System.Windows.Forms.MessageBox;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Template
{
   /// <summary>
   /// Interaction logic for ImportTemplateDialog.xaml
   /// </summary>
   public partial class ImportTemplateDialog : Window
   {
      private string _optionKey;
      private string _selectedSectionKey;
      private IEnumerable<string> _sectionNames;
      private string _productVersion;
      private ISimulatorCADataProvider _simulatorCADataProvider;
      /// <summary>
      /// Section ranges as read at construction; they build the check boxes and drive the
      /// stage-type check, while the final import re-reads ranges from the provider.
      /// </summary>
      private IList<CASectionRange> _sectionRanges;
      private IUnityContainer _unityContainer;

      public ImportTemplateDialog(IUnityContainer container, string optionKey, string productVersion, string selectedSectionKey = null)
      {
         this.InitializeComponent();
         this._unityContainer = container;
         this._optionKey = optionKey;
         this._productVersion = productVersion;
         _simulatorCADataProvider = _unityContainer.Resolve<ISimulatorCADataProvider>();
         this._sectionRanges = _simulatorCADataProvider.GetSectionsRange(this._optionKey);
         // With a null range list, _sectionNames stays null and the else branch below disables
         // importing into sections.
         if (this._sectionRanges != null)
            this._sectionNames = this._sectionRanges.Select(p => p.SectionName);
         this._selectedSectionKey = selectedSectionKey;
         // A passed-in section key switches the dialog to the import-to-section mode.
         if (string.IsNullOrEmpty(this._selectedSectionKey) == false)
            this.rbImportToSection.IsChecked = true;
         if (this._sectionRanges != null && this._sectionRanges.Count() > 0)
         {
            // One binding object ties every check box's IsEnabled to rbImportToSection.IsChecked,
            // so switching to the new-section route greys out the whole list.
            Binding binding = new Binding() { Path = new PropertyPath("IsChecked"), ElementName = "rbImportToSection" };
            CheckBox selectAll = new CheckBox()
            {
               Content = Properties.Resources.ImportTemplateDialog_SelectAll,
               Margin = new Thickness(7, 0, 14, 7)
            };

            selectAll.SetBinding(CheckBox.IsEnabledProperty, binding);
            selectAll.Click += new RoutedEventHandler(CbSelectAll_Clicked);
            // The select-all box must be added first: the click handlers and
            // GetSelectedSectionNames treat index 0 as select-all and start at index 1.
            this.sectionsPanel.Children.Add(selectAll);
            int checkCount = 0;
            foreach (CASectionRange section in this._sectionRanges)
            {
               CheckBox cb = new CheckBox()
               {
                  Content = section.SectionName,
                  Margin = new Thickness(7, 0, 14, 7)
               };
               // Only the section whose key matches the passed-in key starts checked; checkCount
               // records whether it was found.
               if (this._selectedSectionKey == section.SectionKey)
               {
                  cb.IsChecked = true;
                  checkCount++;
               }

               cb.SetBinding(CheckBox.IsEnabledProperty, binding);
               cb.Click += new RoutedEventHandler(CheckBox_Clicked);
               this.sectionsPanel.Children.Add(cb);
            }

            // Two children means exactly one section, so if that section is preselected,
            // select-all starts checked too; with more sections, one preselected box never makes
            // all checked.
            if (this.sectionsPanel.Children.Count == 2 && checkCount == 1)
               selectAll.IsChecked = true;
         }
         else
         {
            // With no sections, only the new-section route is left.
            this.rbImportToSection.IsEnabled = false;
         }

         if (this._unityContainer != null)
         {
            // As in the export dialog, the shell's active window becomes the owner when one is
            // available.
            IShellApplication app = this._unityContainer.Resolve<IShellApplication>();
            if (app != null && app.ActiveWindow != null)
               this.Owner = (Window.GetWindow(app.ActiveWindow as DependencyObject));
         }
         this.Loaded += ImportTemplateDialog_Loaded;
         this.Activated += ReportDialog_Activated;
      }
      private void ReportDialog_Activated(object sender, System.EventArgs e)
      {
         System.Windows.Input.Keyboard.Focus(this);
      }

      /// <summary>
      /// Keeps select-all consistent after a section box is clicked. Checking recounts the section
      /// boxes from index 1 and checks select-all only when every one is checked: 3 of 3 gives
      /// true, 2 of 3 gives false. Unchecking any box always clears select-all. Setting IsChecked
      /// in code does not raise Click, so this does not re-enter CbSelectAll_Clicked.
      /// </summary>
      private void CheckBox_Clicked(object sender, RoutedEventArgs e)
      {
         CheckBox cb = sender as CheckBox;
         if (cb != null)
         {
            if (cb.IsChecked == true)
            {
               int checkCount = 0;
               for (int i = 1; i < this.sectionsPanel.Children.Count; i++)
                  if ((this.sectionsPanel.Children[i] as CheckBox).IsChecked == true)
                     checkCount++;
               bool allChecked = checkCount == this.sectionsPanel.Children.Count - 1;
               CheckBox firstBox = this.sectionsPanel.Children[0] as CheckBox;
               if (firstBox.IsChecked != allChecked)
                  firstBox.IsChecked = allChecked;
            }
            else
            {
               CheckBox firstBox = this.sectionsPanel.Children[0] as CheckBox;
               if (firstBox.IsChecked != false)
                  firstBox.IsChecked = false;
            }
         }
      }

      /// <summary>
      /// Copies the select-all state to every section box from index 1 on, writing only boxes whose
      /// state differs.
      /// </summary>
      private void CbSelectAll_Clicked(object sender, RoutedEventArgs e)
      {
         CheckBox cb = sender as CheckBox;
         if (cb != null)
         {
            if (cb.IsChecked == true)
            {
               for (int i = 1; i < this.sectionsPanel.Children.Count; i++)
               {
                  CheckBox current = this.sectionsPanel.Children[i] as CheckBox;
                  if (current != null)
                  {
                     if (current.IsChecked != true)
                        current.IsChecked = true;
                  }
               }
            }
            else
            {
               for (int i = 1; i < this.sectionsPanel.Children.Count; i++)
               {
                  CheckBox current = this.sectionsPanel.Children[i] as CheckBox;
                  if (current != null)
                  {
                     if (current.IsChecked == true)
                        current.IsChecked = false;
                  }
               }
            }
         }
      }

      void ImportTemplateDialog_Loaded(object sender, RoutedEventArgs e)
      {
         // Import starts disabled until a template file is chosen or typed.
         this.btnImport.IsEnabled = false;
      }

      private void btnBrowse_Click(object sender, RoutedEventArgs e)
      {
         OpenFileDialog dlg = new OpenFileDialog();
         dlg.Filter = Properties.Resources.ExportTemplateDialog_TemplateFileFilter;
         dlg.Title = Properties.Resources.ExportTemplateDialog_OpenTemplate;
         dlg.CheckPathExists = true;
         dlg.RestoreDirectory = true;
         if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
         {
            this.txtTemplateFileName.Text = dlg.FileName;
            this.btnImport.IsEnabled = true;
         }
      }

      private void txtTemplateFileName_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
      {
         if (!string.IsNullOrEmpty(this.txtTemplateFileName.Text))
            this.btnImport.IsEnabled = true;
         else
            this.btnImport.IsEnabled = false;
      }

      /// <summary>
      /// Lazily yields the content of each checked section box. Being an iterator, it re-reads the
      /// check boxes on every enumeration, which happens several times in the Import click. A
      /// section whose name equals the select-all label is never yielded.
      /// </summary>
      private IEnumerable<string> GetSelectedSectionNames()
      {
         if (this.sectionsPanel.Children.Count > 1)
         {
            for (int i = 1; i < this.sectionsPanel.Children.Count; i++)
            {
               CheckBox cb = this.sectionsPanel.Children[i] as CheckBox;
               if (cb != null)
               {
                  if (cb.IsChecked == true && cb.Content.ToString().Equals(Properties.Resources.ImportTemplateDialog_SelectAll) == false)
                     yield return cb.Content.ToString();
               }
            }
         }
      }

      private void btnImport_Click(object sender, RoutedEventArgs e)
      {
         // Trimmed text must end in .xml, in any letter case, and name an existing file; otherwise
         // an error is shown and the dialog stays open.
         string filePath = this.txtTemplateFileName.Text.Trim();
         // check that the file has an xml extension
         if (System.IO.Path.GetExtension(filePath).Equals(".xml", StringComparison.InvariantCultureIgnoreCase) == false)
         {
            MessageBox.Show(Properties.Resources.ExportTemplateDialog_InvalidFileName, this.Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
         }

         if (!System.IO.File.Exists(filePath))
         {
            MessageBox.Show(Properties.Resources.ImportTemplateDialog_FileNotExist, this.Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
         }

         // The template's internal type decides which sections conflict below and is passed on
         // when a new section is created.
         string templateInternalType = CATemplateHelper.GetInternalTypeFromTemplate(filePath);
         IEnumerable<string> selectedSectionNames = null;
         if (rbImportToSection.IsChecked == true)
         {
            selectedSectionNames = GetSelectedSectionNames();
            // targetSections and diffSections are deferred queries, evaluated again by Count and
            // by the foreach.
            IEnumerable<CASectionRange> targetSections = this._sectionRanges.Where(p => selectedSectionNames.Contains(p.SectionName));
            IEnumerable < CASectionRange > diffSections = null;
            // A Packing template, in any letter case, conflicts with tray-stage sections; any
            // other template type conflicts with packing-stage sections. For example, a Packing
            // template with one TraySizing section checked yields one conflict.
            if (templateInternalType.Equals("Packing", StringComparison.InvariantCultureIgnoreCase))
               diffSections = targetSections.Where(p => p.StageType == StageType.TrayRating || p.StageType == StageType.TraySizing);
            else
               diffSections = targetSections.Where(p => p.StageType == StageType.PackRating || p.StageType == StageType.PackSizing);
            if (diffSections != null && diffSections.Count() > 0)
            {
               // Yes changes each conflicting section's internal type to the template's before
               // importing; No aborts with the dialog still open.
               if (MessageBox.Show(Properties.Resources.ExportTemplateDialog_DifferentInternalType, this.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
               {
                  foreach (CASectionRange range in diffSections)
                     this._simulatorCADataProvider.ChangeInternalType(this._optionKey, range.SectionKey, templateInternalType);
               }
               else
                  return;
            }
         }
         else
         {
            string selectedSectionName;
            // A failed creation leaves selectedSectionNames null, so the no-section error below is
            // shown.
            if (this._simulatorCADataProvider.CreateNewSection(this._optionKey, templateInternalType, out selectedSectionName))
               selectedSectionNames = new List<string> { selectedSectionName };
         }

         // Also reached in section mode when no box is checked.
         if (selectedSectionNames == null || selectedSectionNames.Count() == 0)
         {
            MessageBox.Show(Properties.Resources.ImportTemplateDialog_NoSectionChecked, this.Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
         }
         // Ranges are re-read from the provider for each name, since a section created above may
         // not be in the list cached by the constructor; a name with no matching range is skipped.
         foreach (var sectionName in selectedSectionNames)
         {
            // get the selected section 
            CASectionRange selectedRange = this._simulatorCADataProvider.GetSectionsRange(this._optionKey).FirstOrDefault(p => p.SectionName == sectionName);
            if (selectedRange != null)
               CATemplateHelper.ImportTemplate(this._unityContainer, this._productVersion, this._optionKey, selectedRange.SectionKey, filePath);
         }
         // Reaching here sets a true dialog result, even if no name matched a range.
         this.DialogResult = true;
         this.Close();
      }
   }
}
