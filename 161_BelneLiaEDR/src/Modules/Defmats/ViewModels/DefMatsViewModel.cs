/*
 * Edits a table of default material values for up to 100 designators, read from and written to a
 * binary databank of 2,500 floats. The constructor fills the designator list, builds the 14-row
 * material grid, and then loads the ASME databank. The flat array _defMats is shared state.
 * Choosing a designator copies its block into SizeReference and the Materials rows, while user
 * edits go back through the SizeReference setter or CellEdit and set ShouldSave. That flag enables
 * the Save command and makes Exit offer to save. Printing lays out fixed 80-column text lines into
 * a FlowDocument and sends it to the printer.
 */
using BelneLia.EDR.Components.Configuration;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Modules.Defmats.Views;
using BelneLia.EDR.Resources.Localization;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace BelneLia.EDR.Modules.Defmats.ViewModels
{
	public partial class DefMatsViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// Databank file names for each design standard, combined with either the customized folder
		/// or the installation PDA folder in LoadDefMats.
		/// </summary>
		private const string ASME = "n_mtldef.pda";
        private const string DIN = "n_mtldin.pda";
        private const string CODAP = "n_mtlcdp.pda";
        private const string JIS = "n_mtljis.pda";
        private const string EN = "n_mtlEN.pda";
        private const string GENDES = "n_gendes.eng";
        private readonly string _pathEDRPda;
        private readonly string _pathEDRLan;
        private readonly string _pathCustomizedFolder;
        private readonly Window _window;

        /// <summary>
        /// One row of the designator list; ID is 1-based, so the designator at list index i has ID
        /// i+1.
        /// </summary>
        public class Designator
        {
            public int ID { get; set; }
            public string DesName { get; set; }
        }

        /// <summary>
        /// One grid row: a material label and its value for the selected designator; MatValue
        /// raises change notification so grid cells update when RefreshDefMats rewrites it.
        /// </summary>
        public class Material : INotifyPropertyChanged
        {
            public string MatName { get; set; }
            private float _matValue;
            public float MatValue
            {
                get { return this._matValue; }
                set
                {
                    this._matValue = value;
                    this.OnPropertyChanged(this, "MatValue");
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;

            protected void OnPropertyChanged(object sender, string propertyName)
            {
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(sender, new PropertyChangedEventArgs(propertyName));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(object sender, string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(sender, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Localized labels for the 14 grid rows, in the same order as slots 1 to 14 of each
        /// designator block in _defMats.
        /// </summary>
        private readonly string[] _defMaterials = new string[]
        {
            DefMats.txt_DefMats1,
            DefMats.txt_DefMats2,
            DefMats.txt_DefMats3,
            DefMats.txt_DefMats4,
            DefMats.txt_DefMats5,
            DefMats.txt_DefMats6,
            DefMats.txt_DefMats7,
            DefMats.txt_DefMats8,
            DefMats.txt_DefMats9,
            DefMats.txt_DefMats10,
            DefMats.txt_DefMats11,
            DefMats.txt_DefMats12,
            DefMats.txt_DefMats13,
            DefMats.txt_DefMats14
        };
        private string _baseFileName;
        private string _currentStandard;
        private ObservableCollection<Material> _materials;
        /// <summary>
        /// Flat databank of 100 designator blocks of 25 floats each: slot 0 holds the size
        /// reference and slots 1 to 14 hold the material values. This class reads and writes only
        /// slots 0 to 14. For designator index 3 the size sits at 75 and the materials at 76 to 89.
        /// </summary>
        private System.Array _defMats = new float[2500];
        private ObservableCollection<Designator> _designators;
        private int _selectedDesIndex;
        private string _currentDes;
        private float _sizeReference;
        private bool _shouldSave;
        private DelegateCommand<object> _databankChanged;
        private DelegateCommand<object> _openCommand;
        private DelegateCommand<object> _saveCommand;
        private DelegateCommand<object> _saveAsCommand;
        private DelegateCommand<object> _exitCommand;
        private DelegateCommand<object> _printCommand;
        /// <summary>
        /// Set once the save prompt has been shown, so that a second Exit call made while the
        /// window closes does not ask again.
        /// </summary>
        private bool hasClosed = false;

        public DefMatsViewModel(Window view)
        {
            _window = view;
            // Takes the parent of the assembly's folder, so Dat\Lan and Dat\PDA are resolved as
            // siblings of the folder holding the executable.
            string dir = Directory.GetParent(Directory.GetParent(Assembly.GetExecutingAssembly().Location).FullName).FullName;
            _pathEDRLan = Path.Combine(dir, "Dat\\Lan");
            _pathEDRPda = Path.Combine(dir, "Dat\\PDA");

            _pathCustomizedFolder = ConfigHelper.GetConfigHeper().SettingsSection.Settings.CustomizedDatabaseFolder;

            // Must run before SelectedDesIndex is set, because that setter indexes _designators.
            // The refresh it triggers does nothing yet, because _materials is still null until
            // FillGrid runs.
            LoadGeneralDesignator();
            SelectedDesIndex = 0;
            FillGrid();
            LoadDefMats(ASME);
            _currentStandard = "ASME";
        }

        #region Property        
        public ObservableCollection<Designator> Designators
        {
            get
            {
                return this._designators;
            }
            set
            {
                this._designators = value;
                this.OnPropertyChanged(this, "Designators");
            }
        }

        public ObservableCollection<Material> Materials
        {
            get
            {
                return this._materials;
            }
            set
            {
                this._materials = value;
                this.OnPropertyChanged(this, "Materials");
            }
        }

        /// <summary>
        /// Changing the selection updates CurrentDes and reloads SizeReference and all 14 material
        /// rows from the chosen 25-float block. Any index outside the designator list throws.
        /// </summary>
        public int SelectedDesIndex
        {
            get
            {
                return this._selectedDesIndex;
            }
            set
            {
                this._selectedDesIndex = value;
                this.OnPropertyChanged(this, "SelectedDesIndex");
                this.CurrentDes = this._designators[this._selectedDesIndex].DesName;
                this.RefreshDefMats();
            }
        }

        public string CurrentDes
        {
            get
            {
                return this._currentDes;
            }
            set
            {
                this._currentDes = value;
                this.OnPropertyChanged(this, "CurrentDes");
            }
        }

        /// <summary>
        /// The setter writes back into slot 0 of the selected block only when the value differs.
        /// This means RefreshDefMats, which assigns the stored value, never marks the data as
        /// changed.
        /// </summary>
        public float SizeReference
        {
            get
            {
                return _sizeReference;
            }
            set
            {
                this._sizeReference = value;
                this.OnPropertyChanged(this, "SizeReference");
                // Compares against the boxed float from the array, so the check passes only for an
                // exactly equal float value.
                if (this._sizeReference.Equals(_defMats.GetValue(this._selectedDesIndex * 25)))
                {
                    return;
                }
                _defMats.SetValue(this._sizeReference, this._selectedDesIndex * 25);
                this.ShouldSave = true;
            }
        }

        private bool ShouldSave
        {
            get
            {
                return this._shouldSave;
            }
            // Raising CanExecuteChanged makes the bound Save command re-query CanSave and enable
            // or disable itself.
            set
            {
                this._shouldSave = value;
                this.OnPropertyChanged(this, "ShouldSave");
                ((DelegateCommand<object>)this.SaveCommand).RaiseCanExecuteChanged();
            }
        }

        #endregion

        #region Commands
        public ICommand DatabankChangedCommand
        {
            get
            {
                if (_databankChanged == null)
                {
                    _databankChanged = new DelegateCommand<object>(DatabanChanged);
                }
                return _databankChanged;
            }
        }

        public ICommand OpenCommand
        {
            get
            {
                if (_openCommand == null)
                {
                    _openCommand = new DelegateCommand<object>(Open);
                }
                return _openCommand;
            }
        }

        public ICommand SaveCommand
        {
            get
            {
                if (_saveCommand == null)
                {
                    _saveCommand = new DelegateCommand<object>(Save, CanSave);
                }
                return _saveCommand;
            }
        }

        public ICommand SaveAsCommand
        {
            get
            {
                if (_saveAsCommand == null)
                {
                    _saveAsCommand = new DelegateCommand<object>(SaveAs);
                }
                return _saveAsCommand;
            }
        }

        public ICommand ExitCommand
        {
            get
            {
                if (_exitCommand == null)
                {
                    _exitCommand = new DelegateCommand<object>(Exit);
                }
                return _exitCommand;
            }
        }

        public ICommand PrintCommand
        {
            get
            {
                if (_printCommand == null)
                {
                    _printCommand = new DelegateCommand<object>(Print);
                }
                return _printCommand;
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Reads designator names one field at a time with the Visual Basic file functions. A read
        /// error shows its message and keeps whatever names were already added.
        /// </summary>
        private void LoadGeneralDesignator()
        {
            string fullPath = Path.Combine(_pathEDRLan, GENDES);
            string desName = string.Empty;
            int fileID = FileSystem.FreeFile();
            int id = 0;
            this._designators = new ObservableCollection<Designator>();
            try
            {
                FileSystem.FileOpen(fileID, fullPath, OpenMode.Input, OpenAccess.Default, OpenShare.Default, -1);
                while (!FileSystem.EOF(fileID))
                {
                    FileSystem.Input(fileID, ref desName);
                    this._designators.Add(new Designator()
                    {
                        ID = id + 1,
                        DesName = desName.Trim()
                    }
                    );
                    ++id;
                }
                FileSystem.FileClose(fileID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                FileSystem.FileClose(fileID);
            }
            // Pads with unnamed designators up to 100 entries, matching the 100 blocks in
            // _defMats. For example, 40 names read gives IDs 1 to 40 with names and IDs 41 to 100
            // blank.
            if (id < 99)
            {
                for (int i = id; i < 100; ++i)
                {
                    this._designators.Add(new Designator()
                    {
                        ID = i + 1
                    }
                    );
                }
            }
            this.Designators = this._designators;
        }

        private void FillGrid()
        {
            this._materials = new ObservableCollection<Material>();
            for (int id = 0; id < 14; ++id)
            {
                this._materials.Add(new Material()
                {
                    MatName = _defMaterials[id]
                }
                );
            }
            this.Materials = this._materials;
        }

        /// <summary>
        /// Prefers the customized database folder when one is configured. On first use, the
        /// installation copy of the databank is copied there so that later saves go to the
        /// customized file.
        /// </summary>
        private void LoadDefMats(string databank)
        {
            string fullPath = Path.Combine(_pathCustomizedFolder, databank);
            if (string.IsNullOrEmpty(_pathCustomizedFolder))
            {
                fullPath = Path.Combine(_pathEDRPda, databank);
            }
            else if (!File.Exists(fullPath) && File.Exists(Path.Combine(_pathEDRPda, databank)))
            {
                File.Copy(Path.Combine(_pathEDRPda, databank), fullPath);
            }
            if (File.Exists(fullPath))
            {
                // Resets attributes, for example clearing read-only on a copied file, so the
                // databank can later be written back.
                File.SetAttributes(fullPath, FileAttributes.Normal);
                this.LoadDatabase(fullPath);
            }
            else
            {
                MessageBox.Show(databank + " is missing. Please reinstall the JALDEVIK program.");
            }
        }

        private void RefreshDefMats()
        {
            if (this._materials == null)
            {
                return;
            }
            // Slot 0 of the block is the size reference; the following loop maps grid row n to
            // slot n+1. For example, with designator index 2, row 0 reads slot 51.
            this.SizeReference = (float)this._defMats.GetValue(this._selectedDesIndex * 25);
            for (int index = 0; index < 14; ++index)
            {
                this.Materials[index].MatValue = (float)this._defMats.GetValue(index + 1 + this._selectedDesIndex * 25);
            }
        }

        private void DatabanChanged(object args)
        {
            string str = string.Empty;
            // Keeps the raw standard name even when it is unrecognised; the print header shows
            // this name, while the default case loads the ASME databank.
            this._currentStandard = args.ToString();
            switch (this._currentStandard)
            {
                case "ASME":
                    str = "n_mtldef.pda";
                    break;
                case "DIN":
                    str = "n_mtldin.pda";
                    break;
                case "CODAP":
                    str = "n_mtlcdp.pda";
                    break;
                case "JIS":
                    str = "n_mtljis.pda";
                    break;
                case "EN":
                    str = "n_mtlEN.pda";
                    break;
                default:
                    str = "n_mtldef.pda";
                    break;
            }
            this.LoadDefMats(str);
        }

        private void Open(object args)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "(*.pda)|*.pda";
            if (openFileDialog.ShowDialog() == true)
            {
                string fileName = openFileDialog.FileName;
                this.LoadDatabase(fileName);
            }
        }

        /// <summary>
        /// Saves to _baseFileName and clears the dirty flag, which disables the Save command again.
        /// </summary>
        private void Save(object args)
        {
            this.SaveBase(this._baseFileName);
            this.ShouldSave = false;
        }

        private bool CanSave(object args)
        {
            return this._shouldSave;
        }

        private void SaveAs(object args)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "(*.pda)|*.pda";
            saveFileDialog.FileName = this._baseFileName;
            if (saveFileDialog.ShowDialog() == true)
            {
                this.SaveBase(saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// The file is opened in Random mode with a 10000-byte record: 2,500 four-byte floats fill
        /// exactly one record, written as record 1.
        /// </summary>
        private void SaveBase(string fileName)
        {
            int fileID = FileSystem.FreeFile();
            try
            {
                FileSystem.FileOpen(fileID, fileName, OpenMode.Random, OpenAccess.Default, OpenShare.Default, 10000);
                FileSystem.FilePut(fileID, this._defMats, 1L, false, false);
                FileSystem.FileClose(fileID);
            }
            catch
            {
                MessageBox.Show(DefMats.txt_MsgCannotSave + "\"" + fileName + "\"");
                FileSystem.FileClose(fileID);
            }
        }

        /// <summary>
        /// Called with a grid row index from 0 to 13. It copies the edited value into slot index+1
        /// of the selected block only when it changed, then marks the data dirty. For example, row
        /// 4 of designator index 1 goes to slot 30.
        /// </summary>
        public void CellEdit(int index)
        {
            float matValue = this.Materials[index].MatValue;
            if (matValue.Equals(this._defMats.GetValue(index + 1 + this._selectedDesIndex * 25)))
            {
                return;
            }
            this._defMats.SetValue(this.Materials[index].MatValue, index + 1 + this._selectedDesIndex * 25);
            this.ShouldSave = true;
        }

        /// <summary>
        /// Called from the Exit command and with "isWindowClose" from window closing. In the second
        /// case the window is already closing, so Close is not called again.
        /// </summary>
        private void Exit(object args)
        {
            if (!hasClosed && this._shouldSave)
            {
                if (MessageBox.Show(DefMats.txt_SaveChanges, DefMats.txt_MsgTitle, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    SaveBase(_baseFileName);
                }
                hasClosed = true;
            }
            if (args == null || !args.Equals("isWindowClose"))
            {
                this._window.Close();
            }
        }
        
        /// <summary>
        /// Requires an installed printer and a confirmation, then lets frmPrint choose between all
        /// designators and only the selected one.
        /// </summary>
        private void Print(object args)
        {
            if (!PrinterDetect.HasPrinterInstalled())
            {
                MessageBox.Show(BelneLia.EDR.Resources.Localization.UtilityForms.No_Printer_Installed, "Contoso EDR");
                return;
            }
            if (MessageBox.Show(DefMats.txt_WantPrintout, DefMats.txt_MsgTitle, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                frmPrint frmPrint = new frmPrint();

                var resultPrint = frmPrint.ShowDialog();

                if (resultPrint.Value)
                {
                    this.PrintDocument(frmPrint.PrintAll);
                }
            }
        }

        private void PrintDocument(bool printAll)
        {
            try
            {
                StringBuilder stringBuilder = new StringBuilder();
                FlowDocument flowDocument = new FlowDocument();
                flowDocument.FontFamily = new FontFamily("Courier New");
                flowDocument.FontSize = 12.0;
                flowDocument.MaxPageWidth = 820.0;
                flowDocument.ColumnWidth = flowDocument.MaxPageWidth;
                flowDocument.PagePadding = new Thickness(50.0, 80.0, 50.0, 80.0);
                flowDocument.TextAlignment = TextAlignment.Left;
                string[] strArray = new string[20];
                string s1 = new string(' ', 80);
                StringType.MidStmtStr(ref s1, 5, int.MaxValue, "Material Default File");
                StringType.MidStmtStr(ref s1, 39, int.MaxValue, this._currentStandard);
                stringBuilder.Append(s1 + "\r\n\r\n");
                // Designator numbers here are 1-based: printing all covers 1 to 100, and otherwise
                // only the selected index plus one.
                int num1 = printAll ? 1 : this._selectedDesIndex + 1;
                int num2 = printAll ? 100 : this._selectedDesIndex + 1;
                for (int designatorIndex = num1; designatorIndex <= num2; ++designatorIndex)
                {
                    for (int index = 2; index < 20; ++index)
                        strArray[index] = new string(' ', 80);
                    string text1 = designatorIndex.ToString() + "    " + this.Designators[designatorIndex - 1].DesName;
                    // Centres the title in a 64-column field that starts at column 9. For example,
                    // a 10-character title starts at (64 - 10) / 2 + 9 = 36.
                    int Start = (64 - text1.Length) / 2 + 9;
                    StringType.MidStmtStr(ref strArray[2], Start, int.MaxValue, text1);
                    string text2 = DefMats.txt_Cylinder;
                    if (!string.IsNullOrEmpty(text2))
                    {
                        StringType.MidStmtStr(ref strArray[4], 9, text2.Length, text2);
                        // Dots run from just after the label toward column 68. For example, an
                        // 8-character label gets 51 dots starting at column 17.
                        StringType.MidStmtStr(ref strArray[4], text2.Length + 9, 68, new string('.', 68 - text2.Length - 9));
                    }
                    else
                    {
                        StringType.MidStmtStr(ref strArray[4], 9, 68, new string('.', 60));
                    }

                    // The size value starts at column 68 with one decimal place, followed by the
                    // unit at column 73.
                    StringType.MidStmtStr(ref strArray[4], 68, int.MaxValue, ((float)this._defMats.GetValue(25 * (designatorIndex - 1))).ToString("#0.0"));
                    StringType.MidStmtStr(ref strArray[4], 73, int.MaxValue, "inches");
                    StringType.MidStmtStr(ref strArray[5], 5, int.MaxValue, DefMats.txt_DefaultMats);
                    for (int index = 1; index < 15; ++index)
                    {
                        string str = string.Empty;
                        if (this.Materials.Count >= index)
                            str = this.Materials[index - 1].MatName;
                        int num3 = 60 - str.Length;
                        if (!string.IsNullOrEmpty(str))
                        {
                            StringType.MidStmtStr(ref strArray[5 + index], 9, str.Length, str);
                            // Writes 60 minus the name length dots starting at column 9 plus the
                            // name length, so the run reaches column 68. The value written next at
                            // column 68 then overwrites the final dot.
                            StringType.MidStmtStr(ref strArray[5 + index], 9 + str.Length, 68, new string('.', num3));
                        }
                        else
                        {
                            StringType.MidStmtStr(ref strArray[5 + index], 9, 68, new string('.', 60));
                        }
                        StringType.MidStmtStr(ref strArray[5 + index], 68, int.MaxValue, this._defMats.GetValue(index + 25 * (designatorIndex - 1)).ToString());
                    }
                    for (int index = 2; index < 20; ++index)
                        stringBuilder.Append(strArray[index] + "\r\n");
                    stringBuilder.Append("\r\n");
                    // Flushes the text into a paragraph every third designator when printing all,
                    // and always at the last one. Every paragraph after the first starts a new
                    // page, so 100 designators print as 34 pages.
                    if (designatorIndex == num2 || (printAll && designatorIndex % 3 == 0))
                    {
                        Paragraph paragraph = new Paragraph((Inline)new Run(stringBuilder.ToString()));
                        if (flowDocument.Blocks.Count > 0)
                            paragraph.BreakPageBefore = true;
                        flowDocument.Blocks.Add((Block)paragraph);
                        stringBuilder.Clear();
                    }
                }
                // Prints with PrintDialog without showing the dialog, so the document goes to the
                // default print queue with no job description.
                new PrintDialog().PrintDocument(((IDocumentPaginatorSource)flowDocument).DocumentPaginator, "");
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
