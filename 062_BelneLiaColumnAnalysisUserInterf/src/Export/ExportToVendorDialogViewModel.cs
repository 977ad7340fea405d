using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Export
{
    /// <summary>
    /// Export of a column's hydraulics to a vendor: the user picks an option of the column and a
    /// vendor; KG-Tower opens the stage selection dialog, SulCol writes the vendor project file.
    /// </summary>
    public class ExportToVendorDialogViewModel : INotifyPropertyChanged
    {
        private readonly IUnityContainer _container;
        private ICommand _exportCommand;
        private string _selectedOption;
        private ColumnVendorName _selectedVendor = ColumnVendorName.KGTower;

        public event PropertyChangedEventHandler PropertyChanged;

        public ExportToVendorDialogViewModel(IUnityContainer container)
        {
            _container = container;
        }

        public IList<string> ColumnOptions { get; set; }

        public IList<CAOption> ColumnCAOptionList { get; set; }

        public string ColumnKey { get; set; }

        public Window AssociateWindow { get; set; }

        public int? KGTowerHelpID { get; set; }

        public string HelpFile { get; set; }

        /// <summary>The vendors an export is written for.</summary>
        public IList<ColumnVendorName> Vendors { get; } = new List<ColumnVendorName> { ColumnVendorName.KGTower, ColumnVendorName.SulCol };

        public string SelectedOption
        {
            get { return _selectedOption; }
            set { _selectedOption = value; NotifyPropertyChanged("SelectedOption"); }
        }

        public ColumnVendorName SelectedVendor
        {
            get { return _selectedVendor; }
            set { _selectedVendor = value; NotifyPropertyChanged("SelectedVendor"); }
        }

        public ICommand ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new RelayActionCommand<object>(DoExport, arg => SelectedCAOption != null)); }
        }

        /// <summary>Selects the first option.</summary>
        public void InitializeData()
        {
            if (ColumnOptions != null && ColumnOptions.Count > 0)
            {
                SelectedOption = ColumnOptions[0];
            }
        }

        private CAOption SelectedCAOption
        {
            get
            {
                int index = ColumnOptions == null ? -1 : ColumnOptions.IndexOf(_selectedOption);
                return index < 0 || ColumnCAOptionList == null || index >= ColumnCAOptionList.Count ? null : ColumnCAOptionList[index];
            }
        }

        private void DoExport(object obj)
        {
            CAOption option = SelectedCAOption;
            ColumnInternalsData columnData = _container.Resolve<ISimulatorCADataProvider>().GetColumnInternalsData(option.OptionKey);
            if (_selectedVendor == ColumnVendorName.KGTower)
            {
                ExportToKGTowerDialog dialog = new ExportToKGTowerDialog(_container) { Owner = AssociateWindow };
                ICAHelp help = _container.Resolve<ICAHelp>();
                if (help != null)
                {
                    help.SetHelpFile(dialog, HelpFile);
                    help.SetHelpId(dialog, KGTowerHelpID);
                }
                ExportToKGTowerDialogViewModel kgTower = new ExportToKGTowerDialogViewModel(_container, option)
                {
                    ColumnInternalsData = columnData,
                    AssociateWindow = dialog
                };
                kgTower.InitializeData();
                dialog.DataContext = kgTower;
                if (dialog.ShowDialog() == true)
                {
                    AssociateWindow.Close();
                }
                return;
            }

            SulColExport sulCol = new SulColExport(_container);
            int bContinue = 0;
            bool complete = sulCol.ValidateExportToSulColFile(columnData, option, ref bContinue);
            if (bContinue == 2)
            {
                return;
            }
            System.Windows.Forms.SaveFileDialog saveDialog = new System.Windows.Forms.SaveFileDialog
            {
                AddExtension = true,
                FileName = VendorExportHelper.GenerateDefaultFileName(_container.Resolve<ISimulatorCADataProvider>().GetCurrentCaseName(), columnData.FullColumnName, option.OptionName)
            };
            if (saveDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                sulCol.ExportToSulColFile(saveDialog.FileName);
                if (complete)
                {
                    MessageBox.Show(Resources.ColumnAnalysisExport_Success, Resources.ColumnAnalysisExport_Success, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                AssociateWindow.Close();
            }
        }

        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
