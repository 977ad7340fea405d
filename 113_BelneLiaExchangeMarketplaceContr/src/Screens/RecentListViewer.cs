using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.Resource;

namespace BelneLia.Exchange.MarketplaceControlWpf.Screens
{
    /// <summary>
    /// The recent files of the start page; a double click opens one (sender of DefaultOpenEvent is the RecentItem).
    /// </summary>
    public class RecentListViewer : UserControl
    {
        private readonly TextBlock _Header = new TextBlock();
        private readonly ListBox _List = new ListBox() { DisplayMemberPath = "FileName" };

        public event EventHandler DefaultOpenEvent;
        /// <summary>Shared with the start page: an open while another runs is ignored.</summary>
        public bool IsOtherOperationRunning { get; set; }
        /// <summary>Whether the window was active before the click (a click that only activates it opens nothing).</summary>
        public bool IsActivedBefore { get; set; }

        public RecentListViewer()
        {
            var panel = new DockPanel();
            DockPanel.SetDock(_Header, Dock.Top);
            panel.Children.Add(_Header);
            panel.Children.Add(_List);
            Content = panel;
            _List.MouseDoubleClick += List_MouseDoubleClick;
        }

        private void List_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            RecentItem item = _List.SelectedItem as RecentItem;
            if (item == null || !IsActivedBefore || IsOtherOperationRunning) return;
            IsOtherOperationRunning = true;
            try
            {
                DefaultOpenEvent?.Invoke(item, new EventArgs());
            }
            finally
            {
                IsOtherOperationRunning = false;
            }
        }

        public void SetRecentList(ObservableCollection<RecentItem> recentList)
        {
            _List.ItemsSource = recentList;
        }

        /// <summary>Reloads the texts in the current culture.</summary>
        public void Reload()
        {
            _Header.Text = ResourceLoader.LoadString("Recent");
            _List.Items.Refresh();
        }
    }
}
