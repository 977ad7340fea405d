using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonTools;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    /// <summary>
    /// An edit box for a physical quantity: the value of the scalar together with a selector of
    /// its unit. Choosing another unit converts the stored value into it (or, when the engine
    /// does not convert values, only relabels the value with the new unit).
    /// </summary>
    public partial class EDRPQEditViewModel : EDREditViewModel
    {
        #region Fields

        private static readonly Dictionary<IATVApp, Dictionary<string, EDRPQEditViewModel>> _InitializedViewModels = new Dictionary<IATVApp, Dictionary<string, EDRPQEditViewModel>>();

        private readonly ObservableCollection<string> m_UOMList = new ObservableCollection<string>();
        private IATVUOMCls m_UOMTable;
        private int m_Unit = -1;
        private bool m_IsSetUnit;

        #endregion Fields

        #region Constructors

        protected EDRPQEditViewModel(IATVApp pApp, EDRPropertyBag propertyBag)
            : base(pApp, propertyBag)
        {
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// Raised when the edit box has lost the focus.
        /// </summary>
        public event EventHandler<ValueChangedEventArgs> FocusLost;

        #endregion Events

        #region Properties

        public ObservableCollection<string> UOMList
        {
            get { return m_UOMList; }
        }

        public IATVUOMCls UOMTable
        {
            get { return m_UOMTable; }
        }

        /// <summary>
        /// The index of the unit in UOMList.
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
                NotifyPropertyChanged("UnitString");
                if (!m_IsSetUnit && ScalarData != null && value >= 0)
                {
                    IATVService service = ContainerApp.ATVService as IATVService;
                    if (service == null || service.ConvertPQValue)
                    {
                        ScalarData.ConvertUom(UnitString);
                    }
                    else
                    {
                        ScalarData.Uom = UnitString;
                        ContainerApp.AsyncCheckData(false);
                    }

                    SetData();
                }
            }
        }

        public string UnitString
        {
            get { return m_Unit >= 0 && m_Unit < m_UOMList.Count ? m_UOMList[m_Unit] : string.Empty; }
        }

        public object EditForeColorKey
        {
            get { return GetColorKey(ForeGroundStatus, true); }
        }

        public object EditBackColorKey
        {
            get { return GetColorKey(BackGroundStatus, false); }
        }

        #endregion Properties

        #region Public Methods

        public static EDRPQEditViewModel GetEDRPQEditViewModel(IATVApp pApp, EDRPropertyBag bag)
        {
            return EDREditViewModelCache.Get(_InitializedViewModels, pApp, bag, () => new EDRPQEditViewModel(pApp, bag));
        }

        public static void ClearEDRPQEditViewModels(IATVApp pApp)
        {
            EDREditViewModelCache.Clear(_InitializedViewModels, pApp);
        }

        /// <summary>
        /// Binds the edit box to another element of the array variable.
        /// </summary>
        public void ChangeElement(int element)
        {
            ElementInArray = element;
            Refresh();
        }

        public override void EditBoxLostFocus()
        {
            string oldValue = TextValue;
            base.EditBoxLostFocus();
            if (FocusLost != null)
            {
                FocusLost(this, new ValueChangedEventArgs(oldValue, TextValue));
            }
        }

        public override void SetData()
        {
            RefillUOM();
            base.SetData();
            NotifyPropertyChanged("EditForeColorKey");
            NotifyPropertyChanged("EditBackColorKey");
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Loads the units of the scalar's quantity and selects the scalar's unit.
        /// </summary>
        private void RefillUOM()
        {
            if (ScalarData == null || ContainerApp == null)
            {
                return;
            }

            IATVService service = ContainerApp.ATVService as IATVService;
            IATVUOMCls table = service == null ? null : service.GetUom(ScalarData.VType);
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

            Unit = m_UOMTable.GetUOMIndex(ScalarData.Uom);
            m_IsSetUnit = false;
        }

        private static object GetColorKey(ControlStatus status, bool isForeGround)
        {
            switch (status)
            {
                case ControlStatus.Error:
                    return isForeGround ? ColorManager.COLOR_WARN_TEXT_KEY : ColorManager.COLOR_WARN_BACK_KEY;
                case ControlStatus.Required:
                    return isForeGround ? ColorManager.COLOR_NORM_TEXT_KEY : ColorManager.COLOR_REQ_BACK_KEY;
                case ControlStatus.Disable:
                    return isForeGround ? ColorManager.COLOR_DISABLE_TEXT_KEY : ColorManager.COLOR_DISABLE_BACK_KEY;
                case ControlStatus.Default:
                    return isForeGround ? ColorManager.COLOR_DEFAULT_TEXT_KEY : ColorManager.COLOR_NORM_BACK_KEY;
                case ControlStatus.UserEntered:
                case ControlStatus.Calculated:
                    return isForeGround ? ColorManager.COLOR_USERENTERED_TEXT_KEY : ColorManager.COLOR_NORM_BACK_KEY;
                case ControlStatus.Highlight:
                    return ColorManager.COLOR_HIGHLIGHT_KEY;
                default:
                    return isForeGround ? ColorManager.COLOR_NORM_TEXT_KEY : ColorManager.COLOR_NORM_BACK_KEY;
            }
        }

        #endregion Private Methods
    }
}
