using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using BelneLia.LanroVex.Aosapfs;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Application = System.Windows.Application;
using MessageBox = BelneLia.LanroVex.Infrastructure.MMMessageBox;
using Window = System.Windows.Window;

namespace BelneLia.LanroVex.ModelLibrary
{
    /// <summary>
    /// Interaction logic for ModelTypeUserConfigurationScreen.xaml
    /// </summary>
    public partial class ModelTypeUserConfigurationScreen : TormedorDocumentControl, INotifyPropertyChanged
    {
        #region "Device_Changes"

        /// <summary>
        /// Cached by TargetEditCategories; it stays null, and the lookup is retried on the next
        /// get, until the screen subject supplies a library display name.
        /// </summary>
        private IAEditCategories _targetEditCategories;
        /// <summary>
        /// Cached by TargetModelType; it is only looked up once TargetEditCategories has resolved.
        /// </summary>
        private IAModelType _targetModelType;
        /// <summary>
        /// Written to the exported file as IVRSN and passed to SaveUserConfiguration; it is
        /// replaced by an imported IVRSN value, by a non-zero stored version on load, and by a
        /// seconds count on Apply.
        /// </summary>
        private int _ConfigDataVersion=0;
        
        /// <summary>
        /// Resolves lazily: it returns null while ScreenSubject is not a
        /// ModelTypeUserConfigurationScreenSubject or its ModelLibraryDisplayName is null or empty.
        /// </summary>
        public IAEditCategories TargetEditCategories
        {
            get
            {
                if (_targetEditCategories == null)
                {
                    var screenSubject = this.ScreenSubject as ModelTypeUserConfigurationScreenSubject;
                    if (screenSubject != null && !string.IsNullOrEmpty(screenSubject.ModelLibraryDisplayName))
                        _targetEditCategories = ModelLibraryHelper.GetIAEditCategories(screenSubject.ModelLibraryDisplayName);
                }

                return _targetEditCategories;
            }
        }

        /// <summary>
        /// Depends on TargetEditCategories being resolved first, so it returns null whenever that
        /// property does, and also while the subject's ModelTypeName is empty.
        /// </summary>
        public IAModelType TargetModelType
        {
            get
            {
                if (_targetModelType == null && TargetEditCategories != null)
                {
                    var screenSubject = this.ScreenSubject as ModelTypeUserConfigurationScreenSubject;
                    if (!string.IsNullOrEmpty(screenSubject.ModelTypeName))
                    {
                        _targetModelType = ModelLibraryLoader.GetUnmanagedModelType(TargetEditCategories, screenSubject.ModelTypeName);
                    }
                }
                return _targetModelType;
            }
        }

        public int ConfigDataVersion
        {
            get
            {
                return _ConfigDataVersion;
            }
            set
            {
                _ConfigDataVersion = value;
            }
        }
        /// <summary>
        /// Name of the Fortran function; import only fills it while it is still empty, export
        /// overwrites it with the chosen file's base name, and load sets it from the stored
        /// configuration when one is returned.
        /// </summary>
        public string ConfigDatafuncName
        {
            get
            {
                return _ConfigDatafuncName;
            }
            set
            {
                _ConfigDatafuncName = value;
            }
        }

        private string _ConfigDatafuncName = "";
        #endregion


        #region "INotifyPropertyChanged Members"
        /// <summary>
        /// Display-form rows; ConfigGrid.SelectedIndex is used directly as an index into this
        /// collection by the row, export and apply handlers.
        /// </summary>
        private ObservableCollection<UserConfigItemData> _listAllDatas= new ObservableCollection<UserConfigItemData>();

        public ModelTypeUserConfigurationScreen()
        {
            InitializeComponent();
        }

