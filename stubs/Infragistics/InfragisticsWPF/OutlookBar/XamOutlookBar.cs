// Stand-in for Infragistics.Windows.OutlookBar: XamOutlookBar with its groups and group selection events.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Windows.OutlookBar.Events;

namespace Infragistics.Windows.OutlookBar
{
    public class OutlookBarGroup : HeaderedContentControl
    {
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(OutlookBarGroup), new FrameworkPropertyMetadata(false));
        public static readonly DependencyProperty SmallImageProperty = DependencyProperty.Register("SmallImage", typeof(ImageSource), typeof(OutlookBarGroup));
        public static readonly DependencyProperty LargeImageProperty = DependencyProperty.Register("LargeImage", typeof(ImageSource), typeof(OutlookBarGroup));

        public bool IsSelected { get { return (bool)GetValue(IsSelectedProperty); } set { SetValue(IsSelectedProperty, value); } }
    }

    /// <summary>The header above the selected group's content.</summary>
    public class SelectedGroupHeader : ContentControl
    {
    }

    public class XamOutlookBar : Control
    {
        public static readonly ResourceKey NavigationPaneToggleButtonStyleKey = new ComponentResourceKey(typeof(XamOutlookBar), "NavigationPaneToggleButtonStyleKey");
        public static readonly DependencyProperty SelectedGroupProperty = DependencyProperty.Register("SelectedGroup", typeof(OutlookBarGroup), typeof(XamOutlookBar));
        public static readonly RoutedEvent SelectedGroupChangedEvent = EventManager.RegisterRoutedEvent("SelectedGroupChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(XamOutlookBar));

        public ObservableCollection<OutlookBarGroup> Groups { get; } = new ObservableCollection<OutlookBarGroup>();

        public OutlookBarGroup SelectedGroup
        {
            get { return (OutlookBarGroup)GetValue(SelectedGroupProperty); }
            set { Select(value); }
        }

        public event EventHandler<SelectedGroupChangingEventArgs> SelectedGroupChanging;

        public event RoutedEventHandler SelectedGroupChanged
        {
            add { AddHandler(SelectedGroupChangedEvent, value); }
            remove { RemoveHandler(SelectedGroupChangedEvent, value); }
        }

        /// <summary>Selects the group unless a SelectedGroupChanging handler cancels.</summary>
        private void Select(OutlookBarGroup group)
        {
            OutlookBarGroup current = SelectedGroup;
            if (current == group)
                return;
            SelectedGroupChangingEventArgs changing = new SelectedGroupChangingEventArgs(current, group);
            SelectedGroupChanging?.Invoke(this, changing);
            if (changing.Cancel)
                return;
            if (current != null)
                current.IsSelected = false;
            if (group != null)
                group.IsSelected = true;
            SetValue(SelectedGroupProperty, group);
            RaiseEvent(new RoutedEventArgs(SelectedGroupChangedEvent, this));
        }
    }
}

namespace Infragistics.Windows.OutlookBar.Events
{
    public class SelectedGroupChangingEventArgs : EventArgs
    {
        public SelectedGroupChangingEventArgs(OutlookBarGroup currentSelectedOutlookBarGroup, OutlookBarGroup newSelectedOutlookBarGroup)
        {
            CurrentSelectedOutlookBarGroup = currentSelectedOutlookBarGroup;
            NewSelectedOutlookBarGroup = newSelectedOutlookBarGroup;
        }

        public OutlookBarGroup CurrentSelectedOutlookBarGroup { get; private set; }

        public OutlookBarGroup NewSelectedOutlookBarGroup { get; private set; }

        public bool Cancel { get; set; }
    }
}
