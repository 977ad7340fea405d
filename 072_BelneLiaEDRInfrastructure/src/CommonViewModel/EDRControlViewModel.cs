using System;
using System.ComponentModel;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    /// <summary>
    /// Base of every view model that binds one screen control to a variable of the container app.
    /// The common settings come from an EDRPropertyBag ("Variable", "ElementInArray", "TabViewModel",
    /// "CaptionVisibility", "CaptionWidth", "Alignment").
    /// </summary>
    public abstract class EDRControlViewModel : IEDRControlViewModel, INotifyPropertyChanged, ICControls
    {
        /// <summary>
        /// The format used when a control's variable is dragged; shared by all controls.
        /// </summary>
        public static class DragDropFormat
        {
            public static DragDropFormatOption Selection { get; set; } = DragDropFormatOption.ValueUnit;
        }

        #region Fields

        protected string m_Caption = string.Empty;
        protected int m_ElementInArray;
        protected string _parentName = string.Empty;
        protected string _variableName = string.Empty;
        private bool m_IsEnabled = true;
        private DataCompletenessStatus m_Status = DataCompletenessStatus.Completeness;
        private ControlStatus m_ForeGroundStatus = ControlStatus.Normal;
        private ControlStatus m_BackGroundStatus = ControlStatus.Normal;
        private string m_Description = string.Empty;

        #endregion Fields

        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public IATVApp ContainerApp { get; set; }

        protected IATVApp AtvApp
        {
            get { return ContainerApp; }
        }

        /// <summary>
        /// The scalar the control shows, when it shows one.
        /// </summary>
        public IATVScalar ScalarData { get; set; }

        public IATVArray ArrayData { get; set; }

        public bool IsResult { get; set; }

        /// <summary>
        /// The help topic of the variable.
        /// </summary>
        public string HelpKey { get; set; }

        public string Description
        {
            get { return m_Description; }
            protected set { m_Description = value; NotifyPropertyChanged("Description"); }
        }

        public ControlStatus ForeGroundStatus
        {
            get { return m_ForeGroundStatus; }
            set { m_ForeGroundStatus = value; NotifyPropertyChanged("ForeGroundStatus"); }
        }

        public ControlStatus BackGroundStatus
        {
            get { return m_BackGroundStatus; }
            set { m_BackGroundStatus = value; NotifyPropertyChanged("BackGroundStatus"); }
        }

        public FormTabViewModelBase TabViewModel { get; set; }

        public CBCaptionStyle CaptionVisibility { get; set; }

        public int CaptionWidth { get; set; }

        public int Alignment { get; set; }

        public virtual bool Enabled
        {
            get { return m_IsEnabled; }
            set { m_IsEnabled = value; NotifyPropertyChanged("Enabled"); }
        }

        public void EnableControl(bool enable)
        {
            Enabled = enable;
        }

        private object m_Visibility;

        public System.Windows.Visibility Visibility
        {
            get { return m_Visibility == null ? System.Windows.Visibility.Visible : (System.Windows.Visibility)m_Visibility; }
            set { m_Visibility = value; NotifyPropertyChanged("Visibility"); }
        }

        public virtual DataCompletenessStatus Status
        {
            get { return m_Status; }
            protected set { m_Status = value; NotifyPropertyChanged("Status"); }
        }

        public string VariableName
        {
            get { return _variableName; }
            set { _variableName = value; }
        }

        public int ElementInArray
        {
            get { return m_ElementInArray; }
            set { m_ElementInArray = value; }
        }

        #endregion Properties

        #region Methods

        public abstract void LoadLanguage();

        public abstract void SetData();

        public virtual void SetUnit()
        {
        }

        public abstract void StatusNotify();

        /// <summary>
        /// Returns the reference "!App!Var" (with "!element" for an array element) and no text.
        /// </summary>
        public virtual object[] Copy(out string cxsText)
        {
            cxsText = string.Empty;
            if (ContainerApp == null || string.IsNullOrEmpty(VariableName))
            {
                return null;
            }

            string text = "!" + ContainerApp.Name + "!" + VariableName;
            if (m_ElementInArray > 0)
            {
                text += "!" + m_ElementInArray;
            }

            return new object[] { text };
        }

        public virtual string GetDragDropString()
        {
            return VariableName;
        }

        /// <summary>
        /// Names the parent told (through the host's StatusNotify) of the control's state.
        /// </summary>
        public virtual void SetMonitor(string ParentName)
        {
            _parentName = ParentName;
        }

        public virtual void UnloadControl()
        {
            ClearControl();
        }

        /// <summary>
        /// Whether the input the control stands for is complete; controls without required input
        /// are always complete.
        /// </summary>
        public virtual bool CheckDataIncompleteness()
        {
            return true;
        }

        /// <summary>
        /// Records whether the control's input is complete and tells its tab.
        /// </summary>
        protected void NotifyCompleteness(bool isComplete)
        {
            Status = isComplete ? DataCompletenessStatus.Completeness : DataCompletenessStatus.InCompleteness;
            if (TabViewModel != null)
            {
                if (isComplete)
                {
                    TabViewModel.RemoveIncomplete(this);
                }
                else
                {
                    TabViewModel.AddIncomplete(this);
                }
            }
        }

        /// <summary>
        /// Stops the engine from notifying this control.
        /// </summary>
        public void ClearControl()
        {
            if (ScalarData != null)
            {
                ScalarData.RemoveControl(this);
            }
        }

        /// <summary>
        /// Takes the variable's description from the engine.
        /// </summary>
        protected void SetDescription()
        {
            if (ContainerApp != null && !string.IsNullOrEmpty(VariableName))
            {
                Description = ContainerApp.GetDescriptionByValue(VariableName, IsResult) as string ?? string.Empty;
            }
        }

        /// <summary>
        /// The engine calls this when the value or state of the variable has changed.
        /// </summary>
        void ICControls.SetData(string name, int index)
        {
            SetData();
        }

        /// <summary>
        /// Reads the settings every control shares; derived models read their own first.
        /// </summary>
        protected virtual void ReadProperties(EDRPropertyBag propertyBag)
        {
            if (propertyBag == null)
            {
                return;
            }

            TabViewModel = propertyBag.ReadProperty<FormTabViewModelBase>("TabViewModel", TabViewModel);
            string variable = propertyBag.ReadProperty<string>("Variable", null);
            if (!string.IsNullOrEmpty(variable))
            {
                VariableName = variable;
            }

            m_ElementInArray = propertyBag.ReadProperty<int>("ElementInArray", m_ElementInArray);
            CaptionVisibility = propertyBag.ReadProperty<CBCaptionStyle>("CaptionVisibility", CBCaptionStyle.NoCaption);
            CaptionWidth = propertyBag.ReadProperty<int>("CaptionWidth", 0);
            Alignment = propertyBag.ReadProperty<int>("Alignment", 0);
        }

        protected void NotifyPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion Methods
    }
}
