/*
 * Drives the dialog that picks up to five stages of one column option and writes them to a .kgt
 * file. InitializeData must run after ColumnInternalsData is set. It records feed and draw stages,
 * loads the section names and builds one ExportStageInfo row per stage that lies in the selected
 * section. Changing SelectedSection rebuilds the rows. The export command checks the number of
 * ticked rows and the tray kind of the selected section. It then validates through KGTowerExport,
 * asks for a file name, writes the content and closes AssociateWindow.
 */
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Export
{
    public class ExportToKGTowerDialogViewModel : INotifyPropertyChanged
    {
        private IUnityContainer _container;

        private CAOption _cAOption;

        private IList<CASectionRange> _sectionRangeList;

        /// <summary>
        /// Stage numbers of the column's feeds and products, refilled by
        /// InitializeFeedAndDrawStageCollections. They only decide the Yes/No text of each row.
        /// </summary>
        private IList<int> _feedStages = new List<int>();

        private IList<int> _drawStages = new List<int>();

        private IList<string> _sections;

        /// <summary>
        /// Starts at the "All" resource text, so the first grid fill in InitializeData includes
        /// stages from every section range.
        /// </summary>
        private string _selectSection = Resources.ColumnAnalysisExportToKGTower_All;

        private string _SelectUptoFiveToExport = "Select up to five trays to export";

        private ISimulatorCADataProvider _simulatorCADataProvider;

        private Dictionary<string, SimSectionDataBase> _sectionRangeAndSectionDataDic;

        private SectionEqualityComparer _sectionEqualityComparer = new SectionEqualityComparer();

        private ObservableCollection<ExportStageInfo> _exportStageInfos;

        private string _exportKGTowerButtonTooltip;

        private ICommand _exportKGTowerCommand;

        public ExportToKGTowerDialogViewModel(IUnityContainer container, CAOption cAOption)
        {
            _container = container;
            _exportStageInfos = new ObservableCollection<ExportStageInfo>();
            _cAOption = cAOption;
            _sectionRangeAndSectionDataDic = new Dictionary<string, SimSectionDataBase>();
            // The provider is resolved once here, so a null container fails in the constructor
            // rather than later.
            _simulatorCADataProvider = _container.Resolve<ISimulatorCADataProvider>();
        }


        /// <summary>
        /// Initializes the data.
        /// </summary>
        public void InitializeData()
        {
            // With no internals data nothing is loaded, and the grid and section list keep their
            // earlier contents.
            if (ColumnInternalsData != null)
            {
                // Must run before UpdateDataGridData, because the row texts look up these lists.
                InitializeFeedAndDrawStageCollections();
                
                if (ExportStageInfos.Count > 0)
                {
                    ExportStageInfos.Clear();
                }

                UpdateDataGridData();

                if (Sections != null && Sections.Count > 0)
                {
                    Sections.Clear();
                }

                // This reads the ranges straight from the provider for the name list, while
                // filtering and classification go through the cached SectionRangeList.
                var ranges = _simulatorCADataProvider.GetSectionsRange(_cAOption.OptionKey);
                IList<string> sectionList = new List<string>();

                foreach (var range in ranges)
                {
                    sectionList.Add(range.SectionName);
                }

                Sections = sectionList;

                // Only done when there is at least one section range, because indexing an empty
                // list throws. Assigning through the setter rebuilds the grid for that section and
                // replaces the fill made above.
                if (sectionList.Count > 0)
                {
                    SelectedSection = sectionList[0];
                }
            }
        }

        /// <summary>
        /// Lazily caches the provider's section ranges for this option on first access. Later calls
        /// reuse the same list for the life of the view model.
        /// </summary>
        IList<CASectionRange> SectionRangeList
        {
            get
            {
                if (_sectionRangeList == null)
                {
                    _sectionRangeList = _simulatorCADataProvider.GetSectionsRange(_cAOption.OptionKey);
                }
                return _sectionRangeList;
            }
        }

        /// <summary>
        /// Gets or sets the column internals data.
        /// </summary>
        /// <value>The column internals data.</value>
        public ColumnInternalsData ColumnInternalsData { get; set; }

        public Window AssociateWindow { get; set; }

        /// <summary>
        /// Gets or sets the sections.
        /// </summary>
        /// <value>The sections.</value>
        public IList<string> Sections
        {
            get
            {
                return _sections;
            }

            set
            {
                _sections = value;
                NotifyPropertyChanged("Sections");
            }
        }

        /// <summary>
        /// Gets or sets the selected section.
        /// </summary>
        /// <value>The selected section.</value>
        public string SelectedSection
        {
            get
            {
                return _selectSection;
            }

            set
            {
                // The field is stored before the rebuild, because IsStageInOneOption reads
                // SelectedSection to filter the stages.
                _selectSection = value;
                UpdateDataGridData();
                NotifyPropertyChanged("SelectedSection");
            }
        }

        public string SelectUptoFiveToExport
        {
            get
            {
                return _SelectUptoFiveToExport;
            }
            set
            {
                _SelectUptoFiveToExport = value;
                NotifyPropertyChanged("SelectUptoFiveToExport");
            }
        }

        /// <summary>
        /// Updates the data grid data.
        /// </summary>
        private void UpdateDataGridData()
        {
            // Each rebuild starts from an empty collection, so switching sections replaces the
            // rows rather than appending to them.
            if (ExportStageInfos.Count > 0)
            {
                ExportStageInfos.Clear();
            }
            
            foreach (var stage in ColumnInternalsData.Stages)
            {
                int stagenum = (int)stage.StageNum;
                // Skips stages outside the selected section, or outside every range when "All" is
                // selected.
                if (!IsStageInOneOption(stagenum))
                {
                    continue;
                }

                ExportStageInfo exportStageInfo = new ExportStageInfo();
                exportStageInfo.StageNumber = (int)stage.StageNum;
                exportStageInfo.IsFeedOrDraw = IsStageFeedOrDraw(exportStageInfo.StageNumber) ? Resources.ColumnAnalysisExportToKGTower_Yes : Resources.ColumnAnalysisExportToKGTower_No;
                CASectionRange section = GetStageSectionRange(stagenum);
                // Only the four tray rating and sizing types, with or without user subroutine,
                // count as tray. Every other stage type is shown as packing.
                bool tray = section.StageType == StageType.TrayRating || section.StageType == StageType.TraySizing ||
                            section.StageType == StageType.TrayRatingWithUserSubroutine || section.StageType == StageType.TraySizingWithUserSubroutine;

                exportStageInfo.InternalType = tray ? Resources.ColumnAnalysisExportToKGTower_Tray : Resources.ColumnAnalysisExportToKGTower_Packing;
                // The prompt is reset for every row, so the last row added decides it. For
                // example, a tray section followed by a packed section gives the "stages" wording.
                if (!tray)
                    SelectUptoFiveToExport = Resources.SelectUpToFiveStages;
                else
                    SelectUptoFiveToExport = Resources.SelectUpToFiveTrays;

                // Every rebuilt row starts unticked, so switching sections drops any earlier
                // selection.
                exportStageInfo.IsExport = false;
                ExportStageInfos.Add(exportStageInfo);
            }
        }
        /// <summary>
        /// Gets the stage section range.
        /// </summary>
        /// <param name="stageNumber">The stage number.</param>
        /// <returns>CASectionRange.</returns>
        private CASectionRange GetStageSectionRange(int stageNumber)
        {
            // Returns the first range whose inclusive start..end bounds contain the stage, or null
            // when none does. For example, with ranges 1–10 and 11–20, stage 10 maps to the first
            // range.
            CASectionRange range = null;
            foreach (CASectionRange sectionRange in SectionRangeList)
            {
                if (stageNumber >= sectionRange.StartStageNumber && stageNumber <= sectionRange.EndStageNumber)
                {
                    range = sectionRange;
                    break;
                }
            }

            return range;
        }

        /// <summary>
        /// Gets the stage section for tower packing.
        /// </summary>
        /// <param name="stageNumber">The stage number.</param>
        /// <param name="cAOption">The c a option.</param>
        /// <returns>SimSectionDataBase.</returns>
        private SimSectionDataBase GetStageSection(int stageNumber, CAOption cAOption)
        {
            SimSectionDataBase sectionData = null;
            if (_sectionRangeList == null)
            {
                _sectionRangeList = _simulatorCADataProvider.GetSectionsRange(cAOption.OptionKey);
            }

            string sectionKey = string.Empty;
            foreach (CASectionRange sectionRange in _sectionRangeList)
            {
                if (stageNumber >= sectionRange.StartStageNumber && stageNumber <= sectionRange.EndStageNumber)
                {
                    sectionKey = sectionRange.SectionKey;
                    break;
                }
            }

            _simulatorCADataProvider.UpdateDefaults(cAOption.OptionKey, sectionKey, RunOption.No, false);
            if (!_sectionRangeAndSectionDataDic.ContainsKey(sectionKey))
            {
                sectionData = _simulatorCADataProvider.GetSimSectionData(cAOption.OptionKey, sectionKey);
                _sectionRangeAndSectionDataDic.Add(sectionKey, sectionData);
            }
            else
            {
                sectionData = _sectionRangeAndSectionDataDic[sectionKey];
            }

            return sectionData;
        }

        /// <summary>
        /// Setting this replaces the whole collection and notifies. UpdateDataGridData edits the
        /// existing collection in place instead, and that change reaches the grid through the
        /// collection's own change events.
        /// </summary>
        public ObservableCollection<ExportStageInfo> ExportStageInfos
        {
            get
            {
                return _exportStageInfos;
            }

            set
            {
                _exportStageInfos = value;
                NotifyPropertyChanged("ExportStageInfos");
            }
        }

        /// <summary>
        /// Returns false when there are no section ranges, so an option without ranges produces an
        /// empty grid.
        /// </summary>
        private bool IsStageInOneOption(int stageNumber)
        {
            if (SectionRangeList != null && SectionRangeList.Count > 0)
            {
                // Export all
                if (SelectedSection == Resources.ColumnAnalysisExportToKGTower_All)
                {
                    // Under "All", a stage passes if any range contains it, with bounds inclusive
                    // at both ends.
                    foreach (CASectionRange sectionRange in SectionRangeList)
                    {
                        if (stageNumber >= sectionRange.StartStageNumber && stageNumber <= sectionRange.EndStageNumber)
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    CASectionRange searchedSectionRange = null;
                    // Otherwise the range is found by matching SelectedSection against
                    // SectionName. The stage passes only if it lies inside that one range, so with
                    // "S1" covering 1–10, stage 12 is excluded.
                    foreach (CASectionRange sectionRange in SectionRangeList)
                    {
                        if (SelectedSection == sectionRange.SectionName)
                        {
                            searchedSectionRange = sectionRange;
                            break;
                        }

                    }
                    if (stageNumber >= searchedSectionRange.StartStageNumber && stageNumber <= searchedSectionRange.EndStageNumber)
                    {
                        return true;
                    }                        
                }
            }

            return false;
        }

        private bool IsStageFeedOrDraw(int stageNumber)
        {
            bool isFeedOrDraw = false;
            // A stage counts as Yes if it appears in either the feed list or the product list.
            if (_feedStages.Contains(stageNumber))
            {
                isFeedOrDraw = true;
            }
            else if (_drawStages.Contains(stageNumber))
            {
                isFeedOrDraw = true;
            }
            
            return isFeedOrDraw;
        }

        private void InitializeFeedAndDrawStageCollections()
        {
            if (_feedStages.Count > 0)
            {
                _feedStages.Clear();
            }

            if (_drawStages.Count > 0)
            {
                _drawStages.Clear();
            }

            // Stage values are cast to int so they compare with the int stage numbers used for the
            // rows.
            foreach (var feed in ColumnInternalsData.Feeds)
            {
                _feedStages.Add((int)feed.Stage);
            }

            foreach (var draw in ColumnInternalsData.Products)
            {
                _drawStages.Add((int)draw.Stage);
            }
        }

        public string ExportKGTowerButtonTooltip
        {
            get
            {
                return _exportKGTowerButtonTooltip;
            }
            set
            {
                _exportKGTowerButtonTooltip = value;
                NotifyPropertyChanged("ExportKGTowerButtonTooltip");
            }
        }

        public ICommand ExportKGTowerCommand
        {
            get
            {
                if (_exportKGTowerCommand == null)
                {
                    // Created once on first access and reused, so bindings always see the same
                    // command instance.
                    _exportKGTowerCommand = new RelayActionCommand<object>(DoExport, CanDoExport);
                }
                return _exportKGTowerCommand;
            }
        }

        private bool CanDoExport(object arg)
        {
            // Always enables the button, so selection limits are checked inside DoExport and shown
            // as messages.
            return true;
        }

        private void DoExport(object obj)
        {
            //Export button click
            int stageCount = 0;
            int errorType = 0;
            // Counts ticked rows first, so the limit checks run before any provider or file work.
            foreach (var stage in ExportStageInfos)
            {
                if (stage.IsExport)
                {
                    stageCount++;
                }
            }

            // The limit is five rows. Six ticked rows show the limit error, and none ticked shows
            // the empty-selection error. Both return with the dialog still open.
            if (stageCount > 5)
            {
                MessageBox.Show(Resources.ColumnAnalysisExportToKGTower_5StagesLimit, Resources.ColumnAnalysisExportToKGTower_Error, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            else if (stageCount == 0)
            {
                MessageBox.Show(Resources.ColumnAnalysisExportToKGTower_0StagesSelected, Resources.ColumnAnalysisExportToKGTower_Error, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            else
            {
                KGTowerExport export = new KGTowerExport(_container);
                List<int> stagenos = new List<int>();
                List<string> exportContent = new List<string>();
                bool isMdTray = false;
                bool isCustomTray = false;
                foreach (var datagrid in ExportStageInfos)
                {
                    if (datagrid.IsExport)
                    {
                        stagenos.Add(datagrid.StageNumber);
                    }
                }
                //Checking whether the selected section has an MD tray or a custom tray.
                string sectionKey = string.Empty;
                // Finds the key of the section whose name equals SelectedSection. This key is used
                // only for the tray check that follows.
                foreach (CASectionRange sectionRange in SectionRangeList)
                {
                    if (SelectedSection == sectionRange.SectionName)
                    {
                        sectionKey = sectionRange.SectionKey;
                        break;
                    }

                }
                // Section data is fetched fresh here, not from a cache, so the tray flags reflect
                // the provider's current state.
                SimSectionDataBase sectionData = _simulatorCADataProvider.GetSimSectionData(_cAOption.OptionKey, sectionKey);
                if (sectionData != null && sectionData is CATraySectionData)
                {
                    if (((CATraySectionData)sectionData).IsMDTray == true)
                    {
                        isMdTray = true;
                    }
                    if (((CATraySectionData)sectionData).IsCustomTray == true)
                    {
                        isCustomTray = true;
                    }
                }
                // An MD tray or a custom tray in the selected section stops the export with a
                // warning naming the section, before any validation or file dialog.
                if(isMdTray)
                {
                    MessageBox.Show(string.Format(Resources.ColumnAnalysisExport_MDTrayWarning, SelectedSection), Resources.CA_Warning, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                if (isCustomTray)
                {
                    MessageBox.Show(string.Format(Resources.ColumnAnalysisExport_CustomTrayWarning, SelectedSection), Resources.CA_Warning, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                // The validator fills exportContent with the file lines and reports its outcome
                // both as the return value and through errorType.
                bool exportResult = export.ValidateExportToKGFile(ColumnInternalsData, _cAOption, stagenos, exportContent, isMdTray,isCustomTray, ref errorType);
                // When the validator reports error type 2, the window closes without a save prompt
                // and nothing is written.
                if (errorType == 2)
                {
                    this.AssociateWindow.Close();
                    return;
                }

                // The save dialog defaults to the .kgt extension and suggests a name built from
                // the current case, the full column name and the option name.
                System.Windows.Forms.SaveFileDialog saveDialog = new System.Windows.Forms.SaveFileDialog();
                saveDialog.Title = Resources.ColumnAnalysisExportToKGTower_Export;
                saveDialog.AddExtension = true;
                saveDialog.DefaultExt = "kgt";
                saveDialog.Filter = "KGTower files (*.kgt)|*.kgt";
                saveDialog.FileName = VendorExportHelper.GenerateDefaultFileName(_simulatorCADataProvider.GetCurrentCaseName(), ColumnInternalsData.FullColumnName, _cAOption.OptionName);
                System.Windows.Forms.DialogResult dialogResult= saveDialog.ShowDialog();
                // Cancelling leaves the dialog open with nothing written. OK and Yes both count as
                // confirmation.
                if (dialogResult == System.Windows.Forms.DialogResult.OK || dialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    string fileName = saveDialog.FileName;
                    // The file is written whatever the validation result. exportResult only
                    // chooses between the success message and the warning message.
                    VendorExportHelper.ExportDataToTxt(saveDialog.FileName, exportContent);                   
                    if (exportResult)
                    {
                        MessageBox.Show(Resources.ColumnAnalysisExportToKGTower_Success, Resources.ColumnAnalysisExport_Success, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(Resources.ColumnAnalysisExportToKGTower_Warning, Resources.ColumnAnalysisExport_Success, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }

                    // DialogResult is set to true before closing, so a caller of ShowDialog
                    // receives true. After that, the saved file is shown selected in Explorer.
                    AssociateWindow.DialogResult = true;
                    AssociateWindow.Close();
                    NativeHelper.OpenFileInWindowsExplorerWithSelection(fileName);
                }
            }
        }

        #region InotifyPropertyChanged


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notify about property changed.
        /// </summary>
        /// <param name="propertyName">The string property name.</param>
        public void NotifyPropertyChanged(string propertyName)
        {
            // Raises the event only when a handler is attached, so an unbound view model skips
            // notification.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

      
    }
}