        public ObservableCollection<UserConfigItemData> ListAllDatas
        {
            get
            {
                return _listAllDatas;
            }
            set
            {
                // PropertyChanged is raised only when a different instance is assigned; changes
                // inside the collection are reported by its own CollectionChanged event instead.
                if (value != _listAllDatas)
                {

                    _listAllDatas = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("ListAllDatas"));

                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        /// <summary>
        /// Inserts a default row above the selected row and does nothing when no row is selected;
        /// once the screen has loaded, the insert reaches ListAllDatas_CollectionChanged, which
        /// gives the new row its dimension choices and change callback.
        /// </summary>
        private void InsertRow_Click(object sender, RoutedEventArgs e)
        {
            int nRow = ConfigGrid.SelectedIndex;
            if (nRow != -1)
            {
                // Default row: red status, empty name, REAL type, scalar dimension, depth "0" and
                // input direction, all in display form.
                UserConfigItemData insertItemData = new UserConfigItemData("Red", "", ModelLibraryResources.UserConfigTypeReal, ModelLibraryResources.UserConfigDimScalar
                                                                    , "0", ModelLibraryResources.UserConfigIoInput);
                ListAllDatas.Insert(nRow, insertItemData);
            }
        }

        /// <summary>
        /// Removing a row also runs ListAllDatas_CollectionChanged, which rebuilds every dimension
        /// list because scalar-variable row indexes shift and the removed row may have been one of
        /// them.
        /// </summary>
        private void DeleteRow_Click(object sender, RoutedEventArgs e)
        {
            int nRow = ConfigGrid.SelectedIndex;
            if (ListAllDatas != null && nRow > -1 && nRow < ListAllDatas.Count)
            {
                ListAllDatas.RemoveAt(nRow);
            }
        }

        //处理导入功能
        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            // Imports a Fortran file in the layout btnExport_Click writes: it finds the FUNCTION
            // line, the IPARAM_NVARS count, that many consecutive data rows starting at the first
            // line containing "1  4H", and then the IVRSN value. Leaving at any of the early
            // returns keeps the grid as it was.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.RestoreDirectory = true;
            dlg.Title = ModelLibraryResources.UserConfigImportCaption;
            dlg.Filter = ModelLibraryResources.UserConfigFileFilter + " (*.f,*.for,*.f90)|*.f;*.for;*.f90|" + TormedorResources.FileType_All_Files + " (*.*)|*.*";
            dlg.FilterIndex = 1;
            dlg.Multiselect = false;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                int    nPosBegin = -1, nPosEnd = -1;
                // 读取文件
                string[] lines = System.IO.File.ReadAllLines(dlg.FileName);
                int nIndex = 0;
                for (; nIndex < lines.Length; nIndex++)
                {
                    //FUNCTION NG216_var(NVARS,ICOL,IROW)
                    nPosBegin = lines[nIndex].IndexOf("FUNCTION");
                    if (nPosBegin > -1)
                    {
                        // Skips the 8 characters of "FUNCTION"; the name is the trimmed text
                        // between there and "(NVARS", e.g. "      INTEGER FUNCTION
                        // NG216(NVARS,ICOL,IROW)" gives "NG216".
                        nPosBegin = nPosBegin + 8;
                        nPosEnd = lines[nIndex].IndexOf("(NVARS");
                        if (ConfigDatafuncName == "" && nPosEnd > nPosBegin)
                            ConfigDatafuncName = lines[nIndex].Substring(nPosBegin, nPosEnd - nPosBegin).Trim();
                        break;
                    }
                }
                // No FUNCTION line means nothing is imported.
                if (nIndex == lines.Length)
                    return;
                //参数个数
                int nParaNums = 0;
                nIndex++;
                for (; nIndex < lines.Length; nIndex++)
                {
                    //PARAMETER (IPARAM_NVARS=10)
                    nPosBegin = lines[nIndex].IndexOf("IPARAM_NVARS=");
                    if (nPosBegin > -1)
                    {
                        // Skips the 13 characters of "IPARAM_NVARS="; the count runs to the first
                        // ")" in the line, so "      PARAMETER (IPARAM_NVARS=10)" gives 10.
                        nPosBegin = nPosBegin + 13;
                        nPosEnd = lines[nIndex].IndexOf(")");
                        int.TryParse(lines[nIndex].Substring(nPosBegin, nPosEnd - nPosBegin).Trim(), out nParaNums);
                        break;
                    }
                }
                // A missing, zero or unparsable count aborts the import.
                if (nParaNums == 0 || nIndex == lines.Length)
                    return;

                ObservableCollection<UserConfigItemData> lstAllDatasTmp = new ObservableCollection<UserConfigItemData>();
                nIndex++;
                //  1  4H   Centigrade , 4H    0 ,  4H   1 ,  4H   1 ,  4H   2 ,  4H       ,  4H   1 ,  4H       ,  4H 1 ,
                for (; nIndex < lines.Length; nIndex++)
                {
                    // The loop stops on the first data row itself, so the row loop below starts
                    // reading at that line.
                    nPosBegin = lines[nIndex].IndexOf("1  4H");
                    if (nPosBegin > -1)
                    {
                        break;
                    }
                }
                // No data row found means nothing is imported.
                if (nIndex == lines.Length)
                    return;
                // Reads exactly nParaNums consecutive lines, one variable per line, without
                // checking that each one is a data row.
                for (int i = 0; i < nParaNums; i++)
                {
                    //区域一
                    string sVarName = null;
                    string sVarType = null;
                    string sVarDim = null;
                    string sVarDepth = null;
                    string sVarIo = null;
                    // 读取Name字符串
                    nPosBegin = nPosEnd = 0;
                    // Collects the name from four 4-character Hollerith groups: each "4H" is
                    // located, the 4 characters after it are appended, and the search resumes 7
                    // characters later, just past the comma that ends the group. With "     1
                    // 4HTEMP,  4H1   ,  4H    ,  4H    ,  0,  -1,  0,  1," the name is "TEMP1"
                    // after trimming.
                    for (int j = 0; j < 4; j++)
                    {
                        nPosBegin = lines[nIndex].IndexOf("4H", nPosBegin);
                        sVarName += lines[nIndex].Substring(nPosBegin + 2, 4);
                        nPosBegin += 7;
                    }
                    sVarName = sVarName.Trim();
                    //读取其余字符串
                    string sLine = lines[nIndex].Substring(nPosBegin);
                    sLine = sLine.Remove(sLine.Length - 1);
                    char[] delimiters = new char[] { ',', '\0' };
                    // Splitting into at most four parts yields type, dimension, depth and IO code
                    // strings, here "0", "-1", "0" and "1".
                    string[] parts = sLine.Split(delimiters, 4);
                    sVarType = parts[0].Trim();
                    sVarDim = parts[1].Trim();
                    sVarDepth = parts[2].Trim();
                    sVarIo = parts[3].Trim();

                    // Rows stay in stored code form here; CheckAndTransDatasToShow converts them
                    // for display.
                    lstAllDatasTmp.Add(new UserConfigItemData("Red", sVarName, sVarType, sVarDim, sVarDepth, sVarIo));

                    nIndex++;
                }
                // If the data rows run to the very end of the file, the parsed rows are discarded
                // and the grid is left unchanged.
                if (nIndex == lines.Length)
                    return;
                //直到获取到IVRSN一行，解析ConfigDataVersion
                for (; nIndex < lines.Length; nIndex++)
                {
                    // When no IVRSN line follows, ConfigDataVersion keeps its current value but
                    // the rows are still shown.
                    nPosBegin = lines[nIndex].IndexOf("IVRSN/");
                    if (nPosBegin > -1)
                    {
                        // Skips "IVRSN/" and reads up to the next "/", so "      DATA
                        // IVRSN/1700000000/" gives 1700000000; a value that does not parse leaves
                        // the version unchanged.
                        nPosBegin += 6;
                        nPosEnd = lines[nIndex].IndexOf("/", nPosBegin);
                        int nVersion = 0;
                        if (int.TryParse(lines[nIndex].Substring(nPosBegin, nPosEnd - nPosBegin).Trim(), out nVersion))
                            ConfigDataVersion = nVersion;
                        break;
                    }
                }
                // Replaces all grid rows with the converted imported rows, marking invalid ones
                // red.
                CheckAndTransDatasToShow(lstAllDatasTmp);
            }
        }

