using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    /// <summary>
    /// Chooses one of a series (stream, layer, pipework...): the number of members is the value
    /// of the variable, and each is shown as the prefix followed by its number.
    /// </summary>
    public class EDRSeriesComboBoxViewModel : EDRControlViewModel
    {
        public enum PresentStyle
        {
            Combo,
            Series,
            SeriesWithAll,
            First,
            First_Is_Layer,
            Integer,
            Number,
            PlateFin,
            PlateFin_LayerDetail = PlateFin,
            NoRowsShowSelected,
            AllComboLabelIn,
            TwoLineVertical,
        }

        public enum DataSourceStyle
        {
            Integer,
            String,
        }

        public class SelectionChangedEventArgs : EventArgs
        {
            public SelectionChangedEventArgs(int selectionItemKey)
            {
                SelectionItemKey = selectionItemKey;
            }

            /// <summary>
            /// The number of the chosen member (1 for the first).
            /// </summary>
            public int SelectionItemKey { get; private set; }
        }

        private static readonly Dictionary<IATVApp, Dictionary<string, EDRSeriesComboBoxViewModel>> _InitializedViewModels = new Dictionary<IATVApp, Dictionary<string, EDRSeriesComboBoxViewModel>>();

        private readonly ObservableCollection<ImageComboBoxItem> m_SourceCollection = new ObservableCollection<ImageComboBoxItem>();
        private ImageComboBoxItem m_Selection;
        // Held as object (null: visible) so the model loads without the WPF presentation assemblies.
        private object m_Visibility;
        private string m_Prefix = string.Empty;

        private EDRSeriesComboBoxViewModel(IATVApp pApp, EDRPropertyBag propertyBag)
        {
            ContainerApp = pApp;
            ReadProperties(propertyBag);
            Style = propertyBag.ReadProperty<PresentStyle>("PresentStyle", PresentStyle.Series);
            m_Prefix = propertyBag.ReadProperty<string>("Prefix", string.Empty);
            ScalarData = string.IsNullOrEmpty(VariableName) ? null : pApp.Scalars[VariableName];
            if (ScalarData != null)
            {
                ScalarData.AddControl(this);
            }

            SetData();
        }

        public event EventHandler<SelectionChangedEventArgs> SelectionItemChanged;

        public PresentStyle Style { get; private set; }

        public ObservableCollection<ImageComboBoxItem> SourceCollection
        {
            get { return m_SourceCollection; }
        }

        public ImageComboBoxItem Selection
        {
            get { return m_Selection; }
            set
            {
                if (m_Selection == value)
                {
                    return;
                }

                m_Selection = value;
                NotifyPropertyChanged("Selection");
                NotifyPropertyChanged("SelectedLayerItem");
                if (value != null && SelectionItemChanged != null)
                {
                    SelectionItemChanged(this, new SelectionChangedEventArgs(value.KeyInServer));
                }
            }
        }

        /// <summary>
        /// The index of the chosen member in SourceCollection.
        /// </summary>
        public int SelectedLayerItem
        {
            get { return m_SourceCollection.IndexOf(m_Selection); }
            set { Selection = value >= 0 && value < m_SourceCollection.Count ? m_SourceCollection[value] : null; }
        }

        public Visibility Visibility
        {
            get { return m_Visibility == null ? Visibility.Visible : (Visibility)m_Visibility; }
            set { m_Visibility = value; NotifyPropertyChanged("Visibility"); }
        }

        public static EDRSeriesComboBoxViewModel GetEDRSeriesComboboxViewModel(IATVApp pApp, EDRPropertyBag bag)
        {
            return EDREditViewModelCache.Get(_InitializedViewModels, pApp, bag, () => new EDRSeriesComboBoxViewModel(pApp, bag));
        }

        public static void ClearEDRComboBoxViewModels(IATVApp pApp)
        {
            EDREditViewModelCache.Clear(_InitializedViewModels, pApp);
        }

        public override void LoadLanguage()
        {
        }

        /// <summary>
        /// Rebuilds the members from the count the engine holds, keeping the chosen number.
        /// </summary>
        public override void SetData()
        {
            int count = 1;
            if (ScalarData != null && !int.TryParse(ScalarData.szValue, out count))
            {
                count = 0;
            }

            if (count == m_SourceCollection.Count)
            {
                return;
            }

            int selected = m_Selection != null ? m_Selection.KeyInServer : 1;
            m_SourceCollection.Clear();
            for (int i = 1; i <= count; i++)
            {
                string caption = string.IsNullOrEmpty(m_Prefix) ? i.ToString() : m_Prefix + " " + i;
                m_SourceCollection.Add(new ImageComboBoxItem(i, i, caption, string.Empty));
            }

            m_Selection = null;
            SelectedLayerItem = Math.Min(selected, count) - 1;
        }

        public override void StatusNotify()
        {
        }
    }
}
