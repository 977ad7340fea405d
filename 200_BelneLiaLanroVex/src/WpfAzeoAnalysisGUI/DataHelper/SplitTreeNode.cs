using System.Collections.ObjectModel;
using System.ComponentModel;

namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
    /// <summary>
    /// A node of the explorer tree: its text, state tag and icon, the form it opens and its child nodes.
    /// </summary>
    public class SplitTreeNode : INotifyPropertyChanged
    {
        private string _iconName;
        private bool _isSelected;

        public string Text { get; set; }

        public string Tag { get; set; }

        public TernaryControl FormID { get; set; }

        public ObservableCollection<SplitTreeNode> Nodes { get; } = new ObservableCollection<SplitTreeNode>();

        public string IconName
        {
            get { return _iconName; }
            set { _iconName = value; OnPropertyChanged("IconName"); }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; OnPropertyChanged("IsSelected"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
