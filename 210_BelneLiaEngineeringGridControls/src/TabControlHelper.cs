using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// Joins the tab control of the <see cref="GridControlPanel"/> template to the panel: one tab per grid control
    /// (header = grid title), the selected tab is the active grid, and a last tab showing PostTabItemText adds a new grid.
    /// </summary>
    internal class TabControlHelper
    {
        private readonly GridControlPanel _panel;
        private TabControl _tabControl;
        private readonly TabItem _postTabItem = new TabItem();

        public TabControlHelper(GridControlPanel panel)
        {
            _panel = panel;
            _postTabItem.SetBinding(HeaderedContentControl.HeaderProperty, new Binding("PostTabItemText") { Source = panel });
        }

        /// <summary>Finds the tab control in the panel's template and fills it again from the grids.</summary>
        public void InitializeOnTemplateApplied()
        {
            if (_tabControl != null)
            {
                _tabControl.SelectionChanged -= TabControl_SelectionChanged;
            }
            _tabControl = FindTabControl(_panel);
            if (_tabControl == null)
            {
                return;
            }

            _panel.GridControls.CollectionChanged -= GridControls_CollectionChanged;
            _panel.GridControls.CollectionChanged += GridControls_CollectionChanged;
            _tabControl.SelectionChanged += TabControl_SelectionChanged;
            Rebuild();
        }

        private static TabControl FindTabControl(DependencyObject parent)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                var found = child as TabControl ?? FindTabControl(child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private void GridControls_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            Rebuild();
        }

        private void Rebuild()
        {
            _tabControl.Items.Clear();
            foreach (var grid in _panel.GridControls)
            {
                var item = new TabItem { Content = grid, Tag = grid };
                item.SetBinding(HeaderedContentControl.HeaderProperty, new Binding("Title") { Source = grid });
                _tabControl.Items.Add(item);
            }
            if (!string.IsNullOrEmpty(_panel.PostTabItemText))
            {
                _tabControl.Items.Add(_postTabItem);
            }
            var active = _tabControl.Items.OfType<TabItem>().FirstOrDefault(x => x.Tag == _panel.ActiveGridControl && x.Tag != null);
            _tabControl.SelectedItem = active ?? _tabControl.Items.OfType<TabItem>().FirstOrDefault(x => x.Tag != null);
        }

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.OriginalSource != _tabControl)
            {
                return;
            }
            var item = _tabControl.SelectedItem as TabItem;
            if (item == _postTabItem)
            {
                // The post tab is a button: it adds a grid and never stays selected.
                if (GridControlPanel.AddNewGridCommand.CanExecute(null, _panel))
                {
                    GridControlPanel.AddNewGridCommand.Execute(null, _panel);
                }
                _tabControl.SelectedItem = _tabControl.Items.OfType<TabItem>().FirstOrDefault(x => x.Tag == _panel.ActiveGridControl && x.Tag != null);
                return;
            }
            if (item != null)
            {
                _panel.ActiveGridControl = item.Tag as GridControl;
            }
        }
    }
}
