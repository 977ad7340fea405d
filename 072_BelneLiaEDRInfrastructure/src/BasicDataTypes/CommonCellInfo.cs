/*
 * Pairs a cell's BaseCellInfo with a value type and a validation rule. PropertyChanged is raised
 * only when BaseCellInfo is replaced. Both constructors create a BaseCellInfo of the given control
 * type (text box by default) and a new GridValidationRule, so neither is null at first. ValueType
 * keeps its default.
 */
using System.ComponentModel;
using System;
namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public class CommonCellInfo: INotifyPropertyChanged
    {
        #region Public Properties

        protected BaseCellInfo _baseCellInfo;

        public PropertyType ValueType { get; set; }

        public GridValidationRule ValidationRule { get;set;}

        public BaseCellInfo BaseCellInfo
        {
            get { return _baseCellInfo; }
            set 
            { 
                // This class does not subscribe to the new object's own PropertyChanged, so
                // listeners must attach to it directly.
                _baseCellInfo = value;
                NotifyPropertyChanged("BaseCellInfo"); 
            }
        }

        #endregion
        #region Constructor

        public CommonCellInfo():this(GridControlInfo.TextBoxCtrl)
        {
        }

        #endregion //Constructor

        #region public methods

        public CommonCellInfo(GridControlInfo ctrlInfo)
        {
            // Goes through the setter, which raises a notification that nobody can be subscribed
            // to yet.
            this.BaseCellInfo = new BaseCellInfo(ctrlInfo);
            ValidationRule = new GridValidationRule();
        }

        public void NotifyPropertyChanged(string propName)
        {
            if (this.PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion //public methods
    }
}
