/*
 * Asks the user for a new template's name and description, then checks the name against the
 * templates the ReportTemplatesManager already holds. OpenNewTemplateDialog shows the dialog
 * modally over the active shell window and returns the name, or null when the user cancels or the
 * name clashes with an existing one.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template
{
	/// <summary>
	/// Interaction logic for NewTemplateDialog.xaml
	/// </summary>
	public partial class NewTemplateDialog
	{
        public NewTemplateDialog()
		{
			this.InitializeComponent();
		}

        public string TemplateName { get; private set; }
        public string Description { get; private set; }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            TemplateName = txtName.Text;
            Description = txtDescription.Text;
            DialogResult = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        /// <summary>
        /// OK is disabled while the name is empty, though a name made only of spaces still enables
        /// it.
        /// </summary>
        private void txtName_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtName.Text))
            {
                btnOK.IsEnabled = false;
                return;
            }
            btnOK.IsEnabled = true;
        }

        public static string OpenNewTemplateDialog(IUnityContainer unityContainer, out string description)
        {
            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }
            // The out parameter is set to null first so every return path leaves it assigned;
            // after OK it carries the typed description, even when a name clash makes the method
            // return null.
            description = null;
            var dlg = new NewTemplateDialog();
            var appService = unityContainer.Resolve<IShellApplication>();
            // Without an active shell window, the dialog opens with no owner at its default
            // position.
            if (appService != null && appService.ActiveWindow != null)
            {
                dlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                dlg.Owner = Window.GetWindow(appService.ActiveWindow.ActiveScreen);
            }

            var rt = dlg.ShowDialog();
            // ShowDialog returns a nullable bool, and only true, which btnOK sets, counts as
            // accepted.
            if (rt.HasValue && rt.Value)
            {
                var templateName = dlg.TemplateName;
                description = dlg.Description;
                // Names are compared ignoring case under the invariant culture, so "Report"
                // clashes with an existing "REPORT"; the clash is shown in a message box and null
                // is returned.
                var itemExist = unityContainer.Resolve<ReportTemplatesManager>().GetTemplateItems(true, null)
                    .FirstOrDefault(p => p.Name.Equals(templateName, StringComparison.InvariantCultureIgnoreCase));
                if (itemExist != null)
                {
                    MMMessageBox.Show(string.Format(GridFormsResources.ManageStreamTemplate_TemplateNameConflicts, templateName), GridFormsResources.ManageStreamTemplate_TemplateNameConflictsTitle, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false);
                    return null;
                }
                return templateName;
            }
            return null;
        }
    }
}