        /// <summary>
        /// Validates first; only a fully valid table reaches the save dialog, and the file is
        /// written in the layout btnImport_Click reads back.
        /// </summary>
        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            ObservableCollection<UserConfigItemData> lstAllDatasTmp = null;
            int nRowIndex = -1;
            string sRet = CheckAndTransDatasToSave(out lstAllDatasTmp, out nRowIndex);
            if (sRet != null)
            {
                // nRowIndex is the 1-based number of the failing row, shown in the caption; the
                // row is then selected through its 0-based index.
                string sCaption = ModelLibraryResources.UserConfigErrorMsgDataCaption + nRowIndex.ToString();
 
                BelneLia.LanroVex.Infrastructure.MMMessageBox.Show(sRet, sCaption, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false,1, "tormedor.chm");
                ConfigGrid.SelectedIndex = nRowIndex-1;
                return;
            }
            else
            {
                SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                saveFileDialog.Title = BelneLia.LanroVex.Localization.ModelLibraryResources.UserConfigExportCaption;
                saveFileDialog.Filter = BelneLia.LanroVex.Localization.ModelLibraryResources.UserConfigFileFilter + " (*.f,*.for,*.f90)|*.f;*.for;*.f90|" + BelneLia.LanroVex.Localization.TormedorResources.FileType_All_Files + " (*.*)|*.*";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.AddExtension = false;
                String strFileName=null;
                // Repeats the dialog until the base file name is at most 8 characters long or the
                // user cancels; the base name becomes the Fortran function name, and after a
                // rejection the dialog reopens with the rejected base name as its file name.
                while (true)
                {
                    if (saveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        return;
                    strFileName = saveFileDialog.FileName;
                    strFileName = Path.GetFileNameWithoutExtension(strFileName);
                    if (strFileName.Length <= 8)
                        break;

                    MessageBox.Show(BelneLia.LanroVex.Localization.ModelLibraryResources.UserConfigErrorMsgFileLength, BelneLia.LanroVex.Localization.ModelLibraryResources.UserConfigErrorMsgCaption, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm");
                    saveFileDialog.FileName = strFileName;
                }

                // Set before the file is opened, so the function name changes even if the stream
                // cannot be opened.
                ConfigDatafuncName = strFileName;

                System.IO.Stream fileStream = null;
                if ((fileStream = saveFileDialog.OpenFile()) != null)
                {
                    string sFileData = null;
                    nRowIndex = lstAllDatasTmp.Count;
                    byte[] arrBytes = new byte[1024];
                    // Header of the generated function: one INTEGER FUNCTION named after the file,
                    // IPARAM_NVARS set to the row count, and an 8-by-IPARAM_NVARS table, eight
                    // integers per variable, four for the name and four for the codes.
                    sFileData = string.Format("      INTEGER FUNCTION {0}(NVARS,ICOL,IROW)\n      PARAMETER (IPARAM_NVARS={1})\n", strFileName, nRowIndex.ToString());
                    sFileData += @"      INTEGER IVARIABLES(8,IPARAM_NVARS), IVRSN" + "\n";
                    sFileData += @"      DATA IVARIABLES/" + "\n";

                    arrBytes = System.Text.Encoding.UTF8.GetBytes(sFileData);
                    fileStream.Write(arrBytes, 0, arrBytes.Length);

                    for (int i = 0; i < nRowIndex; i++)
                    {
                        // Five spaces then "1" put a continuation mark in column 6 of fixed-form
                        // Fortran, so every row continues the DATA statement.
                        sFileData = "     1  ";
                        int nItem = 0;
                        UserConfigItemData data = lstAllDatasTmp[i];
                        int nNumLength = data.Name.Length;
                        // Writes the name as four 4-character Hollerith constants padded with
                        // spaces, e.g. "TEMP1" becomes "4HTEMP,  4H1   ,  4H    ,  4H    ".
                        // Sixteen characters are enough because CheckVarialeName rejects longer
                        // names.
                        for (; nItem < 16; nItem++)
                        {
                            if (nItem % 4 == 0)
                            {
                                if (nItem > 0)
                                    sFileData += ",  ";
                                sFileData += "4H";
                            }
                            if (nItem < nNumLength)
                                sFileData += string.Format("{0}", data.Name[nItem]);
                            else
                                sFileData += " ";
                        }
                        // Appends the stored type, dimension, depth and IO codes, e.g. ",  0,  -1,
                        // 0,  1" for an INTEGER scalar input at depth 0.
                        sFileData += string.Format(",  {0},  {1},  {2},  {3}", data.Type, data.Dimension, data.Depth, data.IO);
                        // Every row but the last ends with a comma; the last closes the DATA list
                        // with "/" followed by a blank line.
                        if (i != nRowIndex - 1)
                            sFileData += ",\n";
                        else
                            sFileData += "/\n" + "\n";
                        
                        arrBytes = System.Text.Encoding.UTF8.GetBytes(sFileData);
                        fileStream.Write(arrBytes, 0, arrBytes.Length);
                    }

                    // The generated function returns IVRSN when IROW is 0 and
                    // IVARIABLES(ICOL,IROW) when IROW is between 1 and NVARS.
                    sFileData = string.Format("      DATA IVRSN/{0}/\n      NVARS = IPARAM_NVARS\n      IF(IROW .EQ. 0) THEN\n          {1}=IVRSN\n", ConfigDataVersion, strFileName);
                    arrBytes = System.Text.Encoding.UTF8.GetBytes(sFileData);
                    fileStream.Write(arrBytes, 0, arrBytes.Length);
                    sFileData = string.Format("      ELSE IF(IROW .LE. NVARS) THEN\n          {0}=IVARIABLES(ICOL,IROW)\n      ENDIF\n      RETURN\n      END\n", strFileName);
                    arrBytes = System.Text.Encoding.UTF8.GetBytes(sFileData);
                    fileStream.Write(arrBytes, 0, arrBytes.Length);
                    fileStream.Close();
                }
            }
        }
        #region Dealers
        /// <summary>
        /// 检测并转换成要保存的数据格式
        /// </summary>
        /// <param name="lstAllDatasTmp"></param>
        /// <returns></returns>
        private string CheckAndTransDatasToSave(out ObservableCollection<UserConfigItemData> lstAllDatasTmp, out int nRow)
        {
            // Stops at the first invalid row, so on failure lstAllDatasTmp holds only the rows
            // before it and nRow is that row's 1-based number; the result is null when all rows
            // pass.
            string sRet = null;
            nRow = -1;
            lstAllDatasTmp = new ObservableCollection<UserConfigItemData>();
            //预先计算标量变量
            Dictionary<int, string> scalarVariables = GetScalarVariables(ListAllDatas);

            for (int i = 0; i < ListAllDatas.Count; ++i)
            {
                UserConfigItemData data = ListAllDatas[i];

                string sName = data.Name;
                string sType = data.Type;
                string sDim  = data.Dimension;
                string sDepth = data.Depth;
                string sIo = data.IO;
                //1.检查变量名
                sRet = CheckVarialeName(sName, i);
                if (sRet != null)
                {
                    nRow = i + 1;
                    break;
                }
                //2.检查深度级别
                sRet = CheckDepthLevel(sDepth, i);
                if (sRet != null)
                {
                    nRow = i + 1;
                    break;
                }
                //3.转换数据类型
                sType = ShowStringToStore(sType, 1,scalarVariables);

                sDim = ShowStringToStore(sDim, 2,scalarVariables);

                sIo = ShowStringToStore(sIo, 4,scalarVariables);

                lstAllDatasTmp.Add(new UserConfigItemData("", sName, sType, sDim, sDepth, sIo));
            }
            return sRet;
        }

        /// <summary>
        /// 检测并转换成要显示数据的格式
        /// </summary>
        /// <param name="lstAllDatasTmp"> </param>
        /// <returns></returns>
        private void CheckAndTransDatasToShow(ObservableCollection<UserConfigItemData> lstAllDatasTmp)
        {
            // Rebuilds the display rows from stored-form rows: each one is validated and colored
            // green or red, its codes are converted to display strings, and it gets its own
            // dimension choices and change callback.
            if (lstAllDatasTmp == null) return;
            //创建所有维度，所以标量变量(包括其前面的标量维度)
            var dimensions = CreateDimensionsList(lstAllDatasTmp);
            
            //预先计算标量变量
            var scalarVariables = GetScalarVariables(lstAllDatasTmp);
            
            //根据每个单元格中的值，设置其下拉列表中的默认值
            int nCurScalarVarNum = -1;
            // Set before Clear so ListAllDatas_CollectionChanged ignores the reset and the adds
            // below.
            _bRebuilding = true;
            ListAllDatas.Clear();
        
            for (int i = 0; i < lstAllDatasTmp.Count; ++i)
            {
                UserConfigItemData data = lstAllDatasTmp[i];
                // Tested on the stored form, i.e. type "0" with dimension "-1"; nCurScalarVarNum
                // then counts scalar variables up to and including this row.
                bool isScalarVar = IsScalarVariable(data);
                if (isScalarVar)
                    ++nCurScalarVarNum;

                string sName = data.Name;
                string sType = data.Type;
                string sDim = data.Dimension;
                string sDepth = data.Depth;
                string sIo = data.IO;

                // Validation runs against the rows already added to ListAllDatas, which are the
                // display forms of rows 0 to i-1, so this row has to be checked before it is
                // added; a row with an invalid name shows an empty name.
                string comStatus = "Green";
                //变量名 转换并检查
                if (CheckVarialeName(sName, i) != null)
                {
                    sName = null;
                    comStatus = "Red";
                }
                if (CheckDepthLevel(sDepth, i) != null)
                {
                    comStatus = "Red";
                }
                //类型转换
                sType = StoreValueToShow(sType, 1, scalarVariables);
                //维度转换
                sDim = StoreValueToShow(sDim, 2, scalarVariables);
                //输入输出类型转换
                sIo = StoreValueToShow(sIo, 4, scalarVariables);

                UserConfigItemData displayRow = new UserConfigItemData(comStatus, sName, sType, sDim, sDepth, sIo);
                
                // Every row gets all entries except that a scalar variable does not get its own
                // name: with scalar variables at rows 1 and 4, entries 10 and 11 are their names,
                // and row 4, the second one (nCurScalarVarNum 1), skips entry 11.
                for (int j = 0; j < dimensions.Count; j++)
                {
                    if (j < 10 || !isScalarVar || j!=(10 + nCurScalarVarNum))
                    {
                        displayRow.DimensionList.Add(dimensions[j]);
                    }
                }
                displayRow.ValueChangedAction = displayRow_ValueChanged;
                ListAllDatas.Add(displayRow);
            }
            // Handlers react again to later user edits.
            _bRebuilding = false;
        }

        /// <summary>
        /// 更新标量变量,只在变量名字变更和变量维度变更时进行调用，并且传递旧变量名字，设置新变量名字。
        /// </summary>
        private void displayRow_ValueChanged(UserConfigItemData data, string propertyName, string oldValue, string newValue)
        {
            // A scalar variable's rename passes old and new names so rows whose dimension referred
            // to the old name follow it.
            if (propertyName == "Name" && IsScalarVariable(data))
            {
                UpdateDimensionList(oldValue, newValue);
            }
            else if (propertyName == "Type" && data.Dimension == ModelLibraryResources.UserConfigDimScalar)
            {
                // Either direction changes whether this scalar-dimension row is a scalar variable,
                // so every list is rebuilt.
                if (oldValue == ModelLibraryResources.UserConfigTypeInt)
                {
                    //将数据类型为INTGER的变量维度指定为标量时，变更其他数据类型为INTEGER的变量维度
                    UpdateDimensionList();
                }
                else if (newValue == ModelLibraryResources.UserConfigTypeInt)
                {
                    //将标量变为INTGER类型时，变更其他数据类型为INTEGER的变量维度
                    UpdateDimensionList();
                }
            }
            else if (propertyName == "Dimension" && data.Type == ModelLibraryResources.UserConfigTypeInt)
            {
                // Either direction changes whether this INTEGER row is a scalar variable, so every
                // list is rebuilt; changes to other columns do not touch the lists.
                if (oldValue == ModelLibraryResources.UserConfigDimScalar)
                {
                    //将INTGER类型的变量维度设置为非标量时，变更其他数据类型为INTEGER的变量维度
                    UpdateDimensionList();
                   
                }
                else if (newValue == ModelLibraryResources.UserConfigDimScalar)
                {
                    //设置标量变量时，变更其他数据类型为INTEGER的变量维度
                    UpdateDimensionList();
                }
            }
        }

        /// <summary>
        /// 更新标量变量数据变更
        /// </summary>
        private void UpdateDimensionList(string oldName = null, string newName = null)
        {
            //预先计算标量变量
            var scalarVariables = GetScalarVariables(ListAllDatas);
            //根据每个单元格当前的值，设置其下拉列表中的默认值
            for (int i = 0; i < ListAllDatas.Count; ++i)
            {
                // Rebuilds each row's dimension choices from the current scalar variables and then
                // picks a value that the new list contains.
                UserConfigItemData data = ListAllDatas[i];
                string curValue = data.Dimension;

                //设置最新的标量变量
                while (data.DimensionList.Count > 10)
                {
                    // The first 10 entries are the fixed dimensions added by CreateDimensionsList
                    // and are kept; all scalar-variable names after them are dropped and added
                    // again.
                    data.DimensionList.RemoveAt(10);
                }

                foreach (var sv in scalarVariables)
                {
                    // 如果是标量变量，最大维度不能是其自身
                    if (sv.Key != i)
                    {
                        data.DimensionList.Add(sv.Value);
                    }
                }
                
                //如果当前的下拉列表中含有该值，则选中并返回；否则选中第一个值
                if (data.DimensionList.Contains(curValue))
                {
                    // The current choice is kept while it is still offered.
                    data.Dimension = curValue;
                }
                else if(oldName != null && newName != null && curValue == oldName)
                {
                    // After a rename the old name is no longer offered, so a row whose dimension
                    // was "N" before "N" was renamed to "M" now gets "M".
                    data.Dimension = newName;
                }
                else
                {
                    // Otherwise the choice falls back to the first entry, the fixed scalar
                    // dimension.
                    data.Dimension = data.DimensionList.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// 创建所有维度，所以标量变量(包括其前面的标量维度)
        /// </summary>
        private IList<string> CreateDimensionsList(IEnumerable<UserConfigItemData> lstAllDatasTmp)
        {
                        
            // The order matters: UpdateDimensionList keeps exactly these 10 fixed entries at the
            // front of each row's list and treats everything after them as scalar-variable names.
            var dimensions = new List<string>()
                  {
                      ModelLibraryResources.UserConfigDimScalar   , //       '-1 标量'
                      ModelLibraryResources.UserConfigDimComponets,//       '-2 组分'
                      ModelLibraryResources.UserConfigDimInlet    ,//       '-13入口维度'
                      ModelLibraryResources.UserConfigDimMaterialInlet ,//           '-14物料入口维度'
                      ModelLibraryResources.UserConfigDimHeatInlet     ,//       '-15热量入口维度'
                      ModelLibraryResources.UserConfigDimWorkInlet     ,// '-16功率入口维度'
                      ModelLibraryResources.UserConfigDimOutlet        ,//       '-23出口维度'
                      ModelLibraryResources.UserConfigDimMaterialOutlet,//       '-24物料出口维度'
                      ModelLibraryResources.UserConfigDimHeatOutlet    ,//       '-25热量出口维度'
                      ModelLibraryResources.UserConfigDimWorkOutlet   ,//'-26功率出口维度'
                  };
            // Appended in row order, which is the order CheckAndTransDatasToShow relies on when it
            // skips a row's own name at index 10 plus its scalar ordinal.
            dimensions.AddRange(GetScalarVariables(lstAllDatasTmp).Values);
            return dimensions;
        }
        
        /// <summary>
        /// 获取所有的标量变量
        /// </summary>
        private Dictionary<int, string> GetScalarVariables(IEnumerable<UserConfigItemData> lstAllDatasTmp)
        {
            // Keys are 0-based positions in the given sequence, counted across all rows and not
            // only scalar ones; duplicate names can appear as values.
            Dictionary<int, string> scalarVariables = new Dictionary<int, string>();
            int i = 0;
            foreach (var data in lstAllDatasTmp)
            {
                if (IsScalarVariable(data))
                {
                    scalarVariables.Add(i, data.Name);
                }
                ++i;
            }
            return scalarVariables;
        }

        /// <summary>
        /// 判断是否为标量变量
        /// </summary>
        private bool IsScalarVariable(UserConfigItemData data)
        {
            // Accepts both stored codes ("0", "-1") and display strings, so the same test works on
            // imported rows, stored rows and grid rows.
            return (data.Type == "0" || data.Type == ModelLibraryResources.UserConfigTypeInt)
                && (data.Dimension == "-1" || data.Dimension == ModelLibraryResources.UserConfigDimScalar);
        }
        #endregion

        /// <summary>
        /// 使用应用程序修改
        /// </summary>
        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            // Apply validates like export, refuses an empty table, and saves only when the edit
            // categories can be made writable.
            ObservableCollection<UserConfigItemData> lstAllDatasTmp = null;
            int nRow = -1;
            string sRet = CheckAndTransDatasToSave(out lstAllDatasTmp,out nRow);
            if (sRet != null)
            {
                string sCaption =  ModelLibraryResources.UserConfigErrorMsgDataCaption + nRow.ToString();
                MessageBox.Show(sRet, sCaption, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm");
                ConfigGrid.SelectedIndex = nRow - 1;
                return;
            }
            else
            {
                //将配置个数为0的情况退出
                if (lstAllDatasTmp.Count <= 0)
                {
                    string sCaption = ModelLibraryResources.UserConfigErrorMsgCaption;
                    MessageBox.Show(ModelLibraryResources.UserConfigErrorMsgEmptyData, sCaption, MMMessageBoxButton.OK, MMMessageBoxImage.Warning, false, 1, "tormedor.chm");
                    return;
                }
                
                if (ModelLibraryEditorScreen.EnsureEditCategoriesWritable(TargetEditCategories))
                {
                    // Each save stamps a new version: whole seconds from 1970-01-01 to the current
                    // local time.
                    ConfigDataVersion = (int)(DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds;
                    // Saves rows, function name and version to the model type, announces the
                    // change, and then saves the user model library.
                    ModelLibraryHelper.SaveUserConfiguration(TargetModelType, lstAllDatasTmp, ConfigDatafuncName, ConfigDataVersion);
                    OnChangeApplied();
                    ModelLibraryHelper.SaveUserModelLibraryChanges(TargetEditCategories);
                }
            }
        }

        /// <summary>
        /// Does nothing without a UnityContainer; otherwise listeners receive a
        /// ClassDefinitionChanged update for these edit categories.
        /// </summary>
        private void OnChangeApplied()
        {
            if (UnityContainer != null)
            {
                UnityContainer.Resolve <IEventAggregator>().GetEvent<UserModelLibraryUpdatedEvent>().Publish(
            new UserModelLibraryUpdatedEventArgs( TargetEditCategories, UserModelLibraryUpdatedMode.ClassDefinitionChanged));
            }
        }
        
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
           
            // ActiveWindow is used through dynamic, so CloseScreen is bound only at run time.
            var shellApplication = this.UnityContainer.Resolve<IShellApplication>();
            dynamic screen = shellApplication.ActiveWindow;
            screen.CloseScreen(this);
        }

        private void ScreenContentControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the control re-enters the visual tree; the flag limits
            // loading, the title change and the handler subscription to the first time.
            if (!_bDataLoaded)
            {
                _bDataLoaded = true;

                var editCategories = TargetEditCategories;
                var modelType = TargetModelType;
                string sTitlePre = ModelLibraryHelper.GetModelTypeName(modelType);
                //加载数据
                sTitlePre += " - ";
                sTitlePre += this.Header;
                this.Header = sTitlePre;

                string strFuncName = null;int nVsrn=0;
                ObservableCollection<UserConfigItemData> lstAllDatasTmp = null;
                lstAllDatasTmp = ModelLibraryHelper.ReadUserConfiguration(modelType, ref strFuncName,ref nVsrn);
                // A zero version or null function name from storage leaves the current values in
                // place.
                if (nVsrn != 0) ConfigDataVersion = nVsrn;
                if (strFuncName != null) ConfigDatafuncName = strFuncName;
                
                CheckAndTransDatasToShow(lstAllDatasTmp);

                // Subscribed after the initial rebuild, so only later changes reach the handler.
                ListAllDatas.CollectionChanged += ListAllDatas_CollectionChanged;
            }
        }

        private void ListAllDatas_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Rows added by a full rebuild already carry their dimension lists.
            if (_bRebuilding)
                return;
            // Rows added by the user get all dimension choices and the change callback; they are
            // not scalar variables yet, so their own name is not in the list.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                if (e.NewItems != null)
                {
                    var dimensions = CreateDimensionsList(ListAllDatas);//Dimension
                    foreach (UserConfigItemData newItem in e.NewItems)
                    {
                        //设置维度变量
                        foreach (var dim in dimensions)
                             newItem.DimensionList.Add(dim);

                        //设置数据修改回调
                        newItem.ValueChangedAction = displayRow_ValueChanged;
                    }
                }
            }
            // Runs for every kind of change, including removals, since adds and removes can change
            // which scalar variables exist and at which row indexes.
            UpdateDimensionList();//有可能增加标量变量
        }

        private bool _bDataLoaded;
        /// <summary>
        /// True only while CheckAndTransDatasToShow refills ListAllDatas.
        /// </summary>
        private bool _bRebuilding;

        private const int UVTCOL_NAME = 0;
        /// <summary>
        /// The type, dimension and IO column numbers equal the DataTransType codes 1, 2 and 4 that
        /// StoreValueToShow and ShowStringToStore switch on.
        /// </summary>
        private const int UVTCOL_TYPE = 1;
        private const int UVTCOL_DIM = 2;
        private const int UVTCOL_LEVEL = 3;
        private const int UVTCOL_IO = 4;

        /// <summary>
        /// Returns null when valid, otherwise an error message. The depth must be a single digit
        /// from 0 to 8, must be 0 on the first row, and above 0 needs an earlier row of the string
        /// type at one level lower.
        /// </summary>
        private string CheckDepthLevel(string stValue, int nIndex)
        {
            string sRet = null;
            int nParam = -1;
            int.TryParse(stValue, out nParam);
            // A null value fails the IsNullOrEmpty test, and "10" fails the length test, so the
            // TryParse result only matters for single characters.
            if (string.IsNullOrEmpty(stValue) || stValue.Length > 1 || !char.IsDigit(stValue[0]) || nParam < 0 || nParam > 8)
            {
                sRet = ModelLibraryResources.UserConfigErrorMsg1;//"深度级别值错误(0-8整型)";
            }
            else
            {//要求：第一行变量的深度级别数必须0
                if (nIndex == 0)
                {
                    if (nParam != 0)
                        sRet = ModelLibraryResources.UserConfigErrorMsg2;//"第一行变量的级别数必须为0";
                }
                else//要求：深度级别数大于0，上面几行变量中必须有该深度级别CHAR变量
                {
                    // Earlier rows are read from ListAllDatas, so callers must have rows 0 to
                    // nIndex-1 there. Example: depth 2 on row 3 is accepted only if one of rows 0
                    // to 2 has depth 1 and the string type.
                    if (nParam > 0)
                    {
                        bool bFindChar = false;
                        for (int i = 0; i < nIndex; i++)
                        {
                            UserConfigItemData item = ListAllDatas[i];
                            int nPdm = -1;
                            int.TryParse(item.Depth, out nPdm);
                            if (nPdm == nParam - 1 && item.Type == ModelLibraryResources.UserConfigTypeStr)
                            {
                                bFindChar = true;
                                break;
                            }
                        }
                        if (bFindChar == false)
                            sRet = ModelLibraryResources.UserConfigErrorMsg3;//"本行深度级别大于上行的级别时，上行必须有级别数-1值的字符型操作数";
                    }
                }
            }
            return sRet;
        }

        /// <summary>
        /// Returns null when valid, otherwise the message for the first rule broken: not empty
        /// after trimming, starts with a letter, then letters, digits or underscores only, at most
        /// 16 characters, and not equal to an earlier row's name.
        /// </summary>
        private string CheckVarialeName(string stValue, int nIndex)
        {
            string sRet = null;

            if (stValue == null)
            {
                sRet = ModelLibraryResources.UserConfigErrorMsg4;// @"操作数名不能为空";
                return sRet;
            }
                
            stValue = stValue.Trim();
            if(string.IsNullOrEmpty(stValue))
            {
                sRet = ModelLibraryResources.UserConfigErrorMsg4;// @"操作数名不能为空";
            }
            else if(!(Char.IsLetter(stValue[0])))
            {
                sRet = ModelLibraryResources.UserConfigErrorMsg5;// @"操作数名的第1个字符必须是字母";
            }
            else
            {
                // stValue中从第2个字符开始，都是字母或数字或者是下划线
                string tmp; bool bBreak = false;
                for (int i = 1; i < stValue.Length; i++)
                {
                    tmp = stValue.Substring(i, 1);
                    if (!(Char.IsLetterOrDigit(tmp[0])) && tmp != "_")
                    {
                        sRet = ModelLibraryResources.UserConfigErrorMsg6;// @"操作数名的第2个及及其以后的字符必须为字母、数字或下划线";
                        bBreak = true;
                        break;
                    }
                }
                if (!bBreak)
                {
                    // 长度4*4=16
                    if (stValue.Length > 16)
                    {
                        sRet = ModelLibraryResources.UserConfigErrorMsg7;// @"操作数名不能超过16个字符";
                    }
                    else
                    {
                        //循环当前已提取的数据是否与要输入的重复
                        for (int i = 0; i < nIndex; i++)
                        {
                            if (i != nIndex && ListAllDatas[i].Name == stValue)
                            {
                                sRet = ModelLibraryResources.UserConfigErrorMsg8;// @"操作数名重复";
                                break;
                            }
                        }
                    }
                }
            }
            return sRet;
        }

        //DataTransType:1-类型转换，2-维度转换，4-输入输出类型转换
        private string StoreValueToShow(string stValue, int DataTransType, Dictionary<int, string> scalarVariables)
        {
            string sRet = null;
            int nTypeVal = 1000;
            int.TryParse(stValue, out nTypeVal);
            switch (DataTransType)
            {
                case 1://“类型”转换
                    // 0, 2 and 3 are INTEGER, character and string types; 1 and every other value
                    // show as REAL.
                    if (nTypeVal == 0)
                        sRet = ModelLibraryResources.UserConfigTypeInt;
                    else if (nTypeVal == 2)
                        sRet = ModelLibraryResources.UserConfigTypeCh;
                    else if (nTypeVal == 3)
                        sRet = ModelLibraryResources.UserConfigTypeStr;
                    else
                        sRet = ModelLibraryResources.UserConfigTypeReal;
                    break;
                case 2://“维度”转换
                    sRet = GetDimensionTextFromValue(nTypeVal, scalarVariables);
                    break;
                case 4://输入输出类型转换
                    // 2 is output and 3 is both directions; 1 and every other value show as input.
                    if (nTypeVal == 2)
                        sRet = ModelLibraryResources.UserConfigIoOutput;
                    else if (nTypeVal == 3)
                        sRet = ModelLibraryResources.UserConfigIoBoth;
                    else
                        sRet = ModelLibraryResources.UserConfigIoInput;
                    break;
            }
            return sRet;
        }

        /// <summary>
        /// Negative codes select the fixed dimensions; a non-negative code is the row index of a
        /// scalar variable. Anything else, including -1, an index that is not a scalar variable, or
        /// an unparsable value with no scalar variable at row 0, shows as scalar.
        /// </summary>
        private string GetDimensionTextFromValue(int value, Dictionary<int, string> scalarVariables)
        {
            if (value == -2) return ModelLibraryResources.UserConfigDimComponets;
            if (value == -13) return ModelLibraryResources.UserConfigDimInlet;
            if (value == -14) return ModelLibraryResources.UserConfigDimMaterialInlet;
            if (value == -15) return ModelLibraryResources.UserConfigDimHeatInlet;
            if (value == -16) return ModelLibraryResources.UserConfigDimWorkInlet;
            if (value == -23) return ModelLibraryResources.UserConfigDimOutlet;
            if (value == -24) return ModelLibraryResources.UserConfigDimMaterialOutlet;
            if (value == -25) return ModelLibraryResources.UserConfigDimHeatOutlet;
            if (value == -26) return ModelLibraryResources.UserConfigDimWorkOutlet;
            if (value >= 0)
            {
                if (scalarVariables.ContainsKey(value))
                    return scalarVariables[value];
            }
            return ModelLibraryResources.UserConfigDimScalar;
        }
        //DataTransType:1-类型转换，2-维度转换，4-输入输出类型转换
        private string ShowStringToStore(string strValue, int DataTransType, Dictionary<int, string> scalarVariables)
        {
            string sRet = null;

            switch (DataTransType)
            {
                case 1://“类型”转换
                    if (strValue == ModelLibraryResources.UserConfigTypeInt)
                        sRet = @"0";
                    else if (strValue == ModelLibraryResources.UserConfigTypeReal)
                        sRet = @"1";
                    else if (strValue == ModelLibraryResources.UserConfigTypeCh)
                        sRet = @"2";
                    else if (strValue == ModelLibraryResources.UserConfigTypeStr)
                        sRet = @"3";
                    break;
                case 2://“维度”转换
                    sRet = GetDimensionValueFromText(strValue, scalarVariables);
                    break;
                case 4://输入输出类型转换
                    if (strValue == ModelLibraryResources.UserConfigIoInput)
                        sRet = @"1";
                    else if (strValue == ModelLibraryResources.UserConfigIoOutput)
                        sRet = @"2";
                    else if (strValue == ModelLibraryResources.UserConfigIoBoth)
                        sRet = @"3";
                    break;
            }
            return sRet;
        }

        /// <summary>
        /// Fixed dimensions are tested first; a scalar variable's name maps to its row index, e.g.
        /// "NC" at row 3 becomes "3", and unknown text becomes "-1".
        /// </summary>
        private string GetDimensionValueFromText(string value, Dictionary<int, string> scalarVariables)
        {
            if (value == ModelLibraryResources.UserConfigDimScalar) return @"-1";
           if (value == ModelLibraryResources.UserConfigDimComponets) return @"-2";
            if (value == ModelLibraryResources.UserConfigDimInlet) return @"-13";
            if (value == ModelLibraryResources.UserConfigDimMaterialInlet) return @"-14";
            if (value == ModelLibraryResources.UserConfigDimHeatInlet) return @"-15";
            if (value == ModelLibraryResources.UserConfigDimWorkInlet) return @"-16";
            if (value == ModelLibraryResources.UserConfigDimOutlet) return @"-23";
            if (value == ModelLibraryResources.UserConfigDimMaterialOutlet) return @"-24";
            if (value == ModelLibraryResources.UserConfigDimHeatOutlet) return @"-25";
            if (value == ModelLibraryResources.UserConfigDimWorkOutlet) return @"-26";
            foreach (var sv in scalarVariables)
            {
                if (sv.Value == value)
                {
                    return sv.Key.ToString();
                }
            }
            return @"-1";
        }

        /// <summary>
        /// Row selected before the current selection change; -1 until a row has been selected.
        /// </summary>
        private int nLastSelectedRowIndex = -1;
        private void ConfigGrid_SelectedCellsChanged(object sender, SelectedCellsChangedEventArgs e)
        {
            //按ESC键时修改新添的变量的默认值
            if(nLastSelectedRowIndex != -1 && nLastSelectedRowIndex == ListAllDatas.Count-1)
            {
                UserConfigItemData lastItemData = ListAllDatas[ListAllDatas.Count-1];
                if (lastItemData.Type == null) lastItemData.Type = ModelLibraryResources.UserConfigTypeReal;
                if (lastItemData.Dimension == null) lastItemData.Dimension = ModelLibraryResources.UserConfigDimScalar;
                if (lastItemData.Depth == null) lastItemData.Depth = @"0";
                if (lastItemData.IO == null) lastItemData.IO = ModelLibraryResources.UserConfigIoInput;
                lastItemData.ComStatus = "Red";
            }

            nLastSelectedRowIndex = ConfigGrid.SelectedIndex;
            //重新设置颜色状态栏，没有修改数据只是Select LIne 的时候改变背景颜色
            for (int i = 0; i < ListAllDatas.Count; i++)
            {
                UserConfigItemData data = ListAllDatas[i];
                string sName  = data.Name;
                string sDepth = data.Depth;
                //1.检查变量名
                if (CheckVarialeName(sName, i) != null)
                {
                    ListAllDatas[i].ComStatus = "Red";
                    break;
                }
                //2.检查深度级别
                if (CheckDepthLevel(sDepth, i) != null)
                {
                    ListAllDatas[i].ComStatus = "Red";
                    break;
                }
                ListAllDatas[i].ComStatus = "Green";
            }
        }
    }
}
