/*
 * Runs a modal dialog that collects how a heat exchanger is to be converted: the exchanger type,
 * whether to size a new exchanger or specify an existing geometry, and the sub-method with any
 * template or EDR file it needs. Radio-button commands pass numeric parameters that update the
 * private method fields and the public SelectedExchangerType and SelectedConvertMethod fields.
 * SizingMethod merges the chosen category and sub-method into one SizeMethodEnum value. CanConvert
 * uses that value to decide whether Convert may run, and each browse command is executable only
 * for the sub-method that needs its file. The window binds to itself, and DoConvert closes it with
 * a true DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.ComponentModel;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.IO;
using BelneLia.LanroVex.MMControls;
using BelneLia.Visualisation.Controls.Support;
using BelneLia.LanroVex.Localization;
using BelneLia.Visualisation.Controls.Support.Commands;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// edrConvertRigorous.xaml 的交互逻辑
    /// </summary>
    public partial class EdrConvertRigorous : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the five exchanger-type radio buttons in ExchangerType order, so type code n maps
        /// to index n - 1.
        /// </summary>
        private List<RadioButton> _typeRadBtnList;
        private bool _SizeExchangerIsEnabled;
        private bool _SpecifyExcahngerGeometryIsEnabled;
        private bool _isSizeInterativelyUsingTemplate = false;
        private bool _isImportEDRFile;
        private bool _isConvertEnable = true;
        /// <summary>
        /// Plain fields with no change notification: SelectedConvertMethod holds the category code
        /// and SelectedExchangerType the exchanger type code.
        /// </summary>
        public int SelectedConvertMethod;
        public int SelectedExchangerType;
        /// <summary>
        /// type is the exchanger type code from 1 to 5 and picks the radio button that starts
        /// checked; any other value makes SetRadioButton index outside its list and throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public EdrConvertRigorous(short type)
        {
            InitializeComponent();

            MMHelp.SetHelpId(this, 3106);
            MMHelp.SetHelpFile(this, "userguide1.chm");
            Loaded += EdrConvertRigorous_Loaded;
            Initialization(type);
        }

        private void EdrConvertRigorous_Loaded(object sender, RoutedEventArgs e)
        {
            // The window is its own data context, set once it has loaded, so the XAML bindings
            // resolve against these properties and commands.
            DataContext = this;
        }
        #region enum
        /// <summary>
        /// Category the dialog starts in; SizingMethod reads it to choose which sub-method field
        /// counts.
        /// </summary>
        private ConvertMethodCatalogEnum _ConvertMethodCatalogValue = ConvertMethodCatalogEnum.SizeExchchanger;

        public enum ConvertMethodCatalogEnum : short
        {
            SizeExchchanger = 1,
            SpecifyExcahngerGeometry = 2,
        }

        public enum SizeInteractiveMethodEnum : short
        {
            SizeInteractively = 1,
            SizeInteractiveTemplate = 2
        }

        public enum SizeGeometryMethodEnum : short
        {
            InputGeometry = 3,
            ImportEDR = 4,
        }

        /// <summary>
        /// The two sub-method enums use disjoint values (1-2 and 3-4) that match this enum, so
        /// SizingMethod can cast either one straight to SizeMethodEnum.
        /// </summary>
        public enum SizeMethodEnum : short
        {
            SizeInteractively = 1,
            SizeInteractiveTemplate = 2,
            InputGeometry = 3,
            ImportEDR = 4
        }

        public enum ExchangerType : short
        {
            SheelTube=1,
            KettleReboiler=2,
            Thermosyphon=3,
            AirCooled=4,
            Plate=5
        }
        #endregion
        /// <summary>
        /// Defaults to sizing a new exchanger; SetRadioButton runs after the enable flags so that
        /// its Plate handling can override them. Both sub-methods get defaults, so switching
        /// category later yields SizeInteractively or InputGeometry until the user picks otherwise.
        /// Example: type 5 gives SelectedConvertMethod 2, and any other type gives 1.
        /// </summary>
        private void Initialization(short type)
        {
            SizeExchangerIsEnabled = true;
            SpecifyExcahngerGeometryIsEnabled = false;
            SetRadioButton(type);
            SizeGeometryMethod = SizeGeometryMethodEnum.InputGeometry;
            SizeInteractiveMethod = SizeInteractiveMethodEnum.SizeInteractively;
            SelectedExchangerType = type;
            SelectedConvertMethod = type == 5 ? 2 : 1;
        }

        private void SetRadioButton(short type)
        {
            _typeRadBtnList = new List<RadioButton>();
            _typeRadBtnList.Add(ExchangerType_1);
            _typeRadBtnList.Add(ExchangerType_2);
            _typeRadBtnList.Add(ExchangerType_3);
            _typeRadBtnList.Add(ExchangerType_4);
            _typeRadBtnList.Add(ExchangerType_5);
            // For type 3 this checks index 2, which is ExchangerType_3.
            _typeRadBtnList[type - 1].IsChecked = true;
            // Plate reuses the type command handler, which also locks the category to
            // SpecifyExcahngerGeometry and checks RadioButton_0_2. Passing the short works because
            // the handler parses its ToString text.
            if (type == 5) 
            {
                SizeExchangerIsEnabled = false;
                SpecifyExcahngerGeometryIsEnabled = true;
                ExcahgnerTypeConvert(type);
            }
        }

        /// <summary>
        /// Enable flags for the two category panels; each shown caller sets them as an opposite
        /// pair.
        /// </summary>
        public bool SizeExchangerIsEnabled 
        {
            get { return _SizeExchangerIsEnabled; }
            set 
            {
                _SizeExchangerIsEnabled = value;
                OnPropertyChanged("SizeExchangerIsEnabled");
                (Convert as RelayActionCommand).RaiseCanExecuteChanged();
            }
        }

        public bool SpecifyExcahngerGeometryIsEnabled 
        {
            get { return _SpecifyExcahngerGeometryIsEnabled; }
            set 
            {
                _SpecifyExcahngerGeometryIsEnabled = value;
                OnPropertyChanged("SpecifyExcahngerGeometryIsEnabled");
                (Convert as RelayActionCommand).RaiseCanExecuteChanged();
            }
        }

        public bool IsSizeInterativelyUsingTemplate
        {
            get { return _isSizeInterativelyUsingTemplate; }
            set
            {
                _isSizeInterativelyUsingTemplate = value;
                if (value && string.IsNullOrEmpty(_templateFileName))
                {
                    _isConvertEnable = false;
                }
                OnPropertyChanged("IsSizeInterativelyUsingTemplate");
            }
        }

        public bool IsImportEDRFile 
        {
            get { return _isImportEDRFile; }
            set 
            {
                _isImportEDRFile = value;
                if (value && string.IsNullOrEmpty(_edrFileName))
                {
                    IsConvertEnable = false;
                }
                OnPropertyChanged("IsImportEDRFile");
            }
        }

        public bool IsConvertEnable 
        {
            get { return _isConvertEnable; }
            set 
            {
                _isConvertEnable = value;
                OnPropertyChanged("IsConvertEnable");
            } 
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region SizeGeometryMethodCommand
        public ICommand SizeGeometryMethodCommand
        {
            get { return new DelegateCommand<object>(SizeGeometryMethodCallBack); }
        }

        private void SizeGeometryMethodCallBack(object args)
        {
            int value;
            // Only an integer parameter is accepted: "4" selects ImportEDR, while text such as "x"
            // leaves the current choice unchanged. The parsed value is cast without a range check.
            if (int.TryParse(args.ToString(), out value))
            {
                SizeGeometryMethod = (SizeGeometryMethodEnum)value;
                (Convert as RelayActionCommand).RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region SizeInteractiveMethodCommand
        public ICommand SizeInteractiveMethodCommand
        {
            get { return new DelegateCommand<object>(SizeInteractiveMethodCallBack); }
        }

        private void SizeInteractiveMethodCallBack(object args)
        {
            int value;
            if (int.TryParse(args.ToString(), out value))
            {
                SizeInteractiveMethod = (SizeInteractiveMethodEnum)value;
                (Convert as RelayActionCommand).RaiseCanExecuteChanged();
            }
        }
        #endregion
        //CONVERT_METHOD勾选计算方式指定为1-设计换热器或者2-核算给定换热器
        #region ConvertMethodCatalog
        public ICommand ConvertMethodCatalogCommand
        {
            get { return new DelegateCommand<object>(ConvertMethodCatalog); }
        }

        /// <summary>
        /// Switches between sizing a new exchanger (1) and specifying a geometry (2), flipping the
        /// panel enable flags to match. A parsed value outside 1 and 2 is still stored, which
        /// leaves the flags as they were and makes SizingMethod return a value that CanConvert
        /// rejects.
        /// </summary>
        private void ConvertMethodCatalog(object args)
        {
            int value;
            if (int.TryParse(args.ToString(), out value))
            {
                _ConvertMethodCatalogValue = (ConvertMethodCatalogEnum)value;

                if (_ConvertMethodCatalogValue == ConvertMethodCatalogEnum.SizeExchchanger)
                {
                    SizeExchangerIsEnabled = true;
                    SpecifyExcahngerGeometryIsEnabled = false;
                }
                else if (_ConvertMethodCatalogValue == ConvertMethodCatalogEnum.SpecifyExcahngerGeometry)
                {
                    SizeExchangerIsEnabled = false;
                    SpecifyExcahngerGeometryIsEnabled = true;
                }
                SelectedConvertMethod = value;
                (Convert as RelayActionCommand).RaiseCanExecuteChanged();
            }
        }
        #endregion
        //换热器类型
        #region ExcahgnerType
        public ICommand ExcahgnerTypeCommand
        {
            get { return new DelegateCommand<object>(ExcahgnerTypeConvert); }
        }

        /// <summary>
        /// For Plate (5), the sizing-category radio button is disabled and the category is forced
        /// to SpecifyExcahngerGeometry, so both the private category and SelectedConvertMethod
        /// become 2. Any other type only re-enables that button, and the category stays as it was.
        /// </summary>
        private void ExcahgnerTypeConvert(object args)
        {
            int value;
            if (int.TryParse(args.ToString(), out value))
            {
                if ((short)value == (int)ExchangerType.Plate)
                {
                    RadioButton_0_1.IsEnabled = false;
                    RadioButton_0_2.IsChecked = true;
                    SizeExchangerIsEnabled = false;
                    SpecifyExcahngerGeometryIsEnabled = true;
                    _ConvertMethodCatalogValue = ConvertMethodCatalogEnum.SpecifyExcahngerGeometry;
                    SelectedConvertMethod = (int)ConvertMethodCatalogEnum.SpecifyExcahngerGeometry;
                }
                else
                {
                    RadioButton_0_1.IsEnabled = true;
                }
                SelectedExchangerType = value;
                (Convert as RelayActionCommand).RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region SizeTemplateBrowse
        /// <summary>
        /// Path chosen for a sizing template; CanConvert requires that it exist and end in .edt or
        /// .edr.
        /// </summary>
        private string _templateFileName;
        public string TemplateFileName
        {
            get { return _templateFileName; }
            set
            {
                _templateFileName = value;
                OnPropertyChanged("TemplateFileName");
                (Convert as RelayActionCommand).RaiseCanExecuteChanged();
            }
        }

        public ICommand SizeTemplateBrowse
        {
            get { return new RelayActionCommand(SizeBrowseTemplate, SizeTemplateCanBrowse); }
        }

        private void SizeBrowseTemplate()
        {
            // The filter offers .edt template files and .edr input files as two choices.
            string strFilter = TormedorResources.FileType_EDR_Template_Files + " (*.edt)|*.edt| " + TormedorResources.FileType_EDR_Input_Files + " (*.edr)|*.edr||";

            var fileName = OpenFileDlg(strFilter);

            // A cancelled or failed dialog returns an empty string, so the previous template path
            // is kept.
            if (fileName != string.Empty)
            {
                TemplateFileName = fileName;
            }
        }

        /// <summary>
        /// Browsing is available only when SizingMethod is SizeInteractiveTemplate, which means
        /// category 1 with sub-method 2.
        /// </summary>
        private bool SizeTemplateCanBrowse()
        {
            return SizingMethod == SizeMethodEnum.SizeInteractiveTemplate;
        }
        #endregion

        #region ImportEdrBrowse

        private string _edrFileName;
        public string EdrFileName
        {
            get { return _edrFileName; }
            set
            {
                _edrFileName = value;
                OnPropertyChanged("EdrFileName");
                (Convert as RelayActionCommand).RaiseCanExecuteChanged();
            }
        }

        public ICommand ImportEdrBrowse
        {
            get { return new RelayActionCommand(BrowseImportEdr, ImportEdrCanBrowse); }
        }

        private void BrowseImportEdr()
        {
            string strFilter = "Exchanger Design and Rating Documents (*.EDR)|*.EDR||";

            var fileName = OpenFileDlg(strFilter);

            if (fileName != string.Empty)
            {
                EdrFileName = fileName;
            }
        }

        /// <summary>
        /// Available only for category 2 with sub-method ImportEDR (4).
        /// </summary>
        private bool ImportEdrCanBrowse()
        {
            return SizingMethod == SizeMethodEnum.ImportEDR;
        }
        #endregion

        #region Convert

        public ICommand Convert
        {
            get { return new RelayActionCommand(DoConvert, CanConvert); }
        }

        /// <summary>
        /// Setting DialogResult closes a window opened with ShowDialog and makes ShowDialog return
        /// true; the selections remain in this object's fields and properties.
        /// </summary>
        private void DoConvert()
        {
            this.DialogResult = true;
            this.Close();
        }

        /// <summary>
        /// Example: category 2 with sub-method 4 gives ImportEDR, which passes only if the EDR path
        /// exists and ends in .edr in any letter case, such as a.EDR or a.edr. File.Exists is false
        /// for a null or empty path, so the &amp;&amp; stops before EndsWith could be called on
        /// null. Sizing without a template and input geometry need no file.
        /// </summary>
        private bool CanConvert()
        {
            if (SizingMethod == SizeMethodEnum.SizeInteractively || SizingMethod == SizeMethodEnum.InputGeometry)
            {
                return true;
            }
            
            if (SizingMethod == SizeMethodEnum.SizeInteractiveTemplate)
            {
                return File.Exists(_templateFileName) && (_templateFileName.EndsWith(".EDT", StringComparison.OrdinalIgnoreCase) || _templateFileName.EndsWith(".EDR", StringComparison.OrdinalIgnoreCase));
            }

            if (SizingMethod == SizeMethodEnum.ImportEDR)
            {
                return File.Exists(_edrFileName) && _edrFileName.EndsWith(".EDR", StringComparison.OrdinalIgnoreCase);
            }

            return false;
        }

        #endregion

        private SizeInteractiveMethodEnum SizeInteractiveMethod { get; set; }

        private SizeGeometryMethodEnum SizeGeometryMethod { get; set; }

        /// <summary>
        /// Merges the category and its sub-method into one value. Category 1 returns
        /// SizeInteractiveMethod (1 or 2), and category 2 returns SizeGeometryMethod (3 or 4). Any
        /// other category returns -1 cast to SizeMethodEnum, which matches no member.
        /// </summary>
        public SizeMethodEnum SizingMethod
        {
            get
            {
                Int32 value = -1;

                if (_ConvertMethodCatalogValue == ConvertMethodCatalogEnum.SizeExchchanger)
                {
                    value = (short)SizeInteractiveMethod;
                }
                else if (_ConvertMethodCatalogValue == ConvertMethodCatalogEnum.SpecifyExcahngerGeometry)
                {
                    value = (short)SizeGeometryMethod;
                }

                return (SizeMethodEnum)value;
            }
        }

        /// <summary>
        /// Shows a Windows Forms dialog for a single file and returns the chosen path. It returns
        /// an empty string if the user cancels or the dialog throws. RestoreDirectory puts the
        /// process's current directory back after the dialog closes.
        /// </summary>
        private string OpenFileDlg(string strFilter)
        {
            string fileName = string.Empty;

            try
            {
                System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();

                dlg.Multiselect = false;
                dlg.Filter = strFilter;
                dlg.RestoreDirectory = true;

                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    fileName = dlg.FileName;
                }

                dlg.Dispose();
            }
            catch (Exception)
            {

            }

            return fileName;
        }

    }

}
