/*
 * Holds plain data types for grid rows and data points. One class groups twelve numeric values
 * behind simple accessors that raise no events. Two row types expose string cells and a save flag,
 * and they notify listeners through INotifyPropertyChanged. In those two types every setter writes
 * its field first and then raises PropertyChanged with the property's own name, so a listener that
 * reads the property inside its handler already sees the new value. The save flag also raises a
 * selection-change event just before its property notification.
 */
using System;
using BelneLia.LanroVex.Happ.Interface;
using BelneLia.LanroVex.Happ.GhappMng;
using BelneLia.LanroVex.Happ.MmCoClient;
using BelneLia.LanroVex.Happ.MmCoClient.MmConfigNode;
using BelneLia.LanroVex.Happ.UnmanagedWrapper.HappMng;
using BelneLia.LanroVex.Happ;
using ACM_MODEL.Models.Tools;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class SummaryGridWrapper
    {      

    }

    /// <summary>
    /// add the ternarydataPoints data
    /// </summary>
    public class SingleDataPointsPackage
    {
        /// <summary>
        /// Each of the twelve fields is a double with a default of zero, so a value that was never
        /// set reads as 0 rather than as missing.
        /// </summary>
        private double _expValuesStr;
        private double _expX1Str;
        private double _expTempStr;
        private double _expPresStr;
        private double _expUncertaintyStr;
        private double _expUncX1Str;
        private double _expUncTStr;
        private double _expUncPStr;

        /// <summary>
        /// This second coordinate group is read and written the same way as the fields above, and
        /// nothing ties it to them, so a caller may fill either group or both.
        /// </summary>
        private double _expX2Str;
        private double _expY2Str;
        private double _expUncX2Str;
        private double _expUncY2Str;

        /// <summary>
        /// Accessors only store and return the value, so NaN, infinity or out-of-range numbers pass
        /// straight through without validation or notification.
        /// </summary>
        public double ExpValuesStr
        {
            get { return _expValuesStr; }
            set { _expValuesStr = value; }
        }

        public double ExpX1Str
        {
            get { return _expX1Str; }
            set { _expX1Str = value; }
        }

        public double ExpTempStr
        {
            get { return _expTempStr; }
            set { _expTempStr = value; }
        }

        public double ExpPresStr
        {
            get { return _expPresStr; }
            set { _expPresStr = value; }
        }

        public double ExpUncertaintyStr
        {
            get { return _expUncertaintyStr; }
            set { _expUncertaintyStr = value; }
        }

        public double ExpUncX1Str
        {
            get { return _expUncX1Str; }
            set { _expUncX1Str = value; }
        }

        public double ExpUncTStr
        {
            get { return _expUncTStr; }
            set { _expUncTStr = value; }
        }

        public double ExpUncPStr
        {
            get { return _expUncPStr; }
            set { _expUncPStr = value; }
        }

        public double ExpX2Str
        {
            get { return _expX2Str; }
            set { _expX2Str = value; }
        }

        public double ExpY2Str
        {
            get { return _expY2Str; }
            set { _expY2Str = value; }
        }

        public double ExpUncX2Str
        {
            get { return _expUncX2Str; }
            set { _expUncX2Str = value; }
        }

        public double ExpUncY2Str
        {
            get { return _expUncY2Str; }
            set { _expUncY2Str = value; }
        }
    }

    /// <summary>
    /// Save Item Data
    /// </summary>
    public class TdeSaveItemData : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backs Save and starts as false until a caller assigns it.
        /// </summary>
        private bool _bsave;

        private string _column1;
        private string _column2;


        /// <summary>
        /// Notification is raised on every assignment, even when the new text equals the old text,
        /// so listeners must cope with repeated events carrying the same value.
        /// </summary>
        public string Column1
        {
            get { return _column1; }
            set
            {
                _column1 = value;
                // The name passed here must match the property name exactly, because a listener
                // that filters on the name would miss the change if the property were renamed and
                // this literal were left unchanged.
                raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Column1"));
            }
        }

        public string Column2
        {
            get { return _column2; }
            set
            {
                _column2 = value;
                raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Column2"));
            }
        }  
        
        public bool Save
        {
            get { return _bsave; }
            set
            {
                // The field is written before either event fires, so handlers that read Save see
                // the new value. The selection-change handlers run first, and they cannot rely on
                // PropertyChanged listeners having run yet.
                _bsave = value;
                //raise a select change event
                EventArgs e = new EventArgs();
                raise_ItemSelectedChangeEvent(this, e);
                raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Save"));
            }
        }

        /// <summary>
        /// The event and its raise method are both virtual, so a derived class may override either
        /// one. With no subscribers the null check makes raising a no-op, and the assignment just
        /// stores the value.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void raise_PropertyChanged(object value0, System.ComponentModel.PropertyChangedEventArgs value1)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(value0, value1);
            }
        }
        
        /// <summary>
        /// This event is raised only from the Save setter, once per assignment, including
        /// assignments that leave the value unchanged.
        /// </summary>
        public event System.EventHandler ItemSelectedChangeEvent;
        protected void raise_ItemSelectedChangeEvent(object value0, System.EventArgs value1)
        {
            if (this.ItemSelectedChangeEvent != null)
            {
                this.ItemSelectedChangeEvent(value0, value1);
            }
        } 
        
    }
    
    /// <summary>
    /// Config Item Data
    /// </summary>
    public class TdeConfigItemData : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Every cell is held as a string, RowIndex included, so any numeric meaning or parsing is
        /// left to the code that fills and reads the row.
        /// </summary>
        private string _rowIndex;
        private string _column1;
        /// <summary>
        /// Ternary fields exist only beside columns 1, 2, 5, 6, 7 and 8, while columns 3, 4 and 9
        /// to 12 have no ternary partner.
        /// </summary>
        private string _ternaryColumn1;

        private string _column2;
        private string _ternaryColumn2;
        private string _column3;

        private string _column4;

        private string _column5;
        private string _ternaryColumn5;

        private string _column6;
        private string _ternaryColumn6;

        private string _column7;
        private string _ternaryColumn7;

        private string _column8;
        private string _ternaryColumn8;


        private string _column9;

        private string _column10;

        private string _column11;

        private string _column12;

        public string RowIndex
        {
            get { return _rowIndex; }
            set
            {
                _rowIndex = value;
                // Each setter in this class passes its own property name as a literal, so a new
                // column property needs its own matching literal or bound views will not refresh
                // for it.
                raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("RowIndex"));
            }
        }

        /// <summary>
        /// TernaryColumn1 is a separate field from Column1, and setting one neither updates nor
        /// notifies the other, so callers that keep them in step must set both.
        /// </summary>
        public string TernaryColumn1
        {
            get { return _ternaryColumn1; }
            set
            {
                _ternaryColumn1 = value;
                raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("TernaryColumn1"));
            }
        }

        public string Column1
        {
            get { return _column1; }
            set
            {
                _column1 = value;
                raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Column1"));
            }
        }        
        
        public string Column2
        {
            get { return _column2; }
            set
            {
                _column2 = value;
                raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Column2"));
            }
        }
        
        public string TernaryColumn2
        {
            get { return _ternaryColumn2; }
            set
            {
                _ternaryColumn2 = value;
                raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("TernaryColumn2"));
            }
        }

        public string Column3
        {
            get { return _column3; }
            set
            {
                _column3 = value;
                raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Column3"));
            }
        }      
          
        
        public string Column4
        {
            get { return _column4; }
            set
            {
                _column4 = value;
                raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Column4"));
            }
        }        
        
        public string Column5
        {
            get { return _column5; }
            set
            {
                _column5 = value;
                raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Column5"));
            }
        }
        /// <summary>
        /// Notifies under the name TernaryColumn5 only, so a listener that watches Column5 does not
        /// hear about changes here.
        /// </summary>
        public string TernaryColumn5
        {
            get { return _ternaryColumn5; }
            set
            {
                _ternaryColumn5 = value;
                raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("TernaryColumn5"));
            }
        }

        public string Column6
        {
            get { return _column6; }
            set
            {
                _column6 = value;
                raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Column6"));
            }
        }
        public string TernaryColumn6
        {
            get { return _ternaryColumn6; }
            set
            {
                _ternaryColumn6 = value;
                raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("TernaryColumn6"));
            }
        }

        public string Column7
        {
            get { return _column7; }
            set
            {
                _column7 = value;
                raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Column7"));
            }
        }
        public string TernaryColumn7
        {
            get { return _ternaryColumn7; }
            set
            {
                _ternaryColumn7 = value;
                raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("TernaryColumn7"));
            }
        }
        public string Column8
        {
            get { return _column8; }
            set
            {
                _column8 = value;
                raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Column8"));
            }
        } 
        
        public string TernaryColumn8
        {
            get { return _ternaryColumn8; }
            set
            {
                _ternaryColumn8 = value;
                raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("TernaryColumn8"));
            }
        }        
        
        /// <summary>
        /// Columns 9 to 12 each notify only under their own name and have no paired field to keep
        /// in step.
        /// </summary>
        public string Column9
        {
            get { return _column9; }
            set
            {
                _column9 = value;
                raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Column9"));
            }
        }
        
        public string Column10
        {
            get { return _column10; }
            set
            {
                _column10 = value;
                raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Column10"));
            }
        }         
        
        public string Column11
        {
            get { return _column11; }
            set
            {
                _column11 = value;
                raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Column11"));
            }
        } 
        
        public string Column12
        {
            get { return _column12; }
            set
            {
                _column12 = value;
                raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Column12"));
            }
        } 
        #region INotifyPropertyChanged Members
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This is the same null-checked raise as in the save item class, and it is the single path
        /// through which every setter in this row type reaches listeners.
        /// </summary>
        protected virtual void raise_PropertyChanged(object value0, System.ComponentModel.PropertyChangedEventArgs value1)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(value0, value1);
            }
        }

        #endregion INotifyPropertyChanged Members
    }

	
}
