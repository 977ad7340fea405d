using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonTools;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    /// <summary>
    /// A combo box bound to a list variable: its options come from the engine's list for the
    /// variable (or the list named by "List"), and choosing one stores the option's key in the
    /// variable. Instances are shared per application and key.
    /// </summary>
    public partial class EDRComboBoxViewModel : EDRControlViewModel
    {
        #region Nested Types

        public class SelectionChangedEventArgs : EventArgs
        {
            public SelectionChangedEventArgs(int selectionItemKey, string propertyName)
            {
                SelectionItemKey = selectionItemKey;
                PropertyName = propertyName;
            }

            /// <summary>
            /// The engine key of the chosen option.
            /// </summary>
            public int SelectionItemKey { get; private set; }

            /// <summary>
            /// The variable the combo box is bound to.
            /// </summary>
            public string PropertyName { get; private set; }
        }

        #endregion Nested Types

        #region Fields

        private static readonly Dictionary<IATVApp, Dictionary<string, EDRComboBoxViewModel>> _InitializedViewModels = new Dictionary<IATVApp, Dictionary<string, EDRComboBoxViewModel>>();

        private readonly ObservableCollection<ImageComboBoxItem> m_SourceCollection = new ObservableCollection<ImageComboBoxItem>();
        private ImageComboBoxItem m_Selection;
        // Held as object (null: visible) so the model loads without the WPF presentation assemblies.
        private object m_Visibility;
        private bool m_RegisteredForCompleteness;
        private string m_ListName = string.Empty;

        #endregion Fields

        #region Constructors

        protected EDRComboBoxViewModel(IATVApp pApp, EDRPropertyBag propertyBag)
        {
            ContainerApp = pApp;
            ReadProperties(propertyBag);
            Refresh();
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// Raised after the user has chosen another option and it is stored in the engine.
        /// </summary>
        public event EventHandler<SelectionChangedEventArgs> SelectionItemChanged;

        #endregion Events

        #region Properties

        public string Caption
        {
            get { return m_Caption; }
            set { m_Caption = value; NotifyPropertyChanged("Caption"); }
        }

        public ObservableCollection<ImageComboBoxItem> SourceCollection
        {
            get { return m_SourceCollection; }
        }

        /// <summary>
        /// The chosen option; setting it from the screen stores the option in the engine.
        /// </summary>
        public ImageComboBoxItem Selection
        {
            get { return m_Selection; }
            set
            {
                if (m_Selection == value)
                {
                    return;
                }

                if (IgnoreChange || value == null)
                {
                    m_Selection = value;
                    NotifyPropertyChanged("Selection");
                    return;
                }

                if (PreviewSelectionChangedAction != null && !PreviewSelectionChangedAction(value))
                {
                    NotifyPropertyChanged("Selection");
                    return;
                }

                m_Selection = value;
                DataChecked = false;
                if (ScalarData != null)
                {
                    ScalarData.szValue = value.KeyInServer.ToString();
                    ScalarData.Source = ATVDataSource.ATVSource_User;
                }

                NotifyPropertyChanged("Selection");
                CheckDataIncompleteness();
                if (SelectionItemChanged != null)
                {
                    SelectionItemChanged(this, new SelectionChangedEventArgs(value.KeyInServer, VariableName));
                }
            }
        }

        /// <summary>
        /// Asked before a choice is stored; returning false keeps the current option.
        /// </summary>
        public Func<ImageComboBoxItem, bool> PreviewSelectionChangedAction { get; set; }

        /// <summary>
        /// While true, setting Selection only shows the option and stores nothing.
        /// </summary>
        public bool IgnoreChange { get; set; }

        /// <summary>
        /// True once the engine has checked the data after the last choice.
        /// </summary>
        public bool DataChecked { get; set; }

        public string HighlightItemImageName { get; set; }

        public int ImageHeight { get; private set; }

        public int ImageWidth { get; private set; }

        public Visibility Visibility
        {
            get { return m_Visibility == null ? Visibility.Visible : (Visibility)m_Visibility; }
            set { m_Visibility = value; NotifyPropertyChanged("Visibility"); }
        }

        #endregion Properties

        #region Public Methods

        public static EDRComboBoxViewModel GetEDRComboBoxViewModel(IATVApp pApp, EDRPropertyBag bag)
        {
            return EDREditViewModelCache.Get(_InitializedViewModels, pApp, bag, () => new EDRComboBoxViewModel(pApp, bag));
        }

        /// <summary>
        /// The run mode selector of the ribbon: not shared with the combo boxes of the forms.
        /// </summary>
        public static EDRComboBoxViewModel GetRunModeEDRComboBoxViewModel(IATVApp pApp, EDRPropertyBag bag)
        {
            return new EDRComboBoxViewModel(pApp, bag);
        }

        public static void ClearEDRComboBoxViewModels(IATVApp pApp)
        {
            EDREditViewModelCache.Clear(_InitializedViewModels, pApp);
        }

        public void EnableControl(bool enable)
        {
            Enabled = enable;
        }

        /// <summary>
        /// Registers the control for completeness reporting to the given tab.
        /// </summary>
        public void RegisterTabCompleteness(FormTabViewModelBase tab)
        {
            TabViewModel = tab;
            RegisterTabCompleteness();
        }

        /// <summary>
        /// Reloads the options from the engine and shows the stored one.
        /// </summary>
        public void Refresh()
        {
            if (ContainerApp == null || string.IsNullOrEmpty(VariableName))
            {
                return;
            }

            IATVScalar scalar = IsResult ? ContainerApp.GetResultScalar(VariableName, m_ElementInArray) : ContainerApp.GetScalar(VariableName, m_ElementInArray);
            if (scalar != null && scalar != ScalarData)
            {
                if (ScalarData != null)
                {
                    ScalarData.RemoveControl(this);
                }

                ScalarData = scalar;
                HelpKey = scalar.HelpID.ToString();
                scalar.AddControl(this);
            }

            LoadLanguage();
            FillList();
            SetData();
        }

        public void RegisterTabCompleteness()
        {
            m_RegisteredForCompleteness = true;
            CheckDataIncompleteness();
        }

        /// <summary>
        /// A required, enabled list variable without a choice is incomplete.
        /// </summary>
        public override bool CheckDataIncompleteness()
        {
            bool complete = ScalarData == null || !ScalarData.Required || !ScalarData.Enabled || !ScalarData.IsEmpty();
            Status = complete ? DataCompletenessStatus.Completeness : DataCompletenessStatus.InCompleteness;
            if (m_RegisteredForCompleteness && TabViewModel != null)
            {
                if (complete)
                {
                    TabViewModel.RemoveIncomplete(this);
                }
                else
                {
                    TabViewModel.AddIncomplete(this);
                }
            }

            return complete;
        }

        public override void LoadLanguage()
        {
            Caption = EDRControlHelper.GetCaptionWithColon(ContainerApp, VariableName, IsResult);
            SetDescription();
        }

        /// <summary>
        /// Shows the option whose key the engine stores.
        /// </summary>
        public override void SetData()
        {
            if (ScalarData == null)
            {
                return;
            }

            bool ignore = IgnoreChange;
            IgnoreChange = true;
            string stored = ScalarData.szValue;
            Selection = m_SourceCollection.FirstOrDefault(item => item.KeyInServer.ToString() == stored);
            IgnoreChange = ignore;
            Enabled = ScalarData.Enabled;
            StatusNotify();
            CheckDataIncompleteness();
        }

        public override void StatusNotify()
        {
            if (ScalarData == null)
            {
                return;
            }

            ControlStatus status = !ScalarData.Enabled ? ControlStatus.Disable
                : ScalarData.Required && ScalarData.IsEmpty() ? ControlStatus.Required
                : ScalarData.Source == ATVDataSource.ATVDataSourceDefault ? ControlStatus.Default
                : ScalarData.Source == ATVDataSource.ATVSource_User ? ControlStatus.UserEntered
                : ControlStatus.Normal;
            ForeGroundStatus = status;
            BackGroundStatus = status;
        }

        public override void UnloadControl()
        {
            if (TabViewModel != null)
            {
                TabViewModel.RemoveIncomplete(this);
            }

            base.UnloadControl();
        }

        #endregion Public Methods

        #region Protected Methods

        protected override void ReadProperties(EDRPropertyBag propertyBag)
        {
            IsResult = propertyBag.ReadProperty<bool>("IsResult", false);
            ImageHeight = propertyBag.ReadProperty<int>("ImageHeight", 0);
            ImageWidth = propertyBag.ReadProperty<int>("ImageWidth", 0);
            m_ListName = propertyBag.ReadProperty<string>("List", string.Empty);
            base.ReadProperties(propertyBag);
        }

        #endregion Protected Methods

        #region Private Methods

        private void FillList()
        {
            m_SourceCollection.Clear();
            IATVService service = ContainerApp.ATVService as IATVService;
            string listName = !string.IsNullOrEmpty(m_ListName) ? m_ListName : ScalarData != null ? ScalarData.VType : VariableName;
            if (service == null || string.IsNullOrEmpty(listName))
            {
                return;
            }

            IATVList list = EDRControlHelper.GetList(service, ContainerApp, listName, ContainerApp.Language);
            if (list == null)
            {
                return;
            }

            foreach (IATVListItem item in list)
            {
                int key;
                if (!int.TryParse(item.Key, out key) || !item.IsEnabled)
                {
                    continue;
                }

                m_SourceCollection.Add(new ImageComboBoxItem(key, key, item.Item, ImageHeight > 0 ? listName + "_" + item.Key : string.Empty));
            }
        }

        #endregion Private Methods
    }
}
