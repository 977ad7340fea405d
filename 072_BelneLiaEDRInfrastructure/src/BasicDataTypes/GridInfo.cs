using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System.Windows;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    /// <summary>
    /// Row and column pair for a grid cell. The default value is (0, 0).
    /// </summary>
    public struct GridCoord
    {
        public int RowIndex;
        public int ColIndex;
        public GridCoord(int row, int col)
        {
            RowIndex = row;
            ColIndex = col;
        }

        /// <summary>
        /// Row-major order for sorting, e.g. (1,5) comes before (2,0), and equal coordinates give
        /// 0.
        /// </summary>
        public static int CompareByRow(GridCoord coord1, GridCoord coord2)
        {
            if (coord1.RowIndex > coord2.RowIndex)
                return 1;
            else if (coord1.RowIndex < coord2.RowIndex)
                return -1;
            else if (coord1.ColIndex > coord2.ColIndex)
                return 1;
            else if (coord1.ColIndex < coord2.ColIndex)
                return -1;
            else
                return 0;
        }

        /// <summary>
        /// Column-major order, e.g. (2,0) comes before (1,5).
        /// </summary>
        public static int CompareByCol(GridCoord coord1, GridCoord coord2)
        {
            if (coord1.ColIndex > coord2.ColIndex)
                return 1;
            else if (coord1.ColIndex < coord2.ColIndex)
                return -1;
            else if (coord1.RowIndex > coord2.RowIndex)
                return 1;
            else if (coord1.RowIndex < coord2.RowIndex)
                return -1;
            else
                return 0;
        }
    }

    /// <summary>
    /// This class is used to provide a Virtual UI list,if the user selects this value in grid the width of this list should take the actual 
    /// width of zeroth index value i.e Display value,if Display value is longer than Actual value then the display value is to be considered.
    /// </summary>
    public class InternalList : ObservableCollection<string>
    {
        /// <summary>
        /// The setter raises a change notification even when the value does not change.
        /// </summary>
        int _SelectedIndex;
        public int SelectedIndex
        {
            get
            {
                return _SelectedIndex;
            }
            set
            {
                _SelectedIndex = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SelectedIndex"));              
            }
        }

        /// <summary>
        /// Changes to this property raise no notification.
        /// </summary>
        public int PreSelectedIndex { get; set; }

        /// <summary>
        /// Finds the longest text from the collection of strings
        /// </summary>
        /// <returns></returns>
        public string GetLongestText()
        {
            // An empty list returns "". Among texts of equal length, the later one wins.
            string longText = "";
            foreach (string item in this)
            {
                longText = longText.Length > item.Length ? longText : item;
            }
            return longText;
        }
    }

    /// <summary>
    /// Allowed numeric range for a cell, together with the unit text of the bounds.
    /// </summary>
    public class GridValidationRule
    {
        public string UOMBound { get; set; }
        public Double LowerBound { get; set; }
        public Double UpperBound { get; set; }
    }

    /// <summary>
    /// This structure is used to store the cell information of the grid body.
    /// </summary>
    public class BodyCellInfo : CommonCellInfo
    {
        public GridCoord Coordinate { get; set; }
        /// <summary>
        /// Get or set the edit status of the cell,include if it can be edited and whether the cell is mandatory.
        /// </summary>
        public ControlStatus EditStatus { get; set; }
    }


    public class ColumnsCollection : ObservableCollection<ColumnInfo>
    {
        /// <summary>
        /// Contructor
        /// </summary>
        public ColumnsCollection()
        {
            HeadingVariable = new List<List<string>>();
            FixedColumnsNumber = 0;
        }

        public List<List<string>> HeadingVariable;

        public int FixedColumnsNumber { get; set; }
        public int ColumnsNumber { get; set; }
        /// <summary>
        /// The number of heading lines equals the number of heading lists.
        /// </summary>
        public int HeadingLine
        {
            get
            {
                return HeadingVariable.Count;
            }
        }


        /// <summary>
        /// Stamps each column with its position at add time. This hides the base Add, so calls made
        /// through a base-type reference, or through Insert, skip the stamping.
        /// </summary>
        public new void Add(ColumnInfo cInfo)
        {
            cInfo.ColumnIndex = this.Count;
            base.Add(cInfo);
        }

        /// <summary>
        /// Also resets the heading lists and both counts. This method hides the base Clear, so it
        /// only runs when called through this type.
        /// </summary>
        public new void Clear()
        {
            base.Clear();
            HeadingVariable.Clear();
            this.ColumnsNumber = 0;
            FixedColumnsNumber = 0;           
        }

    }

    /// <summary>
    /// Collection of all row information data
    /// </summary>
    public class RowsCollection : System.Collections.ObjectModel.Collection<RowInfo>
    {
        /// <summary>
        /// Contructor
        /// </summary>
        public RowsCollection()
        {
            HeadingVariable = new List<List<string>>();
        }


        public int FixedRowNumber { get; set; }
        public int RowsNumber { get; set; }
        public List<List<string>> HeadingVariable { get; set; }
        public int HeadingLine
        {
            get
            {
                return HeadingVariable.Count;
            }
        }
        /// <summary>
        /// Also resets both counts and the heading lists, and only runs when called through this
        /// type.
        /// </summary>
        public new void Clear()
        {
            base.Clear();
            this.RowsNumber = 0;
            this.FixedRowNumber = 0;
            HeadingVariable.Clear();
        }
    }


    /// <summary>
    /// Class to store information of rowheader and sub rowheader of each row
    /// </summary>
    public class RowInfo
    {
        /// <summary>
        /// Header Information
        /// </summary>
        public string RowHeaderInfo { get; set; }
        public string SubRowHeaderInfo { get; set; }
    }

    /// <summary>
    /// Class to be used for the ColumnCombo management.
    /// </summary>
    public class ColumnHeaderComboSelectChangeArgs
    {
        public int FieldIndex { get; set; }
        public RoutedPropertyChangedEventArgs<object> oldArgs { get; set; }
    }
    /// <summary>
    /// This class is used to provide arguments for the event 
    /// when a cell value is updated.
    /// </summary>
    public class GridCellValueUpdatedArgs
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public GridCellValueUpdatedArgs()
        {
            // An edit defaults to cell (0, 0) in a text box and is not marked as a paste or clear.
            Coord = new GridCoord();
            Control = GridControlInfo.TextBoxCtrl;
            IsPasteOrClean = false;
        }

        /// <summary>
        /// Get or set the edited cell coordinate in the grid.
        /// </summary>
        public GridCoord Coord
        {
            get;
            set;
        }

        /// <summary>
        /// Get or set the edit control type.
        /// </summary>
        public GridControlInfo Control
        {
            get;
            set;
        }

        /// <summary>
        /// Get or set the new value of the edited cell.
        /// </summary>
        public string NewValue
        {
            get;
            set;
        }

        /// <summary>
        /// when listbox/combobox is edited then selected index is taken
        /// </summary>
        public int SelectIndx
        {get;set;}

        public bool IsPasteOrClean { get; set; }
    }

    /// <summary>
    /// This class is the argument for data grid when a new record is added.
    /// </summary>
    public class GridNewRecordAddArgs
    {
        /// <summary>
        /// The index is fixed when the record is added and can be changed later.
        /// </summary>
        public GridNewRecordAddArgs(int index)
        {
            NewAddIndex = index;
        }

        /// <summary>
        /// Get the new added record index in list.
        /// </summary>
        public int NewAddIndex { get; set; }
    }
}
