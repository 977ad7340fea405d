/*
 * Edits a set of fixed-layout binary standard files (labor, operations, welding, material, part
 * codes, supports, user prices) through generated WPF DataGrids. Initialize reads each file into a
 * typed array or a keyed price collection and builds one DataTable and one stacked DataGrid per
 * row of the "Header" table. Only the grid at StandardIndex is visible. The currency and UOM
 * selections rescale the shared tables in place. SaveChanges converts every table back to currency
 * row 0 and the US set, copies each grid tagged "HasChange" into its array, writes the files
 * flagged in _fileChange, then reapplies the current selections. _grid must be assigned and
 * CheckFileExistance must fill _files before Initialize or SaveChanges run.
 */
using System;
using System.ComponentModel;
using System.IO;
using Microsoft.VisualBasic;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DatabaseManager;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Windows.Input;

namespace BelneLia.EDR.Modules.NewCost.ViewModels
{
    

    /// <summary>
    /// View model behind the cost database editor; it owns the arrays read from the files, the
    /// tables built from them and the grids that show them, so every method works on this shared
    /// state rather than passing data around.
    /// </summary>
    public class NewCostViewModel
    {
        
        
        #region Variables and Properties
        
        #region Property changed stuff
        /// <summary>
        /// Raised by the property setters below with this view model as the sender.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Takes the sender explicitly and does nothing when no handler is attached.
        /// </summary>
        protected void OnPropertyChanged(object sender, string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(sender, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region Private variables
        /// <summary>
        /// Host panel supplied from outside: GenerateDataGrids adds every DataGrid to its children,
        /// and Close climbs its parent chain to find the window, so it must be set before
        /// Initialize.
        /// </summary>
        public Grid _grid;

        /// <summary>
        /// All data sources for grids.
        /// </summary>
        private List<DataTable> _gridDataSources;

        /// <summary>
        /// All grid collections.
        /// </summary>
        private List<DataGrid> _dataGrids;

        /// <summary>
        /// The column data for generating datagrids.
        /// </summary>
        private DataTable _dtHeader;

        /// <summary>
        /// The uom mapping.
        /// </summary>
        private DataTable _dtUom;

        /// <summary>
        /// Currency mapping.
        /// </summary>
        private DataTable _dtCurrency;

        /// <summary>
        /// Checks whether convert default units and currncies to US standard. Always 'true' for EDR 37.x.x and before. After EDR 38.0.0, default units are SI standard. We need to convert the units for those 2 databases.
        /// </summary>
        private bool _convertDatabase;

        /// <summary>
        /// One flag per editable file, in the same order as the first seven entries of _files
        /// (STDLAB, STDOPR, STDWLD, STDMTL, STDPRC, PARTNO, HORSUP); SaveChanges writes only the
        /// flagged files and then clears all seven.
        /// </summary>
        private readonly bool[] _fileChange = new bool[7];
        /// <summary>
        /// Set by Close: 1 after a completed close, -1 when the user cancels the save prompt during
        /// a window close; it stays 0 until then.
        /// </summary>
        public int _statusClose;
        /// <summary>
        /// Supplies the customized and install folders plus the persisted currency, standard and
        /// UOM indexes.
        /// </summary>
        private DataAccess _dataAccess = new DataAccess();

        /// <summary>
        /// n_stdlab.dat
        /// </summary>
        private System.Array _stdLab = new float[200];

        /// <summary>
        /// n_stdopr.dat
        /// </summary>
        private System.Array _stdOpr = new float[50, 20];

        /// <summary>
        /// n_stdmtl.dat
        /// </summary>
        private System.Array _stdMtl = new float[20, 100];

        /// <summary>
        /// n_stdwld.dat
        /// </summary>
        private System.Array _stdWld = new int[21, 10];
        /// <summary>
        /// Filled by CheckFileExistance; SaveChanges reads entries 0 to 6 from it, so the check has
        /// to run before any save.
        /// </summary>
        private string[] _files;
        /// <summary>
        /// The first seven names are the editable files that may live in the customized folder; the
        /// rest are read only from EDRPdaPath.
        /// </summary>
        private readonly string N_STDLAB = "N_STDLAB.pda";
        private readonly string N_STDOPR = "N_STDOPR.pda";
        private readonly string N_STDWLD = "N_STDWLD.pda";
        private readonly string N_STDMTL = "N_STDMTL.pda";
        private readonly string N_STDPRC = "N_STDPRC.pda";
        private readonly string N_PARTNO = "N_PARTNO.pda";
        private readonly string N_HORSUP = "N_HORSUP.pda";
        private readonly string N_ASMEP = "N_ASMEP.pda";
        private readonly string N_ASMEI = "N_ASMEI.pda";
        private readonly string N_CODAPP = "N_CODAPP.pda";
        private readonly string N_CODAPI = "N_CODAPI.pda";
        private readonly string N_ADMP = "N_ADMP.pda";
        private readonly string N_ADMI = "N_ADMI.pda";
        private readonly string ASMEMatPrices = "ASMEMatPrices.pda";
        private readonly string JISMatPrices = "JISMatPrices.pda";
        private readonly string ENMatPrices = "ENMatPrices.pda";

        /// <summary>
        /// Holds the first record of the last ASME, JIS or EN price table loaded; SaveChanges
        /// writes it to N_STDPRC when no positive user price exists, so that file never ends up
        /// empty.
        /// </summary>
        private readonly CUserPrice _oneUserPrice = new CUserPrice();

        /// <summary>
        /// When true every generated grid is read-only; when false datagrid_AutoGeneratingColumn
        /// locks only the label columns.
        /// </summary>
        private bool _readOnly;

        /// <summary>
        /// n_stdprc.dat
        /// </summary>
        private Microsoft.VisualBasic.Collection _stdPrc;

        /// <summary>
        /// n_partno.dat
        /// </summary>
        private readonly System.Array _partNo = new string[200];

        /// <summary>
        /// n_partno.dat
        /// </summary>
        private System.Array _partNoTemp = new byte[600];

        /// <summary>
        /// n_horsup.dat
        /// </summary>
        private System.Array _horSup = new float[80];

        /// <summary>
        /// Mapping of EDR and NewCost under Fab Gen
        /// </summary>
        private int[] _mapFabGen;

        /// <summary>
        /// Mapping of EDR and NewCost under Fab Design
        /// </summary>
        private int[] _mapFabDesign;

        /// <summary>
        /// Mapping of EDR and NewCost under Fab Cost
        /// </summary>
        private int[] _mapFabCost;

        /// <summary>
        /// Mapping of EDR and NewCost under Fab Shop
        /// </summary>
        private int[] _mapFabShop;

        /// <summary>
        /// Mapping of EDR and NewCost under Fab Labor
        /// </summary>
        private int[] _mapFabLabor;

        /// <summary>
        /// Item sources for the four combo boxes; each index below selects an entry of the matching
        /// list.
        /// </summary>
        private List<string> _currency;
        private List<string> _uoms;
        private List<string> _orderBOMs;
        private List<string> _standard;
        private int _currencyIndex;
        private int _standardIndex;
        private int _uomIndex;
        private int _orderBOMIndex;
        /// <summary>
        /// Backing field for CanSave; it gates both the Save command and the unsaved-changes prompt
        /// in Close.
        /// </summary>
        private bool _canSave;
        /// <summary>
        /// Set while datagrid_CellEditEnding runs so that the CancelEdit calls it makes cannot run
        /// the same validation again.
        /// </summary>
        private bool isEditEnd;

        /// <summary>
        /// Eash set of user's price is a structure. Collection=objUserPrice.All needed are fields of MatID and MatPrice. The collection indexes are always "ID & MaterialID"
        /// </summary>
        private class CUserPrice
        {
            /// <summary>
            /// Stored as float; the collection key is "ID" followed by this value, so a
            /// whole-number ID such as 2105 gives "ID2105".
            /// </summary>
            public float MatID;
            public float MatPrice;
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Filled from the "Unit" column of tblCurrency, so list position equals the row index
        /// CurrencyChange uses.
        /// </summary>
        public List<string> Currency
        {
            get { return _currency; }
            set
            {
                _currency = value;
                OnPropertyChanged(this, "Currency");
            }
        }

        public List<string> UOMs
        {
            get { return _uoms; }
            set
            {
                _uoms = value;
                OnPropertyChanged(this, "UOMs");
            }
        }

        public List<string> OrderBOMs
        {
            get { return _orderBOMs; }
            set
            {
                _orderBOMs = value;
                OnPropertyChanged(this, "OrderBOMs");
            }
        }

        public List<string> Standard
        {
            get { return _standard; }
            set
            {
                _standard = value;
                OnPropertyChanged(this, "Standard");
            }
        }

        /// <summary>
        /// Index at Currency combo box.
        /// </summary>
        public int CurrencyIndex
        {
            get { return _currencyIndex; }
            set
            {
                // The conversion runs before the field is updated, so CurrencyChange still
                // receives the previous index as the old set and rescales from it.
                this.CurrencyChange(_currencyIndex, value);
                _currencyIndex = value;
                OnPropertyChanged(this, "CurrencyIndex");               
            }
        }
        
        /// <summary>
        /// Index at Standard combo box.
        /// </summary>
        public int StandardIndex
        {
            get { return _standardIndex; }
            set
            {
                // All grids overlap in _grid; hiding the current one before changing the index and
                // showing the new one afterwards keeps exactly one visible. The value must be a
                // valid index into _dataGrids.
                _dataGrids[_standardIndex].Visibility = Visibility.Hidden;
                _standardIndex = value;
                OnPropertyChanged(this, "StandardIndex");
                _dataGrids[_standardIndex].Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Index at UOM combo box.
        /// </summary>
        public int UOMIndex
        {
            get { return _uomIndex; }
            set
            {
                // As with CurrencyIndex, the old index must reach UOMChange before it is
                // overwritten, or the values would be converted from the wrong set.
                this.UOMChange(_uomIndex, value);
                _uomIndex = value;
                OnPropertyChanged(this, "UOMIndex");
            }
        }

        /// <summary>
        /// Index at Order BOM combo box.
        /// </summary>
        public int OrderBOMIndex
        {
            get { return _orderBOMIndex; }
            set
            {
                _orderBOMIndex = value;
                OnPropertyChanged(this, "OrderBOMIndex");
                // Runs after the field is stored because OrderBOMChange compares the new field
                // value with the value held in _stdLab.
                this.OrderBOMChange();
            }
        }

        /// <summary>
        /// Check whether Save button can be enabled.
        /// </summary>
        private bool CanSave
        {
            get { return _canSave; }
            set
            {
                // Besides notifying, the setter makes the Save command re-query CanExecuteSave, so
                // the button enables or disables as soon as this changes.
                _canSave = value;
                OnPropertyChanged(this, "CanSave");
                (SaveCommand as DelegateCommand<object>).RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region ICommand
        private DelegateCommand<object> _copyCommand;
        private DelegateCommand<object> _closeCommand;
        private DelegateCommand<object> _saveCommand;

        /// <summary>
        /// Gets the copy command.
        /// </summary>
        public ICommand CopyCommand
        {
            get
            {
                if (_copyCommand == null)
                {
                    // Created on first access and reused afterwards; Copy has no can-execute
                    // check.
                    _copyCommand = new DelegateCommand<object>(this.Copy);
                }
                return _copyCommand;
            }
        }

        /// <summary>
        /// Gets the close command.
        /// </summary>
        public ICommand CloseCommand
        {
            get
            {
                if (_closeCommand == null)
                {
                    _closeCommand = new DelegateCommand<object>(this.Close);
                }
                return _closeCommand;
            }
        }

        /// <summary>
        /// Gets the save command.
        /// </summary>
        public ICommand SaveCommand
        {
            get
            {
                if (_saveCommand == null)
                {
                    // Only Save has a can-execute predicate, which reads _canSave.
                    _saveCommand = new DelegateCommand<object>(this.SaveChanges, this.CanExecuteSave);
                }
                return _saveCommand;
            }
        }
        #endregion
        #endregion

        #region Public Methods

        /// <summary>
        /// Builds _files, verifies every file exists and is non-empty, and reports all missing
        /// names in one message; returns false if any are missing.
        /// </summary>
        public bool CheckFileExistance()
        {
            this._files = new string[] { N_STDLAB, N_STDOPR, N_STDWLD, N_STDMTL, N_STDPRC, N_PARTNO, N_HORSUP, N_ASMEP, N_ASMEI, N_CODAPP, N_CODAPI, N_ADMP, N_ADMI, ASMEMatPrices, JISMatPrices, ENMatPrices };
            string fileName = string.Empty;
            for (int i = 0; i < this._files.Count(); i++)
            {
                string filePath;

                // For customized database, n_stdlab.dat, n_stdopr.dat, n_stdwld.dat, n_stdmtl.dat, n_stdprc.dat, n_partno.dat, n_horsup.dat, files under Customized Folder.
                if (i < 7)
                {
                    // Without a customized folder the seven editable files are checked in the
                    // install folder.
                    if (string.IsNullOrEmpty(_dataAccess.CustomizedDBFolder))
                    {
                        filePath = Path.Combine(this._dataAccess.EDRPdaPath, this._files[i]);
                    }
                    else
                    {
                        filePath = Path.Combine(this._dataAccess.CustomizedDBFolder, this._files[i]);

                        // A customized file that is missing is copied from EDRPdaPath so later
                        // reads and saves use the customized copy; if neither exists the
                        // customized path is kept and reported as missing below.
                        if (!File.Exists(filePath))
                        {
                            string EDRPath = Path.Combine(this._dataAccess.EDRPdaPath, this._files[i]);
                            if (File.Exists(EDRPath))
                            {
                                File.Copy(EDRPath, filePath);
                            }
                        }
                    }
                }
                else
                {
                    filePath = Path.Combine(this._dataAccess.EDRPdaPath, this._files[i]);
                }

                // Reads the whole file as text only to test its length, so a zero-byte file counts
                // as missing just like an absent one.
                if (!File.Exists(filePath) || File.ReadAllText(filePath).Length == 0)
                {
                    fileName += this._files[i] + "\r\n";
                }
                else
                {
                    if (i < 7)
                    {
                        // Resetting the attributes clears a read-only flag on the editable files
                        // so SaveStdFile can overwrite them later.
                        File.SetAttributes(filePath, FileAttributes.Normal);
                    }
                }
            }

            if (!string.IsNullOrEmpty(fileName))
            {
                System.Windows.MessageBox.Show("Following files:\r\n\r\n" + fileName + "\r\n are missing or the file length is zero.\r\n Please reinstall the JALDEVIK program.", "BJACWIN - NEWCOST", MessageBoxButton.OK, MessageBoxImage.Hand);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The order matters: the Fab maps and the raw arrays must exist before the tables are
        /// built, _dtHeader, _standardIndex and the UOM map are needed by GenerateDataGrids,
        /// currency and UOM conversions need the built tables, and ConvertDatabase runs last
        /// because it may save.
        /// </summary>
        public void Initialize()
        {
            this.SetMapInfo();
            // Each length is the record size in bytes, equal to the array size so the whole array
            // is record 1: 200 floats × 4 = 800, 50×20 floats × 4 = 4000, 21×10 ints × 4 = 840,
            // 20×100 floats × 4 = 8000, 600 bytes, 80 floats × 4 = 320.
            this.OpenStdFiles(N_STDLAB, 800, ref _stdLab);
            this.OpenStdFiles(N_STDOPR, 4000, ref _stdOpr);
            this.OpenStdFiles(N_STDWLD, 840, ref _stdWld);
            this.OpenStdFiles(N_STDMTL, 8000, ref _stdMtl);
            // Part codes are read as raw bytes first and only then split into three-character
            // strings.
            this.OpenStdFiles(N_PARTNO, 600, ref _partNoTemp);
            this.ConvertToStringArray();
            this.OpenStdFiles(N_HORSUP, 320, ref _horSup);
            this.OpenN_STDPRC();
            this.OrderBOMsBinding();
            this.StandardBinding();
            this.GetUomMap();
            this.GenerateDataGrids();
            this.CurrencyBinding();
            this.UOMsBinding();
            this.ConvertDatabase();
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Convert the units and currency of the loaded database to US standard, no matter it is changed or only opened.
        /// For EDR version 3.7 and before, all databases are US standard.
        /// </summary>
        private void ConvertDatabase()
        {
             // The values for n_stdlab.dat are according to EDR 38.0.0 database.
            // Default N_STDLAB value for Generar-Units is 1 in EDR 3.7.x and before. Launch CHange from US to S.I.
            if ((float)_stdLab.GetValue(0) != 1)
            {
                // Raising this flag makes CurrencyChange and UOMChange start at column 4 in
                // MatPrice tables and lets SaveChanges run even though nothing was edited.
                _convertDatabase = true;
                // Treats the loaded values as set 1 and converts them to set 0, then element 0 is
                // set to 1 so the conversion is not repeated on the next load.
                this.UOMChange(1, 0);
                _stdLab.SetValue(1, 0);
            }

            // Default N_STDLAB value for General-Currency is 1 in EDR 3.7.x and before(value is 5 in 38.0.0). Launch Change from Euro(idx=4) to US(idx=1).
            if ((float)_stdLab.GetValue(1) != 1)
            {
                _convertDatabase = true;
                // Maps the 1-based currency code stored in element 1 to a row of tblCurrency: a
                // stored 5 picks cIdx[4] = 14, so values are converted from row 14 to row 0. A
                // code outside 1 to 9 falls outside this array.
                int[] cIdx = { 1, 11, 4, 9, 14, 3, 7, 2, 10 };
                this.CurrencyChange(cIdx[(int)(float)_stdLab.GetValue(1) - 1], 0);
                _stdLab.SetValue(1, 1);
            }

            // Save the converted database to database files.
            if (_convertDatabase)
            {
                // Tagging every grid forces SaveChanges to write all converted tables back, and
                // flag 0 covers elements 0 and 1 of _stdLab changed above.
                foreach (DataGrid convertedGrid in this._dataGrids)
                {
                    convertedGrid.Tag = "HasChange";
                }

                this._fileChange[0] = true;
            }

            // Always called, but SaveChanges returns at once unless a conversion happened or an
            // edit enabled saving; the flag is cleared afterwards so later conversions use column
            // 3 again.
            this.SaveChanges(null);
            _convertDatabase = false;
        }

        /// <summary>
        /// Converts N_PARTNO.PDA from byte array to array of characters. (zero byte is ignored).
        /// </summary>
        private void ConvertToStringArray()
        {
            // Each code takes three bytes, so 600 bytes hold up to 200 codes; bytes 3 to 5 become
            // _partNo[1]. Reading stops at the first code whose first byte is zero, leaving later
            // entries null.
            int len = this._partNoTemp.Length;
            for (int i = 0; i < len; i += 3)
            {
                if (this._partNoTemp.GetValue(i).Equals((byte)0))
                {
                    break;
                }
                
                _partNo.SetValue(System.Text.Encoding.Default.GetString(this.GetBytes(_partNoTemp, i, 3)), i == 0 ? 0 : i / 3);
            }
        }

        /// <summary>
        /// Converts _partno_temp to byte array and save to pda files.
        /// </summary>
        private void ConvertToByteArray()
        {
            // Writes back the first three characters of each non-blank code, keeping only the
            // first byte BitConverter returns for each char; blank or null entries leave their old
            // bytes in _partNoTemp.
            int len = this._partNo.Length;
            for (int i = 0; i < len; i++)
            {
                string specialType = this._partNo.GetValue(i) as string;
                if (specialType != null && !string.IsNullOrEmpty(specialType.Trim()))
                {
                    Array ch = specialType.ToCharArray();
                    int chLen = ch.Length;
                    if (ch.Length > 0)
                    {
                        for (int j = 0; j < chLen && j < 3; j++)
                        {
                            Array buffer = BitConverter.GetBytes((char)ch.GetValue(j));
                            _partNoTemp.SetValue((byte)buffer.GetValue(0), i * 3 + j);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each entry is a 1-based element number in _stdLab, and row i of a Fab table maps to
        /// element map[i] - 1; for example FabShop row 0 uses 29, so element 28.
        /// </summary>
        private void SetMapInfo()
        {
            this._mapFabGen = new int[] { 1, 2, 26, 121, 122, 123, 124, 125, 126, 127, 128 };
            this._mapFabDesign = new int[] { 3, 4, 5, 14, 15, 16, 18, 19, 23, 37, 38, 40, 42, 50, 52, 53, 63, 64, 65, 66, 67, 68, 69, 70, 71, 72, 73, 75, 76, 77, 78, 79, 80, 81, 83, 85, 86, 87, 88, 89, 90, 91, 92, 93, 94, 95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111, 112, 113, 114, 115, 116, 117, 118, 119, 120, 129, 130, 131, 132, 133, 134, 135, 136, 137, 138, 139, 140, 141, 142, 143, 144, 145, 146, 147, 148, 149, 150, 151, 152, 153, 154, 155, 156, 157, 158, 159, 160 };
            this._mapFabCost = new int[] { 6, 7, 8, 9, 10, 11, 12, 13, 17, 20, 21, 22, 24, 25, 27, 28, 34, 35, 36, 41, 43, 51, 54, 55, 56, 57, 58, 59 };
            this._mapFabShop = new int[] { 29, 30, 31, 32, 47, 60 };
            this._mapFabLabor = new int[] { 33, 39, 44, 45, 46, 48, 61, 62, 74, 82 };
        }

        private void CurrencyBinding()
        {
            // tblCurrency comes from uom.mdf in the customized folder; its column 2 holds the
            // factors CurrencyChange divides.
            this._dtCurrency = DatabaseHelper2.Instance.GetEntireDataTable("tblCurrency", Path.Combine(this._dataAccess.CustomizedDBFolder, "uom.mdf"));
            this.Currency = this._dtCurrency.AsEnumerable().Select(r => r.Field<string>("Unit")).ToList();
            // A missing or unparsable saved index leaves 0, the base currency, in which case no
            // conversion is needed.
            int.TryParse(_dataAccess.NewCostCurrency, out _currencyIndex);
            if (_currencyIndex != 0)
            {
                // The tables hold base-currency values at this point, so converting from row 0 to
                // the saved row brings them to the saved selection.
                CurrencyChange(0, _currencyIndex);
            }
        }

        private void UOMsBinding()
        {
            // Index 0 is US and 1 is SI, matching the US and SI columns of the Uom table used by
            // GetUnit and GetAnotherUnit.
            this.UOMs = new List<string> { "US", "SI" };
            int.TryParse(_dataAccess.NewCostUOM, out _uomIndex);
            if (_uomIndex != 0)
            {
                UOMChange(0, _uomIndex);
            }
        }

        private void OrderBOMsBinding()
        {
            this.OrderBOMs = new List<string> { "Part type", "Major components", "Material/thickness " };
            // _stdLab[25] stores the choice 1-based, so a stored 2 becomes index 1, "Major
            // components"; a value whose text does not parse as an integer gives 0 and then -1.
            int.TryParse(_stdLab.GetValue(25).ToString(), out _orderBOMIndex);
            _orderBOMIndex--;
        }

        private void StandardBinding()
        {
            _dtHeader = DatabaseHelper2.Instance.GetEntireDataTable("Header", string.Empty);
            // Each Header row defines one grid, so the position in Standard equals the index into
            // _gridDataSources and _dataGrids.
            this.Standard = _dtHeader.AsEnumerable().Select(r => r.Field<string>("Descripton")).ToList();
            // Read before GenerateDataGrids so the saved standard's grid is the one made visible.
            int.TryParse(_dataAccess.NewCostStandard, out _standardIndex);
        }

        private void GetUomMap()
        {
            this._dtUom = DatabaseHelper2.Instance.GetEntireDataTable("Uom", string.Empty);
        }

        /// <summary>
        /// Gets the unit by unit type and current set.
        /// </summary>
        /// <param name="UomType">Type of the uom.</param>
        /// <returns>Selected unit.</returns>
        private string GetUnit(string UomType)
        {
            if (string.IsNullOrEmpty(UomType))
            {
                return string.Empty;
            }

            // Looks up the row whose Unit column equals the type and returns column _uomIndex + 1,
            // the US name at 0 or the SI name at 1; First throws if no row matches.
            return this._dtUom.AsEnumerable().Where(dr => dr.Field<string>("Unit") == UomType).First()[_uomIndex + 1].ToString();
        }

        /// <summary>
        /// Gets the unit by unit type and current set.
        /// </summary>
        /// <param name="Uom">Type of the uom.</param>
        /// <returns>Selected unit.</returns>
        private string GetAnotherUnit(string Uom, int uomIndex)
        {
            if (string.IsNullOrEmpty(Uom))
            {
                return string.Empty;
            }
            // Finds the unit by name in the old set's column and returns the other set's name:
            // with uomIndex 0 it searches US and returns column 2, with 1 it searches SI and
            // returns column 1.
            return this._dtUom.AsEnumerable().Where(dr => dr.Field<string>(uomIndex == 0 ? "US" : "SI") == Uom).First()[2 - uomIndex].ToString();
        }

        private double GetUomFactor(string UomType)
        {
            double uomFactor;
            // Column 3 is used as is when the current set is SI and inverted when it is US, giving
            // a factor from the other set into the current one; a factor of 2.5 becomes 0.4 under
            // US. An unparsable factor leaves 0.
            double.TryParse(this._dtUom.AsEnumerable().Where(dr => dr.Field<string>("Unit") == UomType).First()[3].ToString(), out uomFactor);
            if (this._uomIndex == 0)
            {
                uomFactor = 1 / uomFactor;
            }

            return uomFactor;
        }

        /// <summary>
        /// Gets the conversion factor based on oldset to us unit.
        /// </summary>
        /// <param name="Uom">The uom.</param>
        /// <param name="uomIndex">Index of the uom.</param>
        /// <returns></returns>
        private double GetUomFactorByUom(string Uom, int uomIndex)
        {
            double uomFactor;
            // The stored factor converts from US, so leaving SI uses its reciprocal: with factor
            // 4, oldSet 0 multiplies by 4 and oldSet 1 by 0.25. A unit with factor 1 is treated as
            // identical in both sets.
            double.TryParse(this._dtUom.AsEnumerable().Where(dr => dr.Field<string>(uomIndex == 0 ? "US" : "SI") == Uom).First()[3].ToString(), out uomFactor);
            if (uomIndex == 1)
            {
                uomFactor = 1 / uomFactor;
            }

            return uomFactor;
        }

        private void OpenStdFiles(string fileName, int length, ref System.Array variable)
        {
            // A file in the customized folder takes precedence over the copy in EDRPdaPath.
            string filePath = Path.Combine(this._dataAccess.CustomizedDBFolder, fileName);

            if (!File.Exists(filePath))
            {
                filePath = Path.Combine(this._dataAccess.EDRPdaPath, fileName);
            }

            // FreeFile returns an unused file number for the VB file functions below.
            int fileNumber = FileSystem.FreeFile();

            try
            {
                FileSystem.FileOpen(fileNumber, filePath, OpenMode.Random, OpenAccess.Read, OpenShare.Default, length);
                // Reads record 1 into the array, whose preallocated shape and element type decide
                // how many bytes are consumed and how they are interpreted.
                FileSystem.FileGet(fileNumber, ref variable, 1);
                FileSystem.FileClose(fileNumber);
            }
            catch (Exception ex)
            {
                // On failure only the message is shown, and the array keeps whatever it held
                // before.
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens N_STDPRC.PDA.
        /// </summary>
        private void OpenN_STDPRC()
        {
            System.Array array = new float[2];
            this._stdPrc = new Microsoft.VisualBasic.Collection();
            string filePath = Path.Combine(this._dataAccess.CustomizedDBFolder, N_STDPRC);

            if (!File.Exists(filePath))
            {
                filePath = Path.Combine(this._dataAccess.EDRPdaPath, N_STDPRC);
            }

            // Each stored pair is two floats, 8 bytes, so an 80-byte file yields 10 material ID
            // and price pairs.
            long recCount = FileSystem.FileLen(filePath);
            int fileNumber = FileSystem.FreeFile();
            try
            {
                FileSystem.FileOpen(fileNumber, filePath, OpenMode.Binary, OpenAccess.Read, OpenShare.Default, 1760);
                for (int i = 0; i < (recCount / 8); i++)
                {
                    // Record number -1 reads from the current position, so successive calls walk
                    // the file pair by pair.
                    FileSystem.FileGet(fileNumber, ref array, -1);
                    // Pairs whose price is zero or negative are not loaded.
                    if ((float)array.GetValue(1) > 0)
                    {
                        this.AddUserPrice((float)array.GetValue(0), (float)array.GetValue(1));
                    }
                }
                FileSystem.FileClose(fileNumber);
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Adds the special price of material identified by ID and price to collection _stdPrc.
        /// </summary>
        private CUserPrice AddUserPrice(float ID, float price)
        {
            CUserPrice oneUserPrice;
            // GetUserPrice and GetUserPriceClass build the same "ID" key from a long, so lookups
            // match as long as IDs are whole numbers; an existing entry only has its price
            // replaced.
            string Id = "ID" + ID;
            if (this._stdPrc.Contains(Id))
            {
                oneUserPrice = (CUserPrice)_stdPrc[Id];
                oneUserPrice.MatPrice = price;
            }
            else
            {
                oneUserPrice = new CUserPrice();
                oneUserPrice.MatID = ID;
                oneUserPrice.MatPrice = price;
                this._stdPrc.Add(oneUserPrice, Id);
            }

            return oneUserPrice;
        }

        /// <summary>
        /// Gets the user defined price of materials identified by material ID. Returns empty string if does not exist.
        /// </summary>
        /// <param name="matID">material ID.</param>
        /// <returns></returns>
        private string GetUserPrice(long matID)
        {
            // Returns the price as text, or an empty string when the material has no entry.
            string price = string.Empty;
            if (this._stdPrc.Contains("ID" + matID))
            {
                price = ((CUserPrice)this._stdPrc["ID" + matID]).MatPrice.ToString();
            }

            return price;
        }

        /// <summary>
        /// Gets the user defined price class of materials identified by material ID. Returns Nothing if does not exist.
        /// </summary>
        /// <param name="matID">material ID.</param>
        /// <returns></returns>
        private CUserPrice GetUserPriceClass(long matID)
        {
            // Unlike GetUserPrice this returns the shared entry itself, so SaveChanges can change
            // its price in place.
            CUserPrice cuPrice;
            if (this._stdPrc.Contains("ID" + matID))
            {
                cuPrice = (CUserPrice)_stdPrc["ID" + matID];
            }
            else
            {
                cuPrice = null;
            }

            return cuPrice;
        }

        /// <summary>
        /// Generates the data grids according to header.
        /// </summary>
        private void GenerateDataGrids()
        {
            // One table and one grid per Header row; the same index ties together
            // _gridDataSources, _dataGrids and Standard.
            int gridSet = this._dtHeader.Rows.Count;
            this._gridDataSources = new List<DataTable>();
            this._dataGrids = new List<DataGrid>();

            for (int i = 0; i < gridSet; i++)
            {
                this._gridDataSources.Add(this.GenerateDataTable(i));

                DataGrid newGrid = new DataGrid();
                newGrid.HorizontalAlignment = HorizontalAlignment.Stretch;
                newGrid.VerticalAlignment = VerticalAlignment.Stretch;
                newGrid.CanUserAddRows = false;
                newGrid.CanUserDeleteRows = false;
                newGrid.CanUserSortColumns = false;
                newGrid.AutoGenerateColumns = true;
                newGrid.RowHeaderWidth = 0;
                // The trigger paints read-only cells WhiteSmoke with black text, so the locked
                // label columns look different from editable values.
                Style style = new Style();
                style.TargetType = typeof(DataGridCell);

                Trigger trigger = new Trigger();
                trigger.Property = DataGridCell.IsReadOnlyProperty;
                trigger.Value = true;

                Setter setterBackground = new Setter();
                setterBackground.Property = DataGridCell.BackgroundProperty;
                setterBackground.Value = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.WhiteSmoke);

                Setter setterForeground = new Setter();
                setterForeground.Property = DataGridCell.ForegroundProperty;
                setterForeground.Value = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);

                trigger.Setters.Add(setterBackground);
                trigger.Setters.Add(setterForeground);

                style.Triggers.Add(trigger);
                newGrid.CellStyle = style;

                if (this._readOnly)
                {
                    newGrid.IsReadOnly = true;
                }

                newGrid.ItemsSource = this._gridDataSources[i].DefaultView;
                newGrid.AutoGeneratingColumn += new EventHandler<DataGridAutoGeneratingColumnEventArgs>(this.datagrid_AutoGeneratingColumn);
                newGrid.CellEditEnding += new EventHandler<DataGridCellEditEndingEventArgs>(this.datagrid_CellEditEnding);
                newGrid.Loaded += new RoutedEventHandler(this.datagrid_Loaded);
                // Only LaborEff grids block edits on cells marked "-".
                if (this._gridDataSources[i].TableName.Equals("LaborEff"))
                {
                    newGrid.BeginningEdit += new EventHandler<DataGridBeginningEditEventArgs>(this.datagrid_BeginningEdit);
                }

                // Only the grid of the selected standard is shown; the StandardIndex setter
                // switches visibility later.
                if (i == this._standardIndex)
                {
                    newGrid.Visibility = Visibility.Visible;
                }
                else
                {
                    newGrid.Visibility = Visibility.Hidden;
                }

                this._grid.Children.Add(newGrid);
                this._dataGrids.Add(newGrid);
            }
        }

        private void datagrid_AutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            // Row number, Unit, description, name and EDR columns are never editable, so only the
            // remaining value columns such as User can be changed.
            if (!this._readOnly)
            {
                if (e.Column.Header.Equals("_") ||
                    e.Column.Header.Equals("Unit") ||
                    e.Column.Header.Equals("Description") ||
                    e.Column.Header.Equals("Name") ||
                    e.Column.Header.Equals("EDR"))
                {
                    e.Column.IsReadOnly = true;
                }
            }

            // A "/" in a column name would be read as a path separator by a WPF binding, so the
            // column is bound through the indexer syntax "[name]" instead.
            if (e.PropertyName.Contains("/"))
            {
                System.Windows.Data.Binding binding = new System.Windows.Data.Binding(string.Format("[{0}]", e.PropertyName));
                binding.Mode = System.Windows.Data.BindingMode.TwoWay;
                (e.Column as DataGridBoundColumn).Binding = binding;
            }

            // EDR and User values show two decimals, and cells with no value show blank instead of
            // a default.
            if (e.Column.Header.Equals("EDR") || e.Column.Header.Equals("User"))
            {
                (e.Column as DataGridBoundColumn).Binding.StringFormat = "N2";
                (e.Column as DataGridBoundColumn).Binding.FallbackValue = string.Empty;
                (e.Column as DataGridBoundColumn).Binding.TargetNullValue = string.Empty;
            }
        }

        private void datagrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            if (isEditEnd)
                return;

            this.isEditEnd = true;

            float floatOut = 0;
            string input = (e.EditingElement as System.Windows.Controls.TextBox).Text.Trim();
            // Empty input is rejected everywhere except the User column, where clearing a cell
            // removes the user price on save.
            if (string.IsNullOrEmpty(input) && !e.Column.Header.Equals("User"))
            {
                e.Cancel = true;
                (sender as DataGrid).CancelEdit(DataGridEditingUnit.Cell);
            }
            else if (!string.IsNullOrEmpty(input) && !float.TryParse(input, out floatOut))
            {
                e.Cancel = true;
                (sender as DataGrid).CancelEdit(DataGridEditingUnit.Cell);
            }
            else
            {
                (sender as DataGrid).Tag = "HasChange";
                this.CanSave = true;
            }

            this.isEditEnd = false;
        }

        private void datagrid_Loaded(object sender, RoutedEventArgs e)
        {
            //get a reference to the grid
            DataGrid theGrid = sender as DataGrid;
            // Column 1 holds the row label and gets a fixed width of 250.
            theGrid.Columns[1].Width = 250;

            //get the number of columns
            int columnCount = theGrid.Columns.Count;

            Style cellStyle = new Style(typeof(TextBlock));
            cellStyle.Setters.Add(new Setter(TextBlock.TextWrappingProperty, TextWrapping.Wrap));

            Style cellStyleBlue = new Style(typeof(TextBlock));
            cellStyleBlue.Setters.Add(new Setter(TextBlock.ForegroundProperty, System.Windows.Media.Brushes.DarkBlue));
            cellStyleBlue.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.Bold));

            //for all columns except the first
            //set the element style of each column
            for (int i = 1; i < columnCount; i++)
            {
                // Assumes every column after the first is a text column; Unit text is dark blue
                // and bold, the rest wraps.
                if (theGrid.Columns[i].Header.Equals("Unit"))
                {
                    (theGrid.Columns[i] as DataGridTextColumn).ElementStyle = cellStyleBlue;
                }
                else
                {
                    (theGrid.Columns[i] as DataGridTextColumn).ElementStyle = cellStyle;
                }
            }

            // Set Fontweight of column headers
            Style columnHeaderStyle = new Style(typeof(System.Windows.Controls.Primitives.DataGridColumnHeader));
            columnHeaderStyle.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.Black));
            theGrid.ColumnHeaderStyle = columnHeaderStyle;
        }

        private void datagrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            TextBlock tb = e.EditingEventArgs.Source as TextBlock;
            if (tb != null)
            {
                // "-" marks LaborEff cells that GetStdDatabase leaves without a value, so they
                // cannot be edited.
                if (tb.Text == "-")
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Generates the data table.
        /// </summary>
        /// <param name="index">Index of row in header.</param>
        /// <returns>Generated data table.</returns>
        private DataTable GenerateDataTable(int index)
        {
            // Layout: "_" row number, a label column named by Header column 2, "Unit" when Header
            // column 3 is true, then as many value columns as Header column 4 says, named from
            // Header column 5 on. A count of 2 with names "EDR" and "User" gives _, label, Unit,
            // EDR, User.
            DataTable tempTable = new DataTable();
            tempTable.Columns.Add("_", typeof(int));
            tempTable.Columns.Add(_dtHeader.Rows[index][2].ToString());
            if (_dtHeader.Rows[index][3].Equals(true))
            {
                tempTable.Columns.Add("Unit");
            }

            var setCount = 0;
            int.TryParse(_dtHeader.Rows[index][4].ToString(), out setCount);

            for (int i = 0; i < setCount; i++)
            {
                string columnName = _dtHeader.Rows[index][5 + i].ToString();
                if (columnName.Equals("EDR") || columnName.Equals("User"))
                {
                    // Only EDR and User are typed float; other value columns hold text.
                    tempTable.Columns.Add(columnName, typeof(float));
                }
                else
                {
                    tempTable.Columns.Add(columnName);
                }
            }

            // Header column 0 names the table and selects the loader below and the switch cases in
            // GetStdDatabase and SaveChanges.
            var tableName = _dtHeader.Rows[index][0].ToString();
            tempTable.TableName = tableName;

            if (!tableName.StartsWith("MatPrice"))
            {
                var dt = DatabaseHelper2.Instance.GetEntireDataTable(tableName, string.Empty);
                var rowCount = dt.Rows.Count;
                for (int i = 0; i < rowCount; i++)
                {
                    // Rows come from the database table of the same name; the third value lands in
                    // Unit, or, in a table without a Unit column, in the first value column, which
                    // GetStdDatabase then overwrites.
                    tempTable.Rows.Add(i + 1, dt.Rows[i][0].ToString(), this.GetUnit(dt.Rows[i][1].ToString()));
                }

                this.GetStdDatabase(tableName, tempTable);
            }
            else
            {
                if (tableName.Equals("MatPriceCODAP") || tableName.Equals("MatPriceADM"))
                {
                    this.GetMatPrice(tableName, tempTable);
                }
                else
                {
                    this.GetASME_JISMatPrice(tableName, tempTable);
                }
            }

            return tempTable;
        }

        /// <summary>
        /// Gets the standard database, including n_stdlab.pda, n_stdopr.pda, n_stdwld.pda, n_stdmtl.pda, n_horsup.pda, n_partno.pda.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="dt">The datatable.</param>
        private void GetStdDatabase(string tableName, DataTable dt)
        {
            // columnCount counts the value columns after _, label and Unit; tables without Unit
            // read from column 2 and loop to columnCount + 1 to cover the same value columns.
            var rowCount = dt.Rows.Count;
            var columnCount = dt.Columns.Count - 3;
            switch (tableName)
            {
                // Eight fixed rows taken from scattered elements of _stdLab and _stdOpr; the
                // General case in SaveChanges writes to the same elements and must stay in step
                // with this list.
                case "General":
                    dt.Rows[0][3] = _stdLab.GetValue(33);
                    dt.Rows[1][3] = _stdLab.GetValue(34);
                    dt.Rows[2][3] = _stdLab.GetValue(35);
                    dt.Rows[3][3] = _stdOpr.GetValue(0, 10);
                    dt.Rows[4][3] = _stdOpr.GetValue(1, 6);
                    dt.Rows[5][3] = _stdOpr.GetValue(3, 5);
                    dt.Rows[6][3] = _stdOpr.GetValue(0, 11);
                    dt.Rows[7][3] = _stdOpr.GetValue(0, 12);
                    break;
                case "FabDesign":
                    for (int i = 0; i < rowCount; i++)
                    {
                        // Row i shows _stdLab[_mapFabDesign[i] - 1]; the table must not have more
                        // rows than the map has entries.
                        dt.Rows[i][3] = _stdLab.GetValue(_mapFabDesign[i] - 1);
                    }

                    break;
                case "FabCost":
                    for (int i = 0; i < rowCount; i++)
                    {
                        dt.Rows[i][3] = _stdLab.GetValue(_mapFabCost[i] - 1);
                    }

                    break;
                case "FabShop":
                    for (int i = 0; i < rowCount; i++)
                    {
                        dt.Rows[i][3] = _stdLab.GetValue(_mapFabShop[i] - 1);
                    }

                    break;
                case "FabLabor":
                    for (int i = 0; i < rowCount; i++)
                    {
                        dt.Rows[i][3] = _stdLab.GetValue(_mapFabLabor[i] - 1);
                    }

                    break;
                case "MatFabStand":
                    for (int i = 0; i < rowCount; i++)
                    {
                        for (int j = 0; j < columnCount; j++)
                        {
                            // Stored transposed: the first array index is the value column and the
                            // second the row, so row 5, value column 2 reads _stdMtl[2, 5].
                            dt.Rows[i][j + 3] = _stdMtl.GetValue(j, i);
                        }
                    }

                    break;
                case "WeldStand":
                    for (int i = 0; i < rowCount; i++)
                    {
                        for (int j = 0; j < columnCount + 1; j++)
                        {
                            // Row-major: row i, value column j reads _stdWld[i, j].
                            dt.Rows[i][j + 2] = _stdWld.GetValue(i, j);
                        }
                    }

                    break;
                case "PartNo":
                    for (int i = 0; i < rowCount; i++)
                    {
                        // Rows labelled "(not used)" show "-" instead of a code.
                        dt.Rows[i][2] = dt.Rows[i][1].Equals("(not used)") ? "-" : _partNo.GetValue(i);
                    }

                    break;
                case "HorSup":
                    for (int i = 0; i < rowCount; i++)
                    {
                        for (int j = 0; j < columnCount; j++)
                        {
                            // The flat array is column-major: with 20 rows, row 3 of value column
                            // 2 reads element 2 × 20 + 3 = 43.
                            dt.Rows[i][j + 3] = _horSup.GetValue(j * rowCount + i);
                        }
                    }

                    break;
                case "LaborEff":
                    // Keyed by value column j, each array lists the rows i that show "-" instead
                    // of _stdOpr[i, j]; column 1 blanks rows 2 and 16, and column 12 blanks none.
                    // Every column the loop reaches needs a key here.
                    Dictionary<int, int[]> labor = new Dictionary<int, int[]>();
                    labor.Add(0, new int[] { 2, 5, 7, 16 });
                    labor.Add(1, new int[] { 2, 16 });
                    labor.Add(2, new int[] { 2, 5, 7, 9, 10, 16, 22, 23 });
                    labor.Add(3, new int[] { 2, 5, 7, 9, 10, 16, 22, 23 });
                    labor.Add(4, new int[] { 2, 5, 6, 7, 8, 9, 10, 11, 12, 13, 16, 17, 18, 20, 21, 22, 23, 24 });
                    labor.Add(5, new int[] { 0, 2, 5, 6, 7, 9, 10, 11, 12, 14, 16, 17, 18, 19, 20, 22, 25 });
                    labor.Add(6, new int[] { 0, 2, 5, 7, 11, 16, 18, 19, 22, 25 });
                    labor.Add(7, new int[] { 0, 2, 5, 7, 9, 10, 11, 12, 13, 15, 16, 17, 18, 19, 21, 22, 23, 24, 25 });
                    labor.Add(8, new int[] { 2, 3, 4, 5, 6, 7, 8, 9, 10, 12, 13, 14, 16, 17, 18, 21, 22, 23, 24 });
                    labor.Add(9, new int[] { 1, 2, 3, 4, 5, 6, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 21, 22, 23, 24 });
                    labor.Add(10, new int[] { 2, 5, 8, 9, 10, 16, 22, 23, 24 });
                    labor.Add(11, new int[] { 2, 5, 7, 16, 22, 23, 24 });
                    labor.Add(12, new int[0]);
                    labor.Add(13, new int[] { 5, 16, 22 });
                    labor.Add(14, new int[] { 5, 16, 22 });

                    for (int i = 0; i < rowCount; i++)
                    {
                        for (int j = 0; j < columnCount + 1; j++)
                        {
                            dt.Rows[i][j + 2] = (labor[j].Contains(i)) ? "-" : _stdOpr.GetValue(i, j);
                        }
                    }

                    break;
            }
        }

        private void GetMatPrice(string tableName, DataTable dt)
        {
            string filePath = string.Empty, filePaths = string.Empty;
            int lowBound = 0, upBound = 0;
            // CODAP and ADM differ only in their price and index files and the ID range they
            // accept.
            switch (tableName)
            {
                case "MatPriceCODAP":
                    filePath = Path.Combine(this._dataAccess.EDRPdaPath, N_CODAPP);
                    filePaths = Path.Combine(this._dataAccess.EDRPdaPath, N_CODAPI);
                    lowBound = 2100;
                    upBound = 3000;
                    break;
                case "MatPriceADM":
                    filePath = Path.Combine(this._dataAccess.EDRPdaPath, N_ADMP);
                    filePaths = Path.Combine(this._dataAccess.EDRPdaPath, N_ADMI);
                    lowBound = 3000;
                    upBound = 4000;
                    break;
            }

            int fileNumber;
            MaterialRec record;

            // Get record ids from index file
            Array index = new short[2000];
            fileNumber = FileSystem.FreeFile();
            try
            {
                FileSystem.FileOpen(fileNumber, filePaths, OpenMode.Random, OpenAccess.Read, OpenShare.Default, 4000);
                FileSystem.FileGet(fileNumber, ref index, 1);
                FileSystem.FileClose(fileNumber);
                // Maps a material ID to its 1-based record number in the price file; walking it by
                // ID later yields rows sorted by ID.
                short[] indexs = new short[15000];
                for (int i = 0; i < 2000; i++)
                {
                    if (!index.GetValue(i).Equals(0))
                    {
                        // The ID modulo 10000 must fall in the table's range: ID 12150 gives 2150,
                        // inside CODAP's 2100 to 2999, so indexs[12150] gets entry position + 1.
                        var temp = (short)index.GetValue(i) % 10000;
                        if (temp >= lowBound && temp < upBound)
                        {
                            indexs[(short)index.GetValue(i)] = Convert.ToInt16(i + 1);
                        }
                    }
                }

                // Start reading the file, from which position and how many elements.
                int location = 0;
                // Each price record is 1220 bytes, the size GetMatRecByBytes splits.
                Array records = new byte[1220];
                FileSystem.FileOpen(fileNumber, filePath, OpenMode.Random, OpenAccess.Read, OpenShare.Default, 1220);
                for (int i = 0; i < 15000; i++)
                {
                    if (indexs[i] != 0)
                    {
                        FileSystem.FileGet(fileNumber, ref records, indexs[i]);
                        record = this.GetMatRecByBytes(records);
                        dt.Rows.Add();
                        string type = string.Empty;
                        // Types 2 and 26 are priced per length, all others per mass; this picks
                        // the unit row used for the label and conversion.
                        if (record.MatType == 2 || record.MatType == 26)
                        {
                            type = "Cost/LengthL";
                        }
                        else
                        {
                            type = "Cost/Mass";
                        }

                        // Prices stored with Uom 2 are converted with GetUomFactor and rounded to
                        // two decimals before display.
                        if (record.Uom == 2)
                        {
                            double uomFactor = this.GetUomFactor(type);
                            record.MatPrice = (float)Math.Round(record.MatPrice * uomFactor, 2);
                        }

                        // Rows are filled by a separate counter because records are added only for
                        // IDs present in the index.
                        dt.Rows[location][0] = record.MatID;
                        dt.Rows[location][1] = new string(record.Name);
                        dt.Rows[location][2] = this.GetUnit(type);
                        dt.Rows[location][3] = record.MatPrice;

                        // Column 4 shows the user price only when one is stored; otherwise it
                        // stays empty.
                        string price = this.GetUserPrice((long)record.MatID);
                        float Price;
                        if (!string.IsNullOrEmpty(price) && float.TryParse(price, out Price))
                        {
                            dt.Rows[location][4] = Price;
                        }

                        location++;
                    }
                }

                FileSystem.FileClose(fileNumber);
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void GetASME_JISMatPrice(string tableName, DataTable dt)
        {
            // Init file path, table count
            string filePath = string.Empty, fileNameS = string.Empty;
            int fileNumber;
            int recordCount = 0;

            switch (tableName)
            {
                case "MatPriceASME":
                    filePath = Path.Combine(this._dataAccess.EDRPdaPath, ASMEMatPrices);
                    break;
                case "MatPriceJIS":
                    filePath = Path.Combine(this._dataAccess.EDRPdaPath, JISMatPrices);
                    break;
                case "MatPriceEN":
                    filePath = Path.Combine(this._dataAccess.EDRPdaPath, ENMatPrices);
                    break;
            }

            fileNumber = FileSystem.FreeFile();
            try
            {
                // The file starts with a 4-byte record count, followed by 92-byte records read
                // sequentially with record number -1.
                FileSystem.FileOpen(fileNumber, filePath, OpenMode.Binary, OpenAccess.Read, OpenShare.Default, -1);
                FileSystem.FileGet(fileNumber, ref recordCount, -1);

                ASMEPRICE matRecord;
                Array temp = new byte[92];
                for (int i = 0; i < recordCount; i++)
                {
                    FileSystem.FileGet(fileNumber, ref temp, -1);
                    matRecord = this.GetASMEPriceByBytes(temp);
                    dt.Rows.Add();
                    string type = string.Empty;
                    if (matRecord.MatType == 2 || matRecord.MatType == 26)
                    {
                        type = "Cost/LengthL";
                    }
                    else
                    {
                        type = "Cost/Mass";
                    }

                    fileNameS = new string(matRecord.MatName);
                    // The name is cut at the first NUL; a name beginning with NUL is kept whole
                    // because the test needs a position above 0.
                    int idxS = fileNameS.IndexOf('\0');
                    if (idxS > 0)
                    {
                        fileNameS = fileNameS.Substring(0, idxS);
                    }

                    // Each ASME, JIS or EN table loaded overwrites this, so the fallback written
                    // by SaveChanges is the first record of the last one loaded.
                    if (i == 0)
                    {
                        this._oneUserPrice.MatID = matRecord.MatID;
                        this._oneUserPrice.MatPrice = matRecord.MatPrice;
                    }

                    dt.Rows[i][0] = matRecord.MatID;
                    dt.Rows[i][1] = fileNameS;
                    dt.Rows[i][2] = this.GetUnit(type);
                    dt.Rows[i][3] = matRecord.MatPrice;
                    string price = this.GetUserPrice(matRecord.MatID);
                    float Price;
                    if (!string.IsNullOrEmpty(price) && float.TryParse(price, out Price))
                    {
                        dt.Rows[i][4] = Price;
                    }
                }

                FileSystem.FileClose(fileNumber);
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        #region Encoding
        /// <summary>
        /// Gets the bytes by fixed lenth.
        /// </summary>
        /// <param name="array">Array to transform.</param>
        /// <param name="start">Start index.</param>
        /// <param name="length">Bytes length.</param>
        /// <returns>Bytes.</returns>
        private byte[] GetBytes(System.Array array, int start, int length)
        {
            // Each element in the range must be a boxed byte, or the cast throws.
            byte[] bytes = new byte[length];
            for (int i = start; i < (start + length); i++)
            {
                bytes[i - start] = (byte)array.GetValue(i);
            }

            return bytes;
        }

        private MaterialRec GetMatRecByBytes(Array bytes)
        {
            // Byte layout: ten 4-byte floats at offsets 0 to 36, 280 filler bytes at 40, a 40-byte
            // name at 320 and 860 bytes at 360, 1220 in total; these offsets, not the struct's
            // field order, define the record.
            return new MaterialRec
                {
                    MatID = BitConverter.ToSingle(this.GetBytes(bytes, 0, 4), 0),
                    Uom = BitConverter.ToSingle(this.GetBytes(bytes, 4, 4), 0),
                    Currency = BitConverter.ToSingle(this.GetBytes(bytes, 8, 4), 0),
                    MatType = BitConverter.ToSingle(this.GetBytes(bytes, 12, 4), 0),
                    MatClass = BitConverter.ToSingle(this.GetBytes(bytes, 16, 4), 0),
                    EqPipe = BitConverter.ToSingle(this.GetBytes(bytes, 20, 4), 0),
                    EqPlate = BitConverter.ToSingle(this.GetBytes(bytes, 24, 4), 0),
                    EqForg = BitConverter.ToSingle(this.GetBytes(bytes, 28, 4), 0),
                    EqCoup = BitConverter.ToSingle(this.GetBytes(bytes, 32, 4), 0),
                    MatPrice = BitConverter.ToSingle(this.GetBytes(bytes, 36, 4), 0),
                    ShiftBuf1 = System.Text.Encoding.Default.GetString(this.GetBytes(bytes, 40, 280)).ToCharArray(),
                    Name = System.Text.Encoding.Default.GetString(this.GetBytes(bytes, 320, 40)).ToCharArray(),
                    ShiftBuf2 = System.Text.Encoding.Default.GetString(this.GetBytes(bytes, 360, 860)).ToCharArray()
                };
        }

        private ASMEPRICE GetASMEPriceByBytes(Array bytes)
        {
            // Layout: 4-byte int ID, 80-byte name, 4-byte int type, 4-byte float price, 92 bytes
            // in total.
            return new ASMEPRICE
            {
                MatID = BitConverter.ToInt32(this.GetBytes(bytes, 0, 4), 0),
                MatName = System.Text.Encoding.Default.GetString(this.GetBytes(bytes, 4, 80)).ToCharArray(),
                MatType = BitConverter.ToInt32(this.GetBytes(bytes, 84, 4), 0),
                MatPrice = BitConverter.ToSingle(this.GetBytes(bytes, 88, 4), 0)
            };
        }
        #endregion

        /// <summary>
        /// Changes the currency.
        /// </summary>
        /// <param name="oldSet">The old set.</param>
        /// <param name="newSet">The new set.</param>
        private void CurrencyChange(int oldSet, int newSet)
        {
            // Equal sets need no work, and an index above the row count of tblCurrency is ignored.
            if (newSet == oldSet || newSet > this._dtCurrency.Rows.Count || oldSet > this._dtCurrency.Rows.Count)
            {
                return;
            }

            double oldFactor = double.Parse(_dtCurrency.Rows[oldSet][2].ToString());
            double newFactor = double.Parse(_dtCurrency.Rows[newSet][2].ToString());
            // Values are multiplied by old over new: going from a row with factor 2 to one with
            // factor 4 halves every cost.
            double factor = oldFactor / newFactor;

            // Tables do not exist until GenerateDataGrids has run, so earlier calls only validate
            // the indexes.
            if (this._gridDataSources == null)
            {
                return;
            }

            foreach (DataTable dt in this._gridDataSources)
            {
                if (dt.Columns.Contains("Unit") && dt.Rows.Count != 0)
                {
                    int rowCount = dt.Rows.Count;
                    int columnCount = dt.Columns.Count;

                    for (int i = 0; i < rowCount; i++)
                    {
                        // Only rows whose unit starts with "Cost", ignoring case, are rescaled;
                        // all value columns from idx on are multiplied and blank cells are
                        // skipped.
                        if (dt.Rows[i][2].ToString().StartsWith("Cost", StringComparison.OrdinalIgnoreCase))
                        {
                            int idx = 3;
                            if (_convertDatabase && dt.TableName.StartsWith("MatPrice"))
                                idx = 4;
                                                        
                            for (int j = idx; j < columnCount; j++)
                            {
                                if (!string.IsNullOrEmpty(dt.Rows[i][j].ToString()))
                                {
                                    dt.Rows[i][j] = double.Parse(dt.Rows[i][j].ToString()) * factor;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Changes the UOM.
        /// </summary>
        /// <param name="oldSet">The old set.</param>
        /// <param name="newSet">The new set.</param>
        private void UOMChange(int oldSet, int newSet)
        {
            if (newSet == oldSet)
            {
                return;
            }

            if (this._gridDataSources == null)
            {
                return;
            }

            foreach (DataTable dt in this._gridDataSources)
            {
                if (dt.Columns.Contains("Unit") && dt.Rows.Count != 0)
                {
                    int rowCount = dt.Rows.Count;
                    int columnCount = dt.Columns.Count;

                    for (int i = 0; i < rowCount; i++)
                    {
                        string unit = dt.Rows[i][2].ToString();
                        if (!string.IsNullOrEmpty(unit))
                        {
                            int idx = 3;
                            if (_convertDatabase && dt.TableName.StartsWith("MatPrice"))
                                idx = 4;

                            // A factor of 1 means both sets share the unit, so such rows keep
                            // their label and values.
                            double factor = this.GetUomFactorByUom(unit, oldSet);
                            if (factor != 1)
                            {
                                // The unit label is switched to the other set's name before the
                                // values are rescaled by the same factor.
                                dt.Rows[i][2] = this.GetAnotherUnit(unit, oldSet);
                                for (int j = idx; j < columnCount; j++)
                                {
                                    if (!string.IsNullOrEmpty(dt.Rows[i][j].ToString()))
                                    {
                                        dt.Rows[i][j] = double.Parse(dt.Rows[i][j].ToString()) * factor;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void OrderBOMChange()
        {
            // _stdLab[25] is 1-based, so index 1 matches a stored 2 and nothing is marked changed.
            if (this._orderBOMIndex == Convert.ToInt32(_stdLab.GetValue(25)) - 1)
            {
                return;
            }

            // Stores the choice 1-based and flags N_STDLAB, the file that holds it.
            _stdLab.SetValue(this._orderBOMIndex + 1, 25);
            this._fileChange[0] = true;
            this.CanSave = true;
        }

        /// <summary>
        /// Copies the data table content of current standard set to clipboard.
        /// </summary>
        /// <param name="args">Arguments.</param>
        private void Copy(object args)
        {
            string lineShift = Environment.NewLine;
            string tab = "\t";
            var builder = new System.Text.StringBuilder();

            // Copies the table of the visible standard as shown, after currency and UOM
            // conversion, with a tab after every cell and a newline after every row, headers
            // first.
            DataTable dt = this._gridDataSources[this._standardIndex];
            var columnsNumber = dt.Columns.Count;
            for (int i = 0; i < columnsNumber; i++)
            {
                builder.Append(dt.Columns[i].ColumnName + tab);
            }

            builder.Append(lineShift);

            foreach (DataRow item in dt.Rows)
            {
                for (int i = 0; i < columnsNumber; i++)
                {
                    builder.Append(item[i] + tab);
                }

                builder.Append(lineShift);
            }

            System.Windows.Clipboard.SetText(builder.ToString());
        }

        /// <summary>
        /// Runs when checking if SaveChanges command can be executed.
        /// </summary>
        /// <param name="args">Arguments.</param>
        /// <returns> Indicates whether the command can be executed.</returns>
        private bool CanExecuteSave(object args)
        {
            return this._canSave;
        }

        /// <summary>
        /// Saves the changes of standard database to pda files.
        /// </summary>
        /// <param name="args">Arguments.</param>
        private void SaveChanges(object args)
        {
            // Runs only after an edit or during ConvertDatabase.
            if (!this._canSave && !this._convertDatabase)
            {
                return;
            }

            // The arrays and files hold base values, currency row 0 and the US set, so the tables
            // are converted back first and converted forward again at the end.
            this.CurrencyChange(this._currencyIndex, 0);
            this.UOMChange(this._uomIndex, 0);

            int gridCount = this._gridDataSources.Count;
            for (int i = 0; i < gridCount; i++)
            {
                // Only tables tagged by an edit or by ConvertDatabase are copied back into their
                // arrays.
                if (this._dataGrids[i].Tag != null && this._dataGrids[i].Tag.ToString() == "HasChange")
                {
                    DataTable dt = this._gridDataSources[i];
                    int rowCount = dt.Rows.Count;
                    int columnCount = dt.Columns.Count - 3;
                    string tableName = dt.TableName;
                    switch (tableName)
                    {
                        case "General":
                            // float.Parse throws on a blank or non-numeric cell, which the edit
                            // validation normally prevents outside the User column.
                            this._stdLab.SetValue(float.Parse(dt.Rows[0][3].ToString()), 33);
                            this._stdLab.SetValue(float.Parse(dt.Rows[1][3].ToString()), 34);
                            this._stdLab.SetValue(float.Parse(dt.Rows[2][3].ToString()), 35);
                            this._stdOpr.SetValue(float.Parse(dt.Rows[3][3].ToString()), 0, 10);
                            this._stdOpr.SetValue(float.Parse(dt.Rows[4][3].ToString()), 1, 6);
                            this._stdOpr.SetValue(float.Parse(dt.Rows[5][3].ToString()), 3, 5);
                            this._stdOpr.SetValue(float.Parse(dt.Rows[6][3].ToString()), 0, 11);
                            this._stdOpr.SetValue(float.Parse(dt.Rows[7][3].ToString()), 0, 12);
                            // General touches both _stdLab and _stdOpr, so both files are flagged.
                            this._fileChange[0] = true;
                            this._fileChange[1] = true;
                            break;
                        case "FabDesign":
                            for (int j = 0; j < rowCount; j++)
                            {
                                this._stdLab.SetValue(float.Parse(dt.Rows[j][3].ToString()), this._mapFabDesign[j] - 1);
                            }

                            this._fileChange[0] = true;
                            break;
                        case "FabCost":
                            for (int j = 0; j < rowCount; j++)
                            {
                                this._stdLab.SetValue(float.Parse(dt.Rows[j][3].ToString()), this._mapFabCost[j] - 1);
                            }

                            this._fileChange[0] = true;
                            break;
                        case "FabShop":
                            for (int j = 0; j < rowCount; j++)
                            {
                                this._stdLab.SetValue(float.Parse(dt.Rows[j][3].ToString()), this._mapFabShop[j] - 1);
                            }

                            this._fileChange[0] = true;
                            break;
                        case "FabLabor":
                            for (int j = 0; j < rowCount; j++)
                            {
                                this._stdLab.SetValue(float.Parse(dt.Rows[j][3].ToString()), this._mapFabLabor[j] - 1);
                            }

                            this._fileChange[0] = true;
                            break;
                        case "MatFabStand":
                            for (int j = 0; j < rowCount; j++)
                            {
                                for (int k = 0; k < columnCount; k++)
                                {
                                    // Uses the same transposed indexes as GetStdDatabase so values
                                    // return to the elements they came from.
                                    this._stdMtl.SetValue(float.Parse(dt.Rows[j][k + 3].ToString()), k, j);
                                }
                            }

                            this._fileChange[3] = true;
                            break;
                        case "WeldStand":
                            for (int j = 0; j < rowCount; j++)
                            {
                                for (int k = 0; k < columnCount + 1; k++)
                                {
                                    this._stdWld.SetValue(int.Parse(dt.Rows[j][k + 2].ToString()), j, k);
                                }
                            }

                            this._fileChange[2] = true;
                            break;
                        case "PartNo":
                            for (int j = 0; j < rowCount; j++)
                            {
                                // "(not used)" rows keep their stored codes, and the others are
                                // padded to three characters before conversion to bytes.
                                if (!dt.Rows[j][1].Equals("(not used)"))
                                {
                                    this._partNo.SetValue(dt.Rows[j][2].ToString().PadRight(3, ' '), j);
                                }
                            }

                            this._fileChange[5] = true;
                            break;
                        case "HorSup":
                            for (int j = 0; j < rowCount; j++)
                            {
                                for (int k = 0; k < columnCount; k++)
                                {
                                    // Same column-major index as the load: element k × rowCount +
                                    // j.
                                    this._horSup.SetValue(float.Parse(dt.Rows[j][k + 3].ToString()), k * rowCount + j);
                                }
                            }

                            this._fileChange[6] = true;
                            break;
                        case "LaborEff":
                            for (int j = 0; j < rowCount; j++)
                            {
                                for (int k = 0; k < columnCount + 1; k++)
                                {
                                    float result = 0;
                                    // "-" cells do not parse and are skipped, so their array
                                    // elements keep the values read from the file.
                                    if (float.TryParse(dt.Rows[j][k + 2].ToString(), out result))
                                    {
                                        this._stdOpr.SetValue(result, j, k);
                                    }

                                }
                            }

                            this._fileChange[1] = true;
                            break;
                        case "MatPriceASME":
                        case "MatPriceCODAP":
                        case "MatPriceADM":
                        case "MatPriceJIS":
                        case "MatPriceEN":
                            for (int j = 0; j < rowCount; j++)
                            {
                                // Column 4 is the user price: a numeric value creates or updates
                                // the entry; a blank one sets an existing entry to 0, which keeps
                                // it out of the file written below.
                                string priceS = dt.Rows[j][4].ToString();
                                int priceID = (int)dt.Rows[j][0];
                                CUserPrice cuPrice = this.GetUserPriceClass(priceID);
                                float price = 0;
                                if (float.TryParse(priceS, out price))
                                {
                                    if (cuPrice == null)
                                    {
                                        cuPrice = this.AddUserPrice(priceID, price);
                                    }
                                    else
                                    {
                                        cuPrice.MatPrice = price;
                                    }
                                }
                                else
                                {
                                    if (cuPrice != null)
                                    {
                                        cuPrice.MatPrice = 0;
                                    }
                                }
                            }

                            this._fileChange[4] = true;
                            break;
                        default:
                            break;
                    }
                }
            }

            if (this._fileChange[0])
            {
                // Each file is written with the same record length it was read with, so record 1
                // covers the whole array.
                this.SaveStdFile(this._files[0], 800, this._stdLab);
            }

            if (this._fileChange[1])
            {
                this.SaveStdFile(this._files[1], 4000, this._stdOpr);
            }

            if (this._fileChange[2])
            {
                this.SaveStdFile(this._files[2], 840, this._stdWld);
            }

            if (this._fileChange[3])
            {
                this.SaveStdFile(this._files[3], 8000, this._stdMtl);
            }

            if (this._fileChange[4])
            {
                string filePath = Path.Combine(this._dataAccess.CustomizedDBFolder, this._files[4]);
                if (!File.Exists(filePath))
                {
                    filePath = Path.Combine(this._dataAccess.EDRPdaPath, this._files[4]);
                }

                // N_STDPRC is rebuilt from scratch, so it is deleted before the pairs are written.
                File.Delete(filePath);

                Array buffer = new float[2];
                int fileNumber;
                fileNumber = FileSystem.FreeFile();
                try
                {
                    FileSystem.FileOpen(fileNumber, filePath, OpenMode.Binary, OpenAccess.Default, OpenShare.Default, -1);

                    bool twoOrMorePrices = false;
                    foreach (CUserPrice oneProice in this._stdPrc)
                    {
                        // Only positive prices are written, as ID and price float pairs, the
                        // layout OpenN_STDPRC reads back.
                        if (oneProice.MatPrice > 0)
                        {
                            buffer.SetValue((float)oneProice.MatID, 0);
                            buffer.SetValue((float)oneProice.MatPrice, 1);
                            twoOrMorePrices = true;
                            FileSystem.FilePut(fileNumber, buffer);
                        }
                    }

                    // With no positive price the file would be empty and CheckFileExistance would
                    // report it missing, so the fallback pair from _oneUserPrice is written
                    // instead.
                    if (!twoOrMorePrices)
                    {
                        buffer.SetValue((float)this._oneUserPrice.MatID, 0);
                        buffer.SetValue((float)this._oneUserPrice.MatPrice, 1);
                        FileSystem.FilePut(fileNumber, buffer);
                    }

                    FileSystem.FileClose(fileNumber);
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show(ex.Message);
                }
            }

            if (this._fileChange[5])
            {
                // Codes are turned back into bytes first because the file stores the raw 600-byte
                // buffer.
                this.ConvertToByteArray();
                this.SaveStdFile(this._files[5], 600, this._partNoTemp);
            }

            if (this._fileChange[6])
            {
                this.SaveStdFile(this._files[6], 320, this._horSup);
            }

            // Reapplies the current selections in the same order they were undone, then clears
            // CanSave and every file flag.
            this.CurrencyChange(0, this._currencyIndex);
            this.UOMChange(0, this._uomIndex);
            this.CanSave = false;
            for (int i = 0; i < 7; i++)
            {
                this._fileChange[i] = false;
            }
        }

        private void SaveStdFile(string fileName, int length, System.Array variable)
        {
            // Writes to the same file OpenStdFiles would read: the customized copy if it exists,
            // else the install copy.
            string filePath = Path.Combine(this._dataAccess.CustomizedDBFolder, fileName);
            if (!File.Exists(filePath))
            {
                filePath = Path.Combine(this._dataAccess.EDRPdaPath, fileName);
            }

            int fileNumber;
            fileNumber = FileSystem.FreeFile();
            try
            {
                FileSystem.FileOpen(fileNumber, filePath, OpenMode.Random, OpenAccess.Default, OpenShare.Default, length);
                // Overwrites record 1, whose length equals the array's byte size, with the whole
                // array.
                FileSystem.FilePut(fileNumber, variable, 1);
                FileSystem.FileClose(fileNumber);
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs when close command is executed.
        /// </summary>
        /// <param name="args">Arguments.</param>
        private void Close(object args)
        {
            // With unsaved edits the user chooses: Yes saves and closes, No closes without saving,
            // Cancel stops.
            if (this._canSave)
            {
                var result = System.Windows.MessageBox.Show("Do you want to save the changes you made to the database?", "BJACWIN - NEWCOST", MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation);
                if (result == MessageBoxResult.Yes)
                {
                    this.SaveChanges(null);
                }
                else if (result == MessageBoxResult.Cancel)
                {
                    // Only a close started by the window reports the cancel through _statusClose;
                    // a command-started close just returns.
                    if (args != null && args.Equals("isWindowClose"))
                    {
                        this._statusClose = -1;
                    }

                    return;
                }
            }

            this._statusClose = 1;
            // Persists the selections that CurrencyBinding, StandardBinding and UOMsBinding read
            // on the next start.
            this._dataAccess.NewCostCurrency = this._currencyIndex.ToString();
            this._dataAccess.NewCostStandard = this._standardIndex.ToString();
            this._dataAccess.NewCostUOM = this._uomIndex.ToString();

            // A close started by the command finds the window four levels above _grid, which
            // assumes a Grid, GroupBox, Grid, Window nesting.
            if (args == null || !args.Equals("isWindowClose"))
            {
                ((((this._grid.Parent as Grid).Parent as GroupBox).Parent as Grid).Parent as Window).Close();
            }
        }
        #endregion

        /// <summary>
        /// Material price record decoded from 1220 bytes by GetMatRecByBytes; the fixed-length
        /// attributes give the string sizes for VB file I/O.
        /// </summary>
        public struct MaterialRec
        {
            public float Currency;
            public float EqCoup;
            public float EqForg;
            public float EqPipe;
            public float EqPlate;
            public float MatClass;
            public float MatID;
            public float MatPrice;
            public float MatType;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 40), VBFixedString(40)] public char[] Name;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 280), VBFixedString(280)] public char[] ShiftBuf1;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 860), VBFixedString(860)] public char[] ShiftBuf2;

            public float Uom;
        }

        /// <summary>
        /// One record of the ASME, JIS or EN price files, filled by GetASMEPriceByBytes.
        /// </summary>
        private class ASMEPRICE
        {
            public int MatID;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 80), VBFixedString(80)] public char[] MatName;
            public float MatPrice;
            public int MatType;
        }
    }
}
