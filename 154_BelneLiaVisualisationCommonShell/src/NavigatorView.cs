using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// Base class for navigation specific in views. Provided extra properties for navigation view, list box item template.
    /// </summary>
    /// <remarks>
    /// This is a base UI control that is a container for customized navigation UI.
    /// </remarks>
    public abstract class NavigatorView : Control
    {
        /// <summary>
        /// Bubbles up the element tree, so ancestors can react to minimized item changes without a
        /// reference to this view.
        /// </summary>
        public static readonly RoutedEvent MinimizedItemsChangedEvent = EventManager.RegisterRoutedEvent("MinimizedItemsChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(NavigatorView));
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(NavigatorView));
        public static readonly DependencyProperty LargeImageProperty = DependencyProperty.Register("LargeImage", typeof(ImageSource), typeof(NavigatorView));
        public static readonly DependencyProperty SmallImageProperty = DependencyProperty.Register("SmallImage", typeof(ImageSource), typeof(NavigatorView));
        public static readonly DependencyProperty KeyProperty = DependencyProperty.Register("Key", typeof(string), typeof(NavigatorView));
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(NavigatorView), new FrameworkPropertyMetadata(false, OnIsSelectedPropertyChanged));
        /// <summary>
        /// Read-only to callers; only this class can assign the collection.
        /// </summary>
        private static readonly DependencyPropertyKey MinimizedItemsPropertyKey = DependencyProperty.RegisterReadOnly("MinimizedItems", typeof(ObservableCollection<UIElement>), typeof(NavigatorView), new FrameworkPropertyMetadata());
        public static readonly DependencyProperty MinimizedItemsProperty = MinimizedItemsPropertyKey.DependencyProperty;

        public event RoutedEventHandler MinimizedItemsChanged
        {
            add { this.AddHandler(MinimizedItemsChangedEvent, value); }
            remove { this.RemoveHandler(MinimizedItemsChangedEvent, value); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NavigatorView"/> class.
        /// </summary>
        protected NavigatorView()
        {
            // Created per instance rather than as metadata default, since a default collection in
            // metadata would be one object shared by every view.
            this.MinimizedItems = new ObservableCollection<UIElement>();
            // The setter is private and only used here, so the collection is never replaced and
            // this handler stays attached.
            this.MinimizedItems.CollectionChanged += this.MinimizedItems_CollectionChanged;
        }

        private void MinimizedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Raised once for every add, remove, replace, move or reset, with no details of the
            // change.
            this.RaiseEvent(new RoutedEventArgs(MinimizedItemsChangedEvent, this));
        }

        /// <summary>
        /// Header to apply to the tab.
        /// </summary>
        /// <value>The header.</value>
        public object Header
        {
            get { return this.GetValue(HeaderProperty) as object; }
            set { this.SetValue(HeaderProperty, value); }
        }

        /// <summary>
        /// Image used for large tiled views of the screen (large enough to convey some detail, not used for workspace icons - use DocumentMDIManager.WorkspaceSmallImage etc)
        /// </summary>
        /// <value>The general large image.</value>
        public ImageSource LargeImage
        {
            get { return this.GetValue(LargeImageProperty) as ImageSource; }
            set { this.SetValue(LargeImageProperty, value); }
        }

        /// <summary>
        /// Image used to denote the screen in lists without labels
        /// </summary>
        /// <value>The general small image.</value>
        public ImageSource SmallImage
        {
            get { return this.GetValue(SmallImageProperty) as ImageSource; }
            set { this.SetValue(SmallImageProperty, value); }
        }

        /// <summary>
        /// Key used for identifying an instance of this screen for the purpose of multiple instancing through factories
        /// </summary>
        public string Key
        {
            get { return this.GetValue(KeyProperty) as string; }
            set { this.SetValue(KeyProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is selected.
        /// </summary>
        /// <value><c>true</c> if this instance is selected; otherwise, <c>false</c>.</value>
        public bool IsSelected
        {
            get { return (bool)this.GetValue(IsSelectedProperty); }
            set { this.SetValue(IsSelectedProperty, value); }
        }

        private static void OnIsSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            var item = d as NavigatorView;
            if (item != null)
            {
                // Derived views react to selection by overriding OnIsSelectedChanged rather than
                // registering their own callback.
                item.OnIsSelectedChanged((bool)args.OldValue, (bool)args.NewValue);
            }
        }

        protected virtual void OnIsSelectedChanged(bool oldValue, bool newValue)
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ObservableCollection<UIElement> MinimizedItems
        {
            get { return (ObservableCollection<UIElement>)this.GetValue(MinimizedItemsProperty); }
            private set { this.SetValue(MinimizedItemsPropertyKey, value); }
        }

        /// <summary>
        /// Called to instruct the navigation view to navigate to a particular screen category, 
        /// optionally specifying where to create the screen, if it's new.
        /// </summary>
        /// <param name="navigationPath">The screen path to navigate to.</param>
        /// <param name="options">The options to apply when creating a screen.</param>
        public virtual void NavigateTo(string navigationPath, ShowScreenOptions options)
        {
        }

        /// <summary>
        /// Synchronize this navigator with the specified screen by selecting the corresponding node in the tree of navigators tree.
        /// </summary>
        /// <param name="screen">The screen.</param>
        public virtual bool SynchronizeWithScreen(ScreenContentControl screen)
        {
            // False means this view found no node for the screen; derived views return true when
            // they select one.
            return false;
        }

        /// <summary>
        /// Shows the current screen.
        /// The derived class can implement this method as it wishes.
        /// This is most commonly done in the navigator specific views, such as NavigatorTreeView or NavigatorContainerView.
        /// </summary>
        public virtual void ShowCurrentScreen()
        {
        }

        /// <summary>
        /// Attempts to hit-test to the primary element, which may be a node, button or function locator.
        /// It will most likely only be used for testing automation.
        /// Set the primary element if you want to support this (e.g. focusing on the button in the Shell).
        /// </summary>
        public virtual void FocusOnPrimaryElement()
        {
            // Default focuses the view itself; derived views override this to focus a particular
            // node or button.
            this.Focus();
        }
        
        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            return new BelneLia.Visualisation.CommonShell.AutomationPeers.NavigatorViewAutomationPeer(this);
        }

        public ShellWorkspace DefaultWorkspace { get; set; }
    }
}
