/*
 * Lets the user pick one section of a configuration option and write it out as an XML template
 * file. The constructor reads the option's section ranges once from the data provider resolved out
 * of the container. The Loaded handler fills the section combo box from those ranges. Choosing a
 * file by Browse or typing one into the file box enables Export. Export maps the chosen name back
 * to its section key and hands the work to CATemplateHelper.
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
using System.Windows.Input;
using Microsoft.Practices.Unity;
using System.Windows.Forms;
using UserControl = System.Windows.Controls.UserControl;
using MessageBox = System.Windows.Forms.MessageBox;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Template
{
   /// <summary>
   /// Interaction logic for ExportTemplateDialog.xaml
   /// </summary>
   public partial class ExportTemplateDialog : Window
   {
      private string _optionKey;
      private string _selectedSectionKey;
      private IEnumerable<string> _sectionNames;
      private string _productVersion;
      private ISimulatorCADataProvider _simulatorCADataProvider;
      /// <summary>
      /// Section ranges read once at construction; both the combo box contents and the name-to-key
      /// lookup at export come from this list.
      /// </summary>
      private IList<CASectionRange> _sectionRanges;
      private IUnityContainer _unityContainer;

      public ExportTemplateDialog(IUnityContainer container, string configOptionKey, string productVersion, string selectedSectionKey = null)
      {
         InitializeComponent();
         this._unityContainer = container;
         this._optionKey = configOptionKey;
         this._productVersion = productVersion;
         _simulatorCADataProvider = _unityContainer.Resolve<ISimulatorCADataProvider>();
         this._sectionRanges = _simulatorCADataProvider.GetSectionsRange(this._optionKey);
         this._sectionNames = _sectionRanges.Select(p => p.SectionName);
         this._selectedSectionKey = selectedSectionKey;
         if (this._unityContainer != null)
         {
            // Owning the dialog by the shell's active window keeps it above that window; with no
            // shell or no active window, the dialog has no owner.
            IShellApplication app = this._unityContainer.Resolve<IShellApplication>();
            if (app != null && app.ActiveWindow != null)
               this.Owner = (Window.GetWindow(app.ActiveWindow as DependencyObject));
         }
         this.Loaded += ExportTemplateDialog_Loaded;
         this.Activated += ReportDialog_Activated;

      }
      private void ReportDialog_Activated(object sender, System.EventArgs e)
      {
         // Moves keyboard focus to the dialog each time it is activated.
         System.Windows.Input.Keyboard.Focus(this);
      }
      void ExportTemplateDialog_Loaded(object sender, RoutedEventArgs e)
      {
         if (this._sectionNames != null)
            this.cboSection.ItemsSource = this._sectionNames;
         // Preselects the section whose key was passed in; with no key, or a key not in the list,
         // the first entry is selected, e.g. a null key with sections A and B selects A.
         CASectionRange selectSection = this._sectionRanges.FirstOrDefault(p => p.SectionKey == this._selectedSectionKey);
         if (selectSection != null)
            this.cboSection.SelectedItem = selectSection.SectionName;
         else
            this.cboSection.SelectedIndex = 0;
         // Export stays disabled until a file name is chosen or typed, even though the combo box
         // already has a selection.
         this.btnExport.IsEnabled = false;
      }

      private void btnBrowse_Click(object sender, RoutedEventArgs e)
      {
         SaveFileDialog dlg = new SaveFileDialog();
         dlg.Filter = Properties.Resources.ExportTemplateDialog_TemplateFileFilter;
         dlg.Title = Properties.Resources.ExportTemplateDialog_SaveTemplate;
         dlg.CheckPathExists = true;
         dlg.RestoreDirectory = true;
         // The save dialog suggests the section name as the file name. With no selected item,
         // no name is suggested.
         dlg.FileName = this.cboSection.SelectedItem != null ? this.cboSection.SelectedItem.ToString() : string.Empty;
         if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
         {
            this.txtFileName.Text = dlg.FileName;
            this.btnExport.IsEnabled = true;
         }
      }

      private void btnExport_Click(object sender, RoutedEventArgs e)
      {
         // The text is trimmed first, so a name typed with surrounding spaces, such as ' out.xml
         // ', still passes the extension check; any other extension, or none, shows an error and
         // keeps the dialog open.
         string filePath = this.txtFileName.Text.Trim();
         // check that the file has an xml extension
         if (System.IO.Path.GetExtension(filePath).Equals(".xml", StringComparison.InvariantCultureIgnoreCase) == false)
         {
            MessageBox.Show(Properties.Resources.ExportTemplateDialog_InvalidFileName, this.Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
         }
         // The selected name is mapped back to its key, and the first range with that name wins;
         // if no range matches, nothing is exported but the dialog still closes.
         CASectionRange selectedRange = _sectionRanges.FirstOrDefault(p => p.SectionName == this.cboSection.SelectedItem.ToString());
         if (selectedRange != null)
            CATemplateHelper.ExportTemplate(this._unityContainer, this._productVersion, this._optionKey, selectedRange.SectionKey, filePath);
         this.Close();
      }

      private void txtFileName_TextChanged(object sender, TextChangedEventArgs e)
      {
         // Any non-empty text, even only spaces, enables Export; the extension check in the Export
         // click rejects such input.
         if (!string.IsNullOrEmpty(this.txtFileName.Text))
            this.btnExport.IsEnabled = true;
         else
            this.btnExport.IsEnabled = false;
      }

      /// <summary>
      /// Returns true only for a path that starts with a drive letter and colon or with a
      /// backslash, continues with one or more backslash-led segments free of / : * ? " | and
      /// backslash, and ends in a backslash: C:\Temp\ matches, C:\Temp\a.xml does not.
      /// </summary>
      public static bool IsValidPath(string path)
      {
         System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^((([a-zA-Z]:)|(\\))(((\\{1})[^\\]([^/:*?""|\\]*))+)[\\])$");
         return regex.IsMatch(path);
      }

   }
}
