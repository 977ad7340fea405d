/*
 * A base view model for a grid bound to application arrays. The constructor loads configuration
 * from a property bag. Protected builders then turn the heading string into a one-, two- or
 * three-tier header tree in ColumnsInfo, flatten its leaf columns into WorkColumnsInfo, and fill
 * GridData with blank string rows. The header, assembly and flattening builders all branch on
 * ColumnTier, so SetHeadingCollection has to set it before they run. SetData pushes values by
 * calling the overridable SetCellData for each data column, and most per-column behaviour is left
 * to empty virtual hooks for derived grids.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;

using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonTools;
using BelneLia.EDR.Infrastructure.Commands;



namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    public class EDRBaseGridViewModel: EDRControlViewModel
    {
        /// <summary>
        /// Sentinel variable name for the auto-number column. Data refresh, header assembly and
        /// flattening all single it out by this name.
        /// </summary>
        public static readonly string AUTONUMBERVAR = "__AUTO__";
        /// <summary>
        /// Sentinel name for the label column that SetOuterRowHeader adds. Like the auto-number
        /// column, its first cell is filled from row header text.
        /// </summary>
        public static readonly string ROWHEADINGVAR1 = "__ROWHEAD1__";
        /// <summary>
        /// Keeps a top-level column in the work list during three-tier flattening.
        /// </summary>
        public static readonly string ROWHEADINGVAR2 = "__ROWHEAD2__";
        /// <summary>
        /// Sentinel name for an index column, which single-tier column setup skips.
        /// </summary>
        public static readonly string INDXCOLUMNHEAD = "__INDXCOLUMN__";
        /// <summary>
        /// Starting value for the previous-heading tracker in the header builders, so the first
        /// heading name opens a new group.
        /// </summary>
        public static readonly string DEFAULTHEADER = "__EMPTYVAR__";
        /// <summary>
        /// IsSymmetric looks for this text inside Tag.
        /// </summary>
        public static readonly string SYMMETRICHTAG = "Symmetric";
        protected static readonly int ATVUNDEFINEDINT = -30000;
        protected bool    m_bInit;
        protected DataType m_DataType;
        /// <summary>
        /// Names read from the "LockVariable" property. It defaults to an empty list, so it is
        /// never null after construction.
        /// </summary>
        protected List<string> m_lstLockVariable;
        protected int     m_nAutoNumCol;
        protected int     m_nLanguage;
        protected IATVService m_Service;
        protected string  m_strAppName;
        protected bool    m_bUOMEnabled;
        protected bool    m_bEnabled;
        protected double  m_dGridMinWidth;
        protected double  m_dGridMinHeight;
        /// <summary>
        /// Starts at 2, but ReadProperties overwrites it with the "HeaderLinage" property, whose
        /// default is also 2.
        /// </summary>
        protected int m_HeaderLinage = 2;
       /// <summary>
       /// When only one heading list is given with column data, this puts the headings on rows at
       /// tier 1 instead of building a tier-2 column header.
       /// </summary>
       private bool  m_bIsSpreadGrid;
        protected bool m_bNeedRefresh;

        /// <summary>
        /// ReadProperties runs before the language, name, service and collections are assigned. Any
        /// override of it therefore sees those fields unset and must not touch GridData or the
        /// column and row collections.
        /// </summary>
        public EDRBaseGridViewModel(IATVApp pApp, EDRPropertyBag propBag)
        {
            ContainerApp = pApp;

            ReadProperties(propBag);

            m_nLanguage  = pApp.Language;
            m_strAppName = pApp.Name;
            // The as cast leaves m_Service null when the service is not an IATVService.
            // GetDragDropString checks for that case.
            m_Service    = pApp.ATVService as IATVService;
            m_bUOMEnabled = true;

            Enabled      = true;

            // Default
            GridData      = new DataTable();
            // WorkColumnsInfo holds the flattened leaf columns that carry data. ColumnsInfo holds
            // the top-level header tree that is displayed.
            WorkColumnsInfo = new ColumnsCollection();
            ColumnsInfo   = new ColumnsCollection();
            RowsInfo      = new RowsCollection();
        }

        #region "Public Property"

        public int HeaderLinage { get { return m_HeaderLinage; } }

        /// <summary>
        /// Always 0. Together with EndRow it gives the full row range that the parameterless
        /// SetData passes to SetCellData.
        /// </summary>
        public int StartRow 
        {
            get {  return 0;  }
        }

        public int EndRow 
        {
            get { return RowsInfo.RowsNumber; }
        }

        public string Text
        {
            get; set;
        }

        public bool UOMEnabled 
        {
            get { return m_bUOMEnabled; }
            set 
            { 
                m_bUOMEnabled = value;
                NotifyPropertyChanged("UOMEnabled");
            }
        }
        public override bool Enabled 
        {
            get { return m_bEnabled;}
            set 
            {
                m_bEnabled = value;
                NotifyPropertyChanged("Enabled");
            }
        }

        public double GridMinWidth
        {
            get { return m_dGridMinWidth; }
            set 
            {
                m_dGridMinWidth = value;
                NotifyPropertyChanged("GridMinWidth");
            }
        }
        public double GridMinHeight
        {
            get { return m_dGridMinHeight; }
            set
            {
                m_dGridMinHeight = value;
                NotifyPropertyChanged("GridMinHeight");
            }
        }

        public bool NeedRefresh
        {
            get { return m_bNeedRefresh; }
            set { m_bNeedRefresh = value; NotifyPropertyChanged("NeedRefresh"); }
        }

        public bool IsSpreadGrid
        {
            get { return m_bIsSpreadGrid; }
            set
            {
                m_bIsSpreadGrid = value;
                NotifyPropertyChanged("IsSpreadGrid");
             }
        }

        /// <summary>
        /// Setting the data set also stores it, as a short, in the CurrentSet of every work
        /// column's array before the change is announced.
        /// </summary>
        public int DataSet
        {
            get { return m_nDataSet; }
            set 
            { 
                m_nDataSet = value;
                DataSetChanged();
                NotifyPropertyChanged("DataSet");
            }
        }

        /// <summary>
        /// Columns with no array, such as the auto-number and label columns, are skipped.
        /// </summary>
        private void DataSetChanged()
        {
            foreach(ColumnInfo ci in WorkColumnsInfo)
            {
                if (ci.WorkData != null)
                {
                    ci.WorkData.CurrentSet = (short)DataSet;
                }
            }
        }

        /// <summary>
        /// Like DataSet, this copies the new stream into CurrentStream on every work column array
        /// that exists.
        /// </summary>
        public int Stream
        {
            get { return m_nStream; }
            set 
            { 
                m_nStream = value;
                StreamChanged();
                NotifyPropertyChanged("Stream");
            }
        }
        private void StreamChanged()
        {
            foreach (ColumnInfo ci in WorkColumnsInfo)
            {
                if (ci.WorkData != null)
                {
                    ci.WorkData.CurrentStream = (short)Stream;
                }
            }
        }

        /// <summary>
        /// Read from the same "DataOrientation" property as GridOrientation. It keeps the
        /// configured orientation even after GridOrientation is changed.
        /// </summary>
        public DataOrientation PreGridOrientataion 
        {
            get; set;
        }
        public DataOrientation GridOrientation 
        {
            get { return m_doOrientation;}
            set 
            {
                m_doOrientation = value;
                NotifyPropertyChanged("GridOrientation");
            }
        }
        public string GridHeading 
        {
            get { return m_strHeading;} 
            set 
            {
                m_strHeading = value;
                NotifyPropertyChanged("GridHeading");
            }
        }
 
        public ColumnsCollection ColumnsInfo 
        {
            get {  return m_clColumnsInfo; }
            set 
            { 
                m_clColumnsInfo = value;
                NotifyPropertyChanged("ColumnsInfo");
            }
        }
        public ColumnsCollection WorkColumnsInfo 
        {
            get { return m_clWorkColumnsInfo; }
            set 
            { 
                 m_clWorkColumnsInfo = value;
                NotifyPropertyChanged("AllColumnsInfo");
            }
        }
        public RowsCollection RowsInfo 
            { 
            get { return m_clRowsInfo; }
            set 
            { 
                 m_clRowsInfo = value;
                NotifyPropertyChanged("RowsInfo");
            }
        }

        /// <summary>
        /// When the current index is 0, the new value is also stored as InitSelectColIndx. For
        /// example, after a reset, setting 3 and then 5 leaves InitSelectColIndx at 3 and
        /// CurSelectColIndx at 5.
        /// </summary>
        public int CurSelectColIndx
        {
            get { return _curSelectColIndx; }
            set 
            { 
                if (_curSelectColIndx == 0)
                    InitSelectColIndx = value;
                _curSelectColIndx = value; 
                NotifyPropertyChanged("CurSelectColIndx");
            }
        }
        /// <summary>
        /// The property is zeroed first and the starting index second. The setter leaves
        /// InitSelectColIndx unchanged when the current index is not 0, so the explicit second step
        /// is needed.
        /// </summary>
        public void ResetColIndices()
        {   
            CurSelectColIndx = 0;
            InitSelectColIndx = 0;
        }

        public string DataWidth
        {
            get { return m_DataWidth; }
            set { m_DataWidth = value;NotifyPropertyChanged("DataWidth"); }
        } 
     
        public object Tag 
        {
            get { return m_objTag; }
            set
            {
                m_objTag = value;
                NotifyPropertyChanged("Tag");
            }
        }

        public bool ColumnAutoFit 
        {
            get 
            {
                return m_bColumAutoFit;
            }
            set 
            { 
                m_bColumAutoFit = value;
                NotifyPropertyChanged("ColumnAutoFit");
            }
        }

        public DataTable GridData
        {
            get { return m_dtGridData; }
            set 
            { 
                m_dtGridData = value;
                NotifyPropertyChanged("GridData");
            }
        }

        public bool AutoNumbering
        {
            get { return m_bAutoNumbering; }
            set 
            { 
                m_bAutoNumbering = value;
                NotifyPropertyChanged("AutoNumbering");
            }
        }

        /// <summary>
        /// The value must not be null because its Coordinate is read. HelpKey changes only when
        /// ColIndex is within WorkColumnsInfo and that column has an array; otherwise the previous
        /// help key stays.
        /// </summary>
        public BodyCellInfo CurEditCell 
        {
            get { return m_bciCurEditCell; }
            set 
            {
                m_bciCurEditCell = value;
                if (WorkColumnsInfo != null && WorkColumnsInfo.Count > value.Coordinate.ColIndex)
                {
                    if (WorkColumnsInfo[value.Coordinate.ColIndex].WorkData != null)
                        HelpKey = WorkColumnsInfo[value.Coordinate.ColIndex].WorkData.HelpID.ToString();
                }    
                NotifyPropertyChanged("CurEditCell");
            }
        }
        public int ColumnTier 
        {
            get { return m_nColumnTier; }
            set 
            {
                m_nColumnTier = value;
                NotifyPropertyChanged("ColumnTier");
            }
        }

        public GridColHeaderSelectChangeCommand ColHeaderSelChangedCommand  
        {
            get { return m_ColHeaderSelChangedCommand; }
            set 
            {
                m_ColHeaderSelChangedCommand = value;
                NotifyPropertyChanged("ColHeaderSelChangedCommand");
            }
        }

        public GridCellValueUpdatedCommand CellValUpdatedCommand 
        {
            get { return m_CellValueChangedCommand; }
            set 
            {
                m_CellValueChangedCommand = value;
                NotifyPropertyChanged("CellValUpdatedCommand");
            }
        }

        public GridNewRecordAddCommand NewRecordAddedCommand
        {
            get { return m_NewRecordAddedCommand; }
            set
            {
                m_NewRecordAddedCommand = value;
                NotifyPropertyChanged("NewRecordAddedCommand");
            }
        }

        public string RecordWidth { get; set; }
        #endregion

        public override void LoadLanguage()
        {
            
        }

        /// <summary>
        /// Refreshes every data column over rows StartRow..EndRow, passing an empty variable name
        /// and index 0. Auto-number and label columns are skipped, and all other work columns must
        /// have a non-null WorkData. HelpKey ends up holding the last column's help ID.
        /// </summary>
        public override void SetData()
        {
            int staRow = StartRow;
            int endRow = EndRow;
            
            foreach (ColumnInfo cInfo in WorkColumnsInfo)
            {
                if (cInfo.ColVarName == AUTONUMBERVAR || cInfo.ColVarName == ROWHEADINGVAR1)
                    continue;

                SetDescription(cInfo);
                HelpKey = cInfo.WorkData.HelpID.ToString();
                SetCellData(cInfo, staRow, endRow, "", 0);
            }
        }

        protected void SetDescription(ColumnInfo colInfo)
        {
            // Asks the service for the variable's description in the current language, passing
            // false as the last argument.
            colInfo.Description = (ContainerApp.ATVService as IATVService).GetDescription(ContainerApp.Name, colInfo.ColVarName, ContainerApp.Language, false);
        }

        /// <summary>
        /// Rewrites every existing row in place with blank content rather than removing rows. The
        /// row count is kept and recorded in RowsInfo.RowsNumber. GridData must be non-null, and
        /// its rows must have at least WorkColumnsInfo.Count columns.
        /// </summary>
        protected void GridDataClear()
        {
            DataTable dtGrid = GridData;
            // GridData is set to null and then back to the same table, which raises two GridData
            // notifications. Bindings therefore drop the table and pick it up again with the new
            // contents.
            GridData = null;
            // clear all prevous data

            int nxRow = 0;
            foreach (DataRow row in dtGrid.Rows)
            {
                // Column 0 of each row gets its row header text back, or the row index when no
                // RowInfo exists for that row.
                string[] blankData = AddBlankDataRow(nxRow);
                int nIndx = 0;
                foreach (string de in blankData)
                {
                    row[nIndx] = de;
                    ++nIndx;
                }
                ++nxRow;
            }
            // assign back .. refresh
            GridData = dtGrid;
            RowsInfo.RowsNumber = nxRow;
        }

        /// <summary>
        /// Refreshes only the columns whose variable name matches varName, ignoring case. A
        /// positive indx selects one row, wrapped by the row count. For example, with 10 rows and
        /// indx 13, staRow and endRow are both 3. An indx of 0 or less, or an empty table, gives
        /// the range 0..row count.
        /// </summary>
        public virtual void SetData(string varName, int indx)
        {
    
            // check what need to be updated first
            int staRow = 0;
            int endRow = 0;
            // Brings RowsInfo in line with the table's actual row count before the range is worked
            // out.
            RowsInfo.RowsNumber = GridData.Rows.Count;
            if (indx > 0 && GridData.Rows.Count > 0)
            {
                staRow = indx % GridData.Rows.Count;
                endRow = staRow;
            }else
            {
                staRow = 0;
                endRow = GridData.Rows.Count;
            }
            foreach (ColumnInfo cInfo in WorkColumnsInfo)
            {
                if (cInfo.ColVarName == AUTONUMBERVAR || cInfo.ColVarName == ROWHEADINGVAR1)
                    continue;

                if (string.Compare(cInfo.ColVarName, varName,true) == 0)
                {
                    SetCellData(cInfo, staRow, endRow, varName, indx);
                }
            }

        }

        
      
        public override void StatusNotify()
        {
            
        }

        /// <summary>
        /// Collects, in work-column order, the array of every work column that has one. The list is
        /// empty when there are no work columns.
        /// </summary>
        public List<IATVArray> GetVars()
        {
            List<IATVArray> lst = new List<IATVArray>();
            if (m_clWorkColumnsInfo != null)
            {
                foreach (ColumnInfo cInfo in m_clWorkColumnsInfo)
                {
                    if (cInfo.WorkData != null)
                        lst.Add(cInfo.WorkData);
                }
            }
            return lst;
        }
        /// <summary>
        /// True when the text of Tag contains "Symmetric". The check is case-sensitive, and a null
        /// Tag gives false.
        /// </summary>
        protected bool IsSymmetric()
        {
            if (Tag == null)
                return false;
            return Tag.ToString().Contains(SYMMETRICHTAG);
        }

        /// <summary>
        /// Each setting falls back to the default shown when the bag lacks it. Tag is assigned
        /// through its property, so it raises a change notification; the other values go straight
        /// into fields.
        /// </summary>
        protected override void ReadProperties(EDRPropertyBag propertyBag)
        {
            base.ReadProperties(propertyBag);
            _variableName = propertyBag.ReadProperty("Variable", string.Empty);
            m_bAutoNumbering = propertyBag.ReadProperty<bool>("AutoNumbering", false);
            m_nDataSet = propertyBag.ReadProperty<int>("DataSet", 0);
            m_strHeading = propertyBag.ReadProperty("GridHeading", string.Empty);
            m_doOrientation = propertyBag.ReadProperty<DataOrientation>("DataOrientation", DataOrientation.DataInColumn);
            PreGridOrientataion = propertyBag.ReadProperty<DataOrientation>("DataOrientation", DataOrientation.DataInColumn);
            m_DataType = propertyBag.ReadProperty<DataType>("DataType", DataType.IATVArray);
            m_bColumAutoFit = propertyBag.ReadProperty<bool>("ColumnFitContent", true);
            m_bIsSpreadGrid = propertyBag.ReadProperty<bool>("SpreadGrid", false);
            m_lstLockVariable = propertyBag.ReadProperty<List<string>>("LockVariable", new List<string>());
            m_HeaderLinage = propertyBag.ReadProperty<int>("HeaderLinage", 2);
            m_DataWidth = propertyBag.ReadProperty<string>("DataWidth", "");
            Tag = propertyBag.ReadProperty("Tag", string.Empty);
            m_nStream = propertyBag.ReadProperty<int>("Stream", 0);
            RecordWidth = propertyBag.ReadProperty<string>("RecordWidth", string.Empty);
        }

        /// <summary>
        /// Builds a drag string for the column where the current selection started
        /// (InitSelectColIndx). It uses the grid orientation and passes -1 for both trailing
        /// positions. It returns an empty string when no service is present.
        /// </summary>
        public override string GetDragDropString()
        {
            string strData = string.Empty;

            if (m_Service == null)
                return strData;

            // The service's drag-drop type is switched to Selection before the string is
            // requested.
            if (m_Service.VarDragDropType != (short)DragDropFormat.Selection)
                m_Service.VarDragDropType = (short)DragDropFormat.Selection;

            IATVArray workData = WorkColumnsInfo[InitSelectColIndx].WorkData;

            // The indices are reset after the source column is read, so the next selection starts
            // a new drag origin.
            ResetColIndices();

            bool bArray = false;
            strData = m_Service.GetArrayDragDropString(ref workData, ref bArray, (short)m_doOrientation, -1, -1);
            return strData;

        }

        /// <summary>
        /// this is defined for reset in Slection Grid
        /// </summary>
        public virtual void Refresh()
        {

        }
        /// <summary>
        /// Empties the header tree, its heading lists, the work columns, the rows and the table's
        /// rows and columns. After this the layout can be built again from scratch.
        /// </summary>
        protected virtual void ClearInformation()
        {
            ColumnsInfo.Clear();
            ColumnsInfo.HeadingVariable.Clear();
            WorkColumnsInfo.Clear();
            RowsInfo.Clear();
            GridData.Clear();
            GridData.Columns.Clear();
            GridData.Rows.Clear();
        }
        

        /// <summary>
        /// When VType lists several types separated by ';', the one for the current data set is
        /// returned. DataSet counts from 1 here, so DataSet 2 reads get_VTypes(1).
        /// </summary>
        protected string GetVType(IATVArray atvArray)
        {
            string strVType = string.Empty;
            if (atvArray.VType.Contains(";"))
                strVType = atvArray.get_VTypes((short)(DataSet - 1));
            else
                strVType = atvArray.VType;
            return strVType;
        }
       
        /// <summary>
        /// Parses GridHeading, where a backslash separates an outer heading list from an inner one,
        /// and from that sets the heading lists and ColumnTier. For example, "A,A,B\x,y,z" with
        /// column data gives two heading lists and tier 3.
        /// </summary>
        protected void SetHeadingCollection()
        {
            // With no heading, column data gets a single header tier (1). Row data gets tier 0.
            if (string.IsNullOrEmpty(m_strHeading))
            {
                if (GridOrientation == DataOrientation.DataInColumn)
                    ColumnTier = 1;
                else
                    ColumnTier = 0;
                return;
            }

             int nIndx = m_strHeading.IndexOf("\\");
             List<string> headVars = new List<string>();
             List<string> tailVars = new List<string>();

             // A backslash at position 0 is not treated as a separator, so the whole string is
             // parsed as one list.
             if (nIndx > 0)
             {
                 headVars = EDRControlHelper.ParseString(m_strHeading.Substring(0, nIndx), ",", ' ');
                 tailVars = EDRControlHelper.ParseString(m_strHeading.Substring(nIndx+1), ",", ' ');
             }
             else
             {
                 headVars = EDRControlHelper.ParseString(m_strHeading, ",",' ');
             }

            // If the parsed outer list is empty, ColumnTier keeps whatever value it had before.
            if (GridOrientation == DataOrientation.DataInColumn)
            {
                if (headVars.Count > 0)
                {
                    ColumnsInfo.HeadingVariable.Add(headVars);
                    if (tailVars.Count > 0)
                    {
                        ColumnsInfo.HeadingVariable.Add(tailVars);
                        ColumnTier = 3;
                    }
                    else
                    {
                        // A spread grid shows the single list as row labels on a one-tier grid.
                        // Otherwise the list becomes a parent row above the data columns (tier 2).
                        if (IsSpreadGrid)
                        {
                            ColumnTier = 1;
                            RowsInfo.HeadingVariable.Add(headVars);
                        }
                        else
                        {
                            ColumnTier = 2;
                        }
                    }
                }
            }
            else // orientationi is Data in Row
            {
                // Row-oriented grids take their row labels from the heading lists, so
                // auto-numbering is turned off.
                AutoNumbering = false;

                if (headVars.Count > 0)
                {
                    RowsInfo.HeadingVariable.Add(headVars);
                    if (tailVars.Count > 0)
                    {
                        RowsInfo.HeadingVariable.Add(tailVars);
                        ColumnTier = 2;
                    }
                    else
                        ColumnTier = 1;
                }
            }

        }

        /// <summary>
        /// Adds one table column for each work column that has a non-empty variable name, then adds
        /// RowsInfo.RowsNumber blank rows. All cells are strings.
        /// </summary>
        protected void InitialDataSet()
        {
            foreach (ColumnInfo ci in WorkColumnsInfo)
            {
                if (!string.IsNullOrEmpty(ci.ColVarName))
                    GridData.Columns.Add(ci.ColVarName);
            }

            for (int i = 0; i < RowsInfo.RowsNumber; i ++)
            {
                string[] init = AddBlankDataRow(i);
                GridData.Rows.Add(init);
            }
        }
        /// <summary>
        /// Only column 0 can be non-empty. It does so when it is the auto-number or label column:
        /// it uses the RowInfo label when one exists for row i, and otherwise i itself. For
        /// example, row 5 with only 3 RowInfo entries gets "5".
        /// </summary>
        protected string[] AddBlankDataRow(int i)
        {
            string[] blankData = new string[WorkColumnsInfo.Count];
            for (int j = 0; j < WorkColumnsInfo.Count; j++)
            {
                if (j == 0)
                {
                    if (WorkColumnsInfo[j].ColVarName == AUTONUMBERVAR || WorkColumnsInfo[j].ColVarName == ROWHEADINGVAR1)
                    {
                        if (i<RowsInfo.Count)
                            blankData[j] = RowsInfo[i].RowHeaderInfo;
                        else
                            blankData[j] = i.ToString();
                    }
                    else
                        blankData[j] = string.Empty;

                }
                else
                {
                    blankData[j] = string.Empty;
                }
            }
            return blankData;
        }

        /// <summary>
        /// Puts the auto-number column first and counts it as fixed. It then appends one RowInfo
        /// per row, labelled from 1, so RowsNumber 3 adds "1", "2" and "3".
        /// </summary>
        protected void SetAutoNumberingData()
        {
            if (AutoNumbering)
            {
                ColumnsInfo.Insert(0, GetBlankHeaderColumn(AUTONUMBERVAR));
                ++ColumnsInfo.FixedColumnsNumber;

                for (int i = 1; i <= RowsInfo.RowsNumber; ++i )
                {
                    RowInfo rInfo = new RowInfo();
                    rInfo.RowHeaderInfo = i.ToString();
                    RowsInfo.Add(rInfo);
                }
            }
        }

        /// <summary>
        /// Builds a label-only column with no array and an integer cell type. When headers have
        /// more than one tier, it is given SubColumnNumber 1 so it takes one slot in the header
        /// layers.
        /// </summary>
        protected ColumnInfo GetBlankHeaderColumn(string varName)
        {
            ColumnInfo cInfo = new ColumnInfo();
            cInfo.WorkData = null;
            cInfo.ColumnCellInfo = new CommonCellInfo(GridControlInfo.LabelCtrl);
            cInfo.ColumnCellInfo.ValueType = PropertyType.Integer;
            cInfo.ColumnHeaderInfo.Value = "";
            cInfo.ColumnHeaderInfo.ControlType = GridControlInfo.LabelCtrl;
            cInfo.ColumnHeaderInfo.InternalList = null;

            cInfo.ColVarName = varName;
            if (ColumnTier > 1)
                cInfo.SubColumnNumber = 1;
            else
                cInfo.SubColumnNumber = 0;

            return cInfo;
        }

        protected void SetOutterHeaders()
        {
            if (GridOrientation == DataOrientation.DataInColumn)
                SetOutterColumnHeader();
            else
                SetOuterRowHeader();
        }

        /// <summary>
        /// Tier 3 builds the middle layer from the inner heading list and then groups it under the
        /// outer list. Tier 2 builds parent headers straight from the outer list. A tier-1 spread
        /// grid puts its headings on rows instead.
        /// </summary>
        protected void SetOutterColumnHeader()
        {
            if (ColumnTier > 2)
            {
                List<ColumnInfo> lstLayer2 = new List<ColumnInfo>();
                BuildParenColumnHeader(ref lstLayer2);
                BuildGrandPaColumnHeader(lstLayer2);
            }
            else if (ColumnTier > 1)
                BuildParenColumnHeader();
            else if (ColumnTier == 1 && IsSpreadGrid)
                SetOuterRowHeader();
        }

        /// <summary>
        /// Walks the outer heading list one leaf position at a time, merging consecutive equal
        /// names into one top header. nColSpan counts how many more leaf positions the current
        /// middle header still covers. For example, outer [A,A,A] over middle headers x (span 2)
        /// and y (span 1) gives one header A holding x and y.
        /// </summary>
        protected void BuildGrandPaColumnHeader(List<ColumnInfo> secondLayer)
        {
            string strHead = DEFAULTHEADER;
            ColumnInfo gpHeader = null;
            int nIndx = 0;
            int nColSpan = 0;

            foreach (string varName in ColumnsInfo.HeadingVariable[0])
            {
                // A name that matches the current group while the middle header's span is still
                // open only uses up one position. Once the span is used up, the next middle header
                // is attached.
                if (strHead == varName)
                {
                    if (nColSpan > 1)
                        --nColSpan;
                    else
                    {
                        gpHeader.SubColumns.Add(secondLayer[nIndx]);
                        ++gpHeader.SubColumnNumber;
                        nColSpan = secondLayer[nIndx].SubColumnNumber;
                        ++nIndx;
                    }
                }
                else
                {
                    // A new name always starts a new top header with the next middle header. This
                    // happens even if the previous middle header's span was not finished.
                    ColumnInfo gp = new ColumnInfo();
                    gp.ColumnHeaderInfo.Value = m_Service.GetLabel(m_strAppName, varName, m_nLanguage);
                    gp.SubColumns.Add(secondLayer[nIndx]);
                    nColSpan = secondLayer[nIndx].SubColumnNumber;
                    ColumnsInfo.Add(gp);
                    strHead = varName;
                    gpHeader = gp;
                    ++nIndx;
                }
            }
        }

        /// <summary>
        /// Collapses runs of equal names in the inner heading list into one middle header each,
        /// adding one to SubColumnNumber for every repeat. The headers are collected in
        /// secondLayer, not in ColumnsInfo. For example, [x,x,y] gives two headers, x and y.
        /// </summary>
        protected void  BuildParenColumnHeader(ref List<ColumnInfo> secondLayer)
        {
            string strHead = DEFAULTHEADER;
            ColumnInfo parent = null;
            foreach (string varName in ColumnsInfo.HeadingVariable[1])
            {
                if (strHead == varName)
                    ++parent.SubColumnNumber;

                else
                {
                    ColumnInfo child = new ColumnInfo();
                    child.ColumnHeaderInfo.Value = m_Service.GetLabel(m_strAppName, varName, m_nLanguage);
                    secondLayer.Add(child);
                    strHead = varName;
                    parent = child;
                }
            }
        }
        /// <summary>
        /// Same grouping as above, but on the outer list and straight into ColumnsInfo. Empty names
        /// never merge, so each empty name gets its own header.
        /// </summary>
        protected void BuildParenColumnHeader()
        {
            string strHead = DEFAULTHEADER;
            ColumnInfo parent = null;
            foreach (string varName in ColumnsInfo.HeadingVariable[0])
            {
                if (!string.IsNullOrEmpty(varName) && strHead == varName)
                    ++parent.SubColumnNumber;

                else
                {
                    ColumnInfo child = new ColumnInfo();
                    child.ColumnHeaderInfo.Value = m_Service.GetLabel(m_strAppName, varName, m_nLanguage);
                    ColumnsInfo.Add(child);
                    strHead = varName;
                    parent = child;
                }
            }
        }

        protected void SetOuterRowHeader()
        {
            // Each heading name becomes one row label. With two heading lines the second list
            // supplies the sub-row label at the same position.
            if (RowsInfo.HeadingLine > 0)
            {
                int nindx = 0;
                foreach (string strRowHeading in RowsInfo.HeadingVariable[0])
                {
                    RowInfo rInfo = new RowInfo();
                    rInfo.RowHeaderInfo = m_Service.GetLabel(m_strAppName, strRowHeading, m_nLanguage);
                    if (RowsInfo.HeadingLine > 1)
                    {
                        // The inner list is read at the same position as the outer one, so it must
                        // be at least as long.
                        rInfo.SubRowHeaderInfo = m_Service.GetLabel(m_strAppName, RowsInfo.HeadingVariable[1][nindx], m_nLanguage);
                    }
                    RowsInfo.Add(rInfo);
                    ++nindx;
                }
                // The label column is appended after any columns already present, unlike the
                // auto-number column, which is inserted at the front.
                ColumnsInfo.Add(GetBlankHeaderColumn(ROWHEADINGVAR1));
                ++ColumnsInfo.FixedColumnsNumber;
            }
            // ColumnTier is set to 1 even when there are no row headings.
            ColumnTier = 1;
        }
        // Assmeble all workcolumn info in proper layer
        protected void AssembleColumns(List<ColumnInfo> workColumn)
        {
            // For column data, the existing header tree decides the layering. Row-oriented grids
            // always get a flat column list, because both of their branches do the same thing.
            if (GridOrientation == DataOrientation.DataInColumn)
            {
                if (ColumnTier > 2)
                    AssembleThreeLayerColumns(workColumn);
                else if (ColumnTier > 1)
                    AssembleTwoLayerColumns(workColumn);
                else
                    AssembleMonoLayerColumns(workColumn);
            }
            else
            {
                if (ColumnTier > 1)
                {
                    AssembleMonoLayerColumns(workColumn);
                }
                else
                    AssembleMonoLayerColumns(workColumn);
            }
        }

        /// <summary>
        /// Appends the columns after any fixed columns already in ColumnsInfo.
        /// </summary>
        protected void AssembleMonoLayerColumns(List<ColumnInfo> workColumn)
        {
            foreach (ColumnInfo lyr2 in workColumn)
            {
                ColumnsInfo.Add(lyr2);
            }
        }

        /// <summary>
        /// Hands out work columns in order, giving each parent as many as its SubColumnNumber; the
        /// auto-number column gets none. For example, parents A(2) and B(1) with four work columns
        /// give A c1 and c2, B c3, and c4 a new blank parent. The work list must hold at least as
        /// many columns as the parents' combined SubColumnNumber.
        /// </summary>
        protected void AssembleTwoLayerColumns(List<ColumnInfo> workColumn)
        {
            int nIndx = 0;
            int nCol = 0;
            foreach (ColumnInfo lyr1 in ColumnsInfo)
            {
                if (lyr1.ColVarName != AUTONUMBERVAR)
                {
                    for (int i = 0; i < lyr1.SubColumnNumber; ++i)
                    {
                        lyr1.SubColumns.Add(workColumn[nIndx]);
                        ++nIndx;
                    }
                }
                nCol += lyr1.SubColumnNumber;
                
            }
            // Work columns left over after every parent is filled each get their own blank parent
            // header, so none of them is dropped.
            if (nIndx < workColumn.Count)
            {
                for (int nx = nIndx; nx <workColumn.Count; nx ++)
                {
                    ColumnInfo cinfo = GetBlankHeaderColumn("");
                    cinfo.SubColumns.Add(workColumn[nx]);
                    ColumnsInfo.Add(cinfo);
                }
            }
        }

        /// <summary>
        /// Fills each middle header with its SubColumnNumber leaves in order. Leaves beyond the
        /// total count are not placed anywhere.
        /// </summary>
        protected void AssembleThreeLayerColumns(List<ColumnInfo> workColumn)
        {
            int nIndx = 0;
            foreach (ColumnInfo lyr1 in ColumnsInfo)
            {
                foreach (ColumnInfo lyr2 in lyr1.SubColumns)
                {
                    for (int i = 0; i < lyr2.SubColumnNumber; ++i)
                    {
                        lyr2.SubColumns.Add(workColumn[nIndx]);
                        ++nIndx;
                    }
                }
            }
        }
        // this should be done when data set is changed
        protected void SetColumnControlData()
        {
   
            // Runs the SetColumnInfo hook on the columns that carry data and, when it returns
            // true, sets their labels. The base hook returns false, so nothing happens unless a
            // derived grid overrides it. The symmetric case passes the first column's array to
            // every label call.
            IATVArray symmWorkData = ColumnsInfo[0].WorkData;
            foreach (ColumnInfo colh in ColumnsInfo)
            {
                // A symmetric grid handles top-level columns only, and never goes down into
                // sub-columns.
                if (IsSymmetric())
                {
                    if (colh.ColVarName != AUTONUMBERVAR)
                    {
                        if (SetColumnInfo(colh))
                            SetColumnHeaderLabel(symmWorkData, colh);
                    }
                    continue;
                }

                // In a single-tier grid, the sentinel columns are skipped because they have no
                // data.
                if (ColumnTier == 1)
                {
                    if (colh.ColVarName != AUTONUMBERVAR && colh.ColVarName != INDXCOLUMNHEAD
                    && colh.ColVarName != ROWHEADINGVAR1)
                    {
                        if (SetColumnInfo(colh))
                            SetColumnHeaderLabel(colh);
                    }
                    continue;
                }
                // In two- and three-tier grids only the leaf columns are configured; the header
                // columns above them are not.
                if (colh.ColVarName != AUTONUMBERVAR)
                {
                    if (ColumnTier > 2)
                    {
                        foreach (ColumnInfo lyr2 in colh.SubColumns)
                        {
                            foreach (ColumnInfo lyr1 in lyr2.SubColumns)
                            {
                                if (SetColumnInfo(lyr1))
                                    SetColumnHeaderLabel(lyr1);
                            }
                        }
                    }
                    else if (ColumnTier > 1)
                    {
                        foreach (ColumnInfo lyr1 in colh.SubColumns)
                        {
                            if (SetColumnInfo(lyr1))
                                SetColumnHeaderLabel(lyr1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns whether the column was set up, which decides whether its header label is set.
        /// </summary>
        protected virtual bool SetColumnInfo(ColumnInfo cInfo)
        {
            return false;
        }
      
        protected virtual void SetColumnHeaderLabel(ColumnInfo cInfo)
        {

        }
        protected virtual void SetColumnHeaderLabel(IATVArray symmData, ColumnInfo cInfo)
        {

        }

        public virtual void EnableControl(bool bEnable, string variableName)
        {

        }

        public virtual void LockVariable(string varName, bool doLock)
        {
            
        }
      
        /// <summary>
        /// Flattens the header tree into WorkColumnsInfo in display order. Any tier other than 1 or
        /// 2 takes the three-layer path. In the two- and three-layer paths the auto-number column
        /// is added itself. The minimum grid size is then worked out from the result.
        /// </summary>
        protected void SetAllWorkColumns()
        {
            if (ColumnTier == 1)
            {
                // At tier 1 every top-level column, including the auto-number and label columns,
                // becomes a work column.
                AddColumnToWorkCollection(ColumnsInfo);
            }
            else if (ColumnTier == 2)
            {
                foreach (ColumnInfo cInfo in ColumnsInfo)
                {
                    if (cInfo.ColVarName != AUTONUMBERVAR)
                    {
                        AddColumnToWorkCollection(cInfo.SubColumns);
                    }
                    else
                        WorkColumnsInfo.Add(cInfo);
                }
            }
            else
            {
                foreach (ColumnInfo clyr1 in ColumnsInfo)
                {
                    if (clyr1.ColVarName != AUTONUMBERVAR)
                    {
                        foreach (ColumnInfo clyr2 in clyr1.SubColumns)
                        {
                            AddColumnToWorkCollection(clyr2.SubColumns);
                        }
                    }
                        // add AutoNumber or Index Column
                    else
                    {
                        if (clyr1.ColVarName == AUTONUMBERVAR || clyr1.ColVarName == ROWHEADINGVAR2)
                            WorkColumnsInfo.Add(clyr1);
                    } 
                }
            }
            SetMinSize();
            

        }
        /// <summary>
        /// Sizes the grid from the counts. With column data, 6 work columns and 10 rows give a
        /// width of 510 and a height of 300. With row data they give a height of 210 and a width of
        /// 800.
        /// </summary>
        protected void SetMinSize()
        {
            if (GridOrientation == DataOrientation.DataInColumn)
            {
               GridMinWidth = 85 * WorkColumnsInfo.Count;
               GridMinHeight = 30 * RowsInfo.RowsNumber;
            }
            else
            {
               GridMinHeight = 35 * WorkColumnsInfo.Count;
               GridMinWidth = 80 * RowsInfo.RowsNumber;
           }

        }
        /// <summary>
        /// Appends the columns in their existing order.
        /// </summary>
        protected void AddColumnToWorkCollection(ObservableCollection<ColumnInfo> colsInfo)
        {
            foreach (ColumnInfo clyr2 in colsInfo)
            {
                WorkColumnsInfo.Add(clyr2);
            }

        }

       /// <summary>
       /// Hook that fills cells for one column. The parameterless SetData passes the full range, an
       /// empty name and index 0. SetData(varName, indx) passes the computed range and its own
       /// arguments.
       /// </summary>
       public virtual  void SetCellData(ColumnInfo cInfo, int staRow, int endRow, string varName, int index)
        {

        }

        /// <summary>
        /// Registers this view model with the data of each work column that has an array. It uses
        /// AddControl on the array's Scalar when one exists, and otherwise on the array itself.
        /// </summary>
        protected void CheckDataObj()
        {
            foreach (ColumnInfo cInfo in WorkColumnsInfo)
            {
                if (cInfo.WorkData != null)
                {
                    if (cInfo.WorkData.Scalar != null)
                        cInfo.WorkData.Scalar.AddControl(this);
                    else
                        cInfo.WorkData.AddControl(this);
                }
            }
        }

        protected int m_nDataSet;
        protected int m_nStream;
        protected DataOrientation m_doOrientation;
        protected string m_strHeading;
        protected ColumnsCollection m_clColumnsInfo;
        protected ColumnsCollection m_clWorkColumnsInfo;
        protected RowsCollection m_clRowsInfo;
        /// <summary>
        /// The column that is selected now. A value of 0 means no selection since the last reset.
        /// </summary>
        protected int _curSelectColIndx;
        /// <summary>
        /// The column where the current selection began. GetDragDropString reads it.
        /// </summary>
        protected int InitSelectColIndx;
        protected string m_DataWidth;
        protected object m_objTag;
        protected bool m_bColumAutoFit;
        protected DataTable m_dtGridData;
        protected bool m_bAutoNumbering;
        protected BodyCellInfo m_bciCurEditCell;
        /// <summary>
        /// Number of header tiers, from 0 to 3. SetHeadingCollection sets it, and SetOuterRowHeader
        /// can force it to 1.
        /// </summary>
        protected int m_nColumnTier;

        protected GridColHeaderSelectChangeCommand m_ColHeaderSelChangedCommand;
        protected GridCellValueUpdatedCommand m_CellValueChangedCommand;
        protected GridNewRecordAddCommand m_NewRecordAddedCommand;
    }
}
