/*
 * Code-behind for the export dialog window. It requires a container, failing fast on null, and
 * gives itself keyboard focus each time it is activated.
 */
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using Microsoft.Practices.Unity;
using System;
using System.Windows;
using System.Windows.Input;
namespace BelneLia.ColumnAnalysis.UserInterfaces.Export
{
    /// <summary>
    /// Interaction logic for ExportToKGTowerDialog.xaml
    /// </summary>
    public partial class ExportToKGTowerDialog : Window
    {
        private readonly IUnityContainer _container;

        public ExportToKGTowerDialog(IUnityContainer container)
        {
            if (container == null)
            {
                throw new ArgumentNullException("container");
            }

            _container = container;

            InitializeComponent();
            Activated += ReportDialog_Activated;
        }

        private void ReportDialog_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, not only the first, so the window takes keyboard focus
            // again whenever the user switches back to it.
            Keyboard.Focus(this);
        }
    }
}
