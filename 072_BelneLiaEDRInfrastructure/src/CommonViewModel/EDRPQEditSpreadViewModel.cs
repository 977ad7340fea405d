using System;
using System.Collections.ObjectModel;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    /// <summary>
    /// A physical quantity given once per set (a row each, rows 1..EnabledRows) of an array
    /// variable, in the data set "Stream", with one unit selector for all rows (EDRPQEditSpread).
    /// </summary>
    public class EDRPQEditSpreadViewModel : EDRControlViewModel
    {
        public class RowSelectedEventArgs : EventArgs
        {
            public RowSelectedEventArgs(int newRow)
            {
                NewRow = newRow;
            }

            public int NewRow { get; private set; }
        }

        public class ValueChangedEventArgs : EventArgs
        {
            public ValueChangedEventArgs(int row, string oldValue, string newValue)
            {
                Row = row;
                OldValue = oldValue;
                NewValue = newValue;
            }

            public int Row { get; private set; }

            public string OldValue { get; private set; }

            public string NewValue { get; private set; }
        }

        public class ValueIsEmptyEventArgs : EventArgs
        {
            public ValueIsEmptyEventArgs(int row)
            {
                Row = row;
            }

            public int Row { get; private set; }
        }

        private readonly ObservableCollection<ValueListBoxItem> m_Values = new ObservableCollection<ValueListBoxItem>();
        private readonly ObservableCollection<string> m_UOMList = new ObservableCollection<string>();
        private IATVUOMCls m_UOMTable;
        private int m_Unit = -1;
        private int m_SelectedRow = 1;
        private short m_EnabledRows;
        private bool m_IsSetUnit;

        public EDRPQEditSpreadViewModel(IATVApp pApp, EDRPropertyBag propertyBag)
        {
            ContainerApp = pApp;
            ReadProperties(propertyBag);
            Stream = propertyBag.ReadProperty<short>("Stream", (short)0);
        }

        public event EventHandler<RowSelectedEventArgs> RowSelected;

        public event EventHandler<ValueChangedEventArgs> ValueChanged;

        public event EventHandler<ValueIsEmptyEventArgs> ValueIsEmpty;

        /// <summary>
        /// Raised when a value the engine had defaulted is overwritten.
        /// </summary>
        public event EventHandler<ValueChangedEventArgs> DefaultValueChanged;

        public event EventHandler UnitChanged;

        /// <summary>
        /// The data set of the array the rows are read from.
        /// </summary>
        public short Stream { get; set; }

        public ObservableCollection<ValueListBoxItem> Values
        {
            get { return m_Values; }
        }

        public ObservableCollection<string> UOMList
        {
            get { return m_UOMList; }
        }

        public short EnabledRows
        {
            get { return m_EnabledRows; }
            set
            {
                m_EnabledRows = value;
                Refresh();
            }
        }

        public int SelectedRow
        {
            get { return m_SelectedRow; }
            set
            {
                if (m_SelectedRow == value)
                {
                    return;
                }

                m_SelectedRow = value;
                NotifyPropertyChanged("SelectedRow");
                if (RowSelected != null)
                {
                    RowSelected(this, new RowSelectedEventArgs(value));
                }
            }
        }

        /// <summary>
        /// The index of the unit in UOMList; choosing another converts the array into it.
        /// </summary>
        public int Unit
        {
            get { return m_Unit; }
            set
            {
                if (m_Unit == value)
                {
                    return;
                }

                m_Unit = value;
                NotifyPropertyChanged("Unit");
                if (!m_IsSetUnit && ArrayData != null && value >= 0 && value < m_UOMList.Count)
                {
                    ArrayData.ConvertUom(m_UOMList[value]);
                    Refresh();
                    if (UnitChanged != null)
                    {
                        UnitChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Points the rows at the array variable and selects the given row (set).
        /// </summary>
        public void Assign(string variable, int row)
        {
            VariableName = variable;
            ArrayData = ContainerApp == null || string.IsNullOrEmpty(variable) ? null : ContainerApp.Arrays[variable];
            m_SelectedRow = row;
            NotifyPropertyChanged("SelectedRow");
            Refresh();
        }

        /// <summary>
        /// Rereads the values of the enabled rows and the unit.
        /// </summary>
        public void Refresh()
        {
            m_Values.Clear();
            if (ArrayData == null)
            {
                return;
            }

            for (short row = 1; row <= m_EnabledRows; row++)
            {
                m_Values.Add(new ValueListBoxItem(row, ArrayData.get_szValues2(row, Stream)));
            }

            RefillUOM();
        }

        /// <summary>
        /// Stores a value typed into a row; an empty value raises ValueIsEmpty, a value over an
        /// engine default raises DefaultValueChanged, any other change ValueChanged.
        /// </summary>
        public void SetRowValue(int row, string value)
        {
            if (ArrayData == null)
            {
                return;
            }

            short index = (short)row;
            string oldValue = ArrayData.get_szValues2(index, Stream);
            if (oldValue == value)
            {
                return;
            }

            bool wasDefault = ArrayData.get_Source2(index, Stream) == ATVDataSource.ATVValueSourceDefault;
            ArrayData.set_szValues3(index, Stream, 0, value);
            ArrayData.set_Source2(index, Stream, ATVDataSource.ATVValueSourceUser);
            if (string.IsNullOrEmpty(value))
            {
                if (ValueIsEmpty != null)
                {
                    ValueIsEmpty(this, new ValueIsEmptyEventArgs(row));
                }
            }
            else if (wasDefault && DefaultValueChanged != null)
            {
                DefaultValueChanged(this, new ValueChangedEventArgs(row, oldValue, value));
            }
            else if (ValueChanged != null)
            {
                ValueChanged(this, new ValueChangedEventArgs(row, oldValue, value));
            }

            Refresh();
        }

        public override void LoadLanguage()
        {
            SetDescription();
        }

        public override void SetData()
        {
            Refresh();
        }

        public override void StatusNotify()
        {
            Refresh();
        }

        private void RefillUOM()
        {
            IATVService service = ContainerApp == null ? null : ContainerApp.ATVService as IATVService;
            IATVUOMCls table = service == null ? null : service.GetUom(ArrayData.VType);
            if (table == null)
            {
                return;
            }

            m_IsSetUnit = true;
            if (table != m_UOMTable)
            {
                m_UOMTable = table;
                m_UOMList.Clear();
                object[,] coefficients = table.Coef as object[,];
                for (int i = 0; i < table.Count; i++)
                {
                    m_UOMList.Add(coefficients[1, i] as string);
                }
            }

            Unit = m_UOMTable.GetUOMIndex(ArrayData.Uom);
            m_IsSetUnit = false;
        }
    }
}
