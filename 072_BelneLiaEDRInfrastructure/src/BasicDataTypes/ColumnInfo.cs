using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using ATVInterfacesVB;


namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{ 
    /// <summary>
    /// Describes one column and its nested child columns. All setters notify on every assignment,
    /// even when the value is unchanged.
    /// </summary>
    public class ColumnInfo : INotifyPropertyChanged
    {
        #region Member variables
        private ObservableCollection<ColumnInfo> m_ocSubColumns;                  // Child columns under this column
        private int m_nSubColumnNumber;                                           // Sub column number
        private IATVArray m_aaWorkData;                                           // Stores the original data part column information
        private CommonCellInfo m_ciColumnCellInfo;                                // Main column info - Contains UOM,VALUE,Control type.
        private BaseCellInfo m_biHeaderCellInfo;                                  // Header column info - Contains UOM,VALUE,Control type of header row.
        private string m_strColVariable;                                          // Variable name associated with this column
        private int m_nIndex;                                                     // column Index under parent column
        bool m_bEnabled;
        string m_strDescription;
        #endregion
        #region Constructor
        /// <summary>
        /// A new column counts one sub-column, is enabled, and uses text box cells for both body
        /// and header.
        /// </summary>
        public ColumnInfo()
        {
            SubColumns = new ObservableCollection<ColumnInfo>();
            // Set independently of SubColumns. Nothing shown keeps it equal to SubColumns.Count.
            SubColumnNumber = 1;
            Enabled = true;
            ColumnCellInfo = new CommonCellInfo();
            ColumnHeaderInfo = new BaseCellInfo();
        }
        #endregion// Constructor

        #region Properties
        /// <summary>
        /// SubColumnNumber
        /// </summary>
        public int SubColumnNumber
        {
            get
            {
                return m_nSubColumnNumber;
            }
            set
            {
                m_nSubColumnNumber = value;
                OnPropertyChanged("SubColumnNumber");
            }
        }
        /// <summary>
        /// gets SubColumns
        /// </summary>
        public ObservableCollection<ColumnInfo> SubColumns
        {
            get
            {
                return m_ocSubColumns;
            }
            set
            {
                m_ocSubColumns = value;
                OnPropertyChanged("SubColumns");
            }
        }

        /// <summary>
        /// Represents the original data part of the column.
        /// </summary>
        public ATVInterfacesVB.IATVArray WorkData
        {
            get
            {
                return m_aaWorkData;
            }
            set
            {
                m_aaWorkData = value;
                OnPropertyChanged("WorkData");
            }
        }
        public CommonCellInfo ColumnCellInfo
        {
            get
            {
                return m_ciColumnCellInfo;
            }
            set
            {
                m_ciColumnCellInfo = value;
                OnPropertyChanged("ColumnCellInfo");
            }
        }

        /// <summary>
        /// Column Header cell information - stores control type, uom, value, etc.
        /// </summary>
        public BaseCellInfo ColumnHeaderInfo
        {
            get
            {
                return m_biHeaderCellInfo;
            }
            set
            {
                m_biHeaderCellInfo = value;
                OnPropertyChanged("ColumnHeaderInfo");
            }
        }
        /// <summary>
        /// Gets the the variable name which is associated with this column
        /// </summary>
        public string ColVarName
        {
            get
            {
                return m_strColVariable;
            }
            set
            {
                m_strColVariable = value;
                OnPropertyChanged("ColVarName");
            }
        }

        /// <summary>
        /// Gives the index of the child column associated with this parent column
        /// </summary>
        public int ColumnIndex
        {
            get
            {
                return m_nIndex;
            }
            set
            {
                m_nIndex = value;
                OnPropertyChanged("ColumnIndx");
            }
        }

        /// <summary>
        /// Column Mattype
        /// Properties return 0 if Column is conventional,1 if Column is material, or 2 if Column is gasket
        /// </summary>
        public int MatType
        {
            // Derived from WorkData.VType on each read with exact, case-sensitive matches. For
            // example, "MatGenericNoTeams" gives 1, "GasketMtl" gives 2, and anything else or a
            // null WorkData gives 0. Assigning WorkData raises no change for MatType.
            get
            {
                if (WorkData != null)
                {
                    if (WorkData.VType == "MatGeneric" || WorkData.VType == "MatGenericNoTeams")
                    {
                        return 1;
                    }
                    if (WorkData.VType == "GasketMtl")
                    {
                        return 2;
                    }
                    return 0;
                }
                return 0;
            }
        }
        public bool Enabled
        {
            get
            {
                return m_bEnabled;
            }
            set
            {
                m_bEnabled = value;
                OnPropertyChanged("Enabled");
            }
        }

        public string Description
        {
            get
            {
                return m_strDescription;
            }
            set
            {
                m_strDescription = value;
                OnPropertyChanged("Description");
            }
        }
        #endregion //Properties

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion //INotifyPropertyChanged Members
        #region public methods 
        //To fire PropertyChanged Event
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion //public methods
    }

}
