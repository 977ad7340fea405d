/*
 * Holds one grid cell's display state: a control type, two value strings, a unit of measure and an
 * enabled flag. Only ControlType and ContrlEnabled raise PropertyChanged; Value, Value2, UOM and
 * InternalList are plain auto-properties that notify no one. Choosing the combo box or mixture
 * control type also gives the cell a new InternalList.
 */
using System.ComponentModel;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public class BaseCellInfo : INotifyPropertyChanged
    {
        protected bool m_bControlEnabled = false;

        //Control type of grid cell
        protected GridControlInfo m_ctrlType;

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public BaseCellInfo() : this(GridControlInfo.TextBoxCtrl)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="ctrlInfo"></param>
        public BaseCellInfo(GridControlInfo ctrlInfo)
        {
            // Assigning through the setter, not the field, means a combo box or mixture cell gets
            // its InternalList at construction.
            ControlType = ctrlInfo;
        }
        #endregion //Constructor

        #region Properties
        /// <summary>
        /// Gets or sets the control type.
        /// </summary>
        /// <value>The control type.</value>
        public GridControlInfo ControlType
        {
            get
            {
                return m_ctrlType;
            }
            set
            {
                m_ctrlType = value;

                // Every assignment of either type builds a new, empty list, even when the type is
                // unchanged, so earlier items are dropped. Other types keep whatever list was
                // already there.
                if (m_ctrlType == GridControlInfo.ComboBoxCtrl || m_ctrlType == GridControlInfo.MixtureCtrl)
                {
                    this.InternalList = new InternalList();
                }

                NotifyPropertyChanged("ControlType");
            }
        }
        
        public InternalList InternalList { get; set; }

        public string Value { get; set; }

        public string Value2 { get; set; }

        public string UOM { get; set; }

        public bool ContrlEnabled
        {
            get
            {
                return m_bControlEnabled;
            }
            set
            {
                m_bControlEnabled = value;
                // The name passed matches the property's own spelling, so bindings on
                // "ContrlEnabled" are updated.
                NotifyPropertyChanged("ContrlEnabled");
            }
        }

        #endregion //Properties

        #region PropertyChanged
        /// <summary>
        /// Notify property changed.
        /// </summary>
        /// <param name="propName">The name of property.</param>
        public void NotifyPropertyChanged(string propName)
        {
            // With no subscribers the event is null, and this check turns the call into a no-op.
            if (this.PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion //PropertyChanged
    }
}
