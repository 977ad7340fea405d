using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace BelneLia.EDR.Components.Print
{
    /// <summary>
    /// The print dialog's list of printable forms, grouped by folder, each with a check box.
    /// </summary>
    public class ResultsListView : ListView
    {
        private readonly ObservableCollection<FormPrintNode> m_Nodes = new ObservableCollection<FormPrintNode>();

        public ResultsListView()
        {
            CollectionViewSource source = new CollectionViewSource { Source = m_Nodes };
            source.GroupDescriptions.Add(new PropertyGroupDescription("FolderName"));
            ItemsSource = source.View;
            GroupStyle.Add(new GroupStyle());
            FrameworkElementFactory check = new FrameworkElementFactory(typeof(CheckBox));
            check.SetBinding(ContentControl.ContentProperty, new Binding("Caption"));
            check.SetBinding(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, new Binding("IsSelected") { Mode = BindingMode.TwoWay });
            ItemTemplate = new DataTemplate { VisualTree = check };
        }

        /// <summary>Raised when a form is checked or unchecked.</summary>
        public event Action<FormPrintNode> FormStateChanged;

        public void AddData(string formKey, string caption, string folderName, bool isSelected)
        {
            FormPrintNode node = new FormPrintNode(m_Nodes.Count, formKey, caption, folderName) { IsSelected = isSelected };
            node.StateChanged += n =>
            {
                Action<FormPrintNode> handler = FormStateChanged;
                if (handler != null)
                {
                    handler(n);
                }
            };
            m_Nodes.Add(node);
        }

        public void SelectAllChecked()
        {
            foreach (FormPrintNode node in m_Nodes)
            {
                node.IsSelected = true;
            }
        }

        public void SelectAllUnChecked()
        {
            foreach (FormPrintNode node in m_Nodes)
            {
                node.IsSelected = false;
            }
        }
    }
}
