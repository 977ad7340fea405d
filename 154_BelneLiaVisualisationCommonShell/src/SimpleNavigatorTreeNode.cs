/*
 * Implements a navigator tree node that opens a screen when it is selected and can tell whether it
 * matches an open screen. Selecting the node updates the owning SimpleTreeNavigatorViewModel. If
 * no matching document is active, it also queues a show through the dispatcher, and that queued
 * call publishes a ShowScreenEvent built from the node's factory key and subject. The
 * _showScreenPending flag is set when a show is queued and cleared after it runs, so repeated
 * selections do not queue duplicates. ExpandToScreen and ApplyViewFilter recurse only through
 * children that are also SimpleNavigatorTreeNode and skip other node types.
 */
namespace BelneLia.Visualisation.CommonShell
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Media;
    using System.Windows.Threading;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Unity;

    public class SimpleNavigatorTreeNode : NavigatorTreeNode, INotifyPropertyChanged
    {
        private ImageSource _image;
        private string _text;
        private string _tooltip;
        private string _key;
        private bool _isSelected;
        private bool _isExpanded;
        /// <summary>
        /// Nodes start enabled and visible, while selected and expanded start false.
        /// </summary>
        private bool _isEnabled = true;
        private bool _isVisible = true;
        private NavigatorTreeNodeCollection _children;
        /// <summary>
        /// True from the moment DispatcherShowScreen queues a show until ExecuteShowScreen
        /// finishes.
        /// </summary>
        private bool _showScreenPending;

        public SimpleNavigatorTreeNode()
        {
        }

        /// <summary>
        /// Both properties are set by Unity property injection; when they are null, the main window
        /// lookup falls back and show requests are not published.
        /// </summary>
        [Dependency]
        public IUnityContainer UnityContainer { get; set; }

        [Dependency]
        public IEventAggregator EventAggregator { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public ImageSource Image
        {
            get { return _image; }
            set 
            {
                // Compares references rather than image content, so assigning an equal but
                // distinct image object still raises both notifications.
                if (!ReferenceEquals(_image,value))
                {
                    _image = value;
                    OnPropertyChanged("Image");
                    OnPropertyChanged("ImageReadOnly");
                }
            }
        }

        public string Text
        {
            get { return _text; }
            set
            {
                if (_text != value)
                {
                    _text = value;
                    OnPropertyChanged("Text");
                    OnPropertyChanged("TextReadOnly");

                    // With no key, KeyReadOnly falls back to the text, so a text change also
                    // changes the key; for example, Key null and Text "Pumps" give KeyReadOnly
                    // "Pumps".
                    if (string.IsNullOrEmpty(Key))
                    {
                        OnPropertyChanged("KeyReadOnly");
                    }
                }
            }
        }

        public string Tooltip
        {
            get { return _tooltip; }
            set 
            {
                if (_tooltip != value)
                {
                    _tooltip = value;
                    OnPropertyChanged("Tooltip");
                    OnPropertyChanged("TooltipReadOnly");
                }
            }
        }

        public string ScreenFactoryKey { get; set; }

        public ScreenSubject ScreenSubject { get; set; }

        public string Key
        {
            get { return _key; }
            set 
            {
                if (value != _key)
                {
                    _key = value;
                    OnPropertyChanged("Key");
                    OnPropertyChanged("KeyReadOnly");
                }
            }
        }

        public override ImageSource ImageReadOnly
        {
            get { return Image; }
        }

        public override string TextReadOnly
        {
            get { return Text; }
        }

        public override string TooltipReadOnly
        {
            get { return Tooltip; }
        }

        /// <summary>
        /// Falls back to the text when the key is null or empty, so every node that has text also
        /// has a usable key.
        /// </summary>
        public override string KeyReadOnly
        {
            get
            {
                if (string.IsNullOrEmpty(Key))
                {
                    return TextReadOnly;
                }

                return Key;
            }
        }

        public override bool IsSelected
        {
            get 
            { 
                return _isSelected;
            }
            set 
            { 
                if (_isSelected != value)
                {
                    _isSelected = value;
                    OnIsSelectedChanged();
                }
            }
        }

        /// <summary>
        /// The view model learns of the change before any screen is shown, and only selection, not
        /// deselection, triggers RefreshScreen.
        /// </summary>
        protected virtual void OnIsSelectedChanged()
        {
            OnPropertyChanged("IsSelected");

            UpdateViewModelSelectedTreeNode();

            if (IsSelected)
            {
                RefreshScreen();
            }
        }

        /// <summary>
        /// Used when selection is driven by a screen that is already open: it updates bindings and
        /// the view model but skips RefreshScreen, so no new show is queued.
        /// </summary>
        public override void SetSelectedWithoutSideEffects(bool value)
        {
            if (_isSelected != value)
            {
                _isSelected = value;
                OnPropertyChanged("IsSelected");

                UpdateViewModelSelectedTreeNode();
            }
        }

        /// <summary>
        /// Stops early when a show is already queued, when the node has no factory key, or when no
        /// main window can be found.
        /// </summary>
        public override void RefreshScreen()
        {
            if (_showScreenPending)
            {
                return;
            }

            if (!HasScreenToShow())
            {
                return;
            }

            var mainWindow = MainWindow;
            if (mainWindow == null)
            {
                return;
            }

            var activeScreen = mainWindow.ActiveDocumentScreen;
            // Shows a screen only if the active document does not already satisfy this node's key
            // and subject, so reselecting a node whose screen is in front does nothing.
            if (activeScreen == null || !activeScreen.SatisfiesScreenRequirements(ScreenFactoryKey, ScreenSubject))
            {
                DispatcherShowScreen();
            }
        }

        private void UpdateViewModelSelectedTreeNode()
        {
            var viewModel = RootOwner as SimpleTreeNavigatorViewModel;
            if (viewModel != null)
            {
                if (IsSelected)
                {
                    viewModel.SetSelectedTreeNode(this);
                }
                else
                {
                    // Clears the view model's selection only while it still points at this node,
                    // so deselecting an old node after a new one was selected keeps the new
                    // selection.
                    if (ReferenceEquals(viewModel.SelectedTreeNode, this))
                    {
                        viewModel.SetSelectedTreeNode(null);
                    }
                }
            }
        }

        public override bool HasScreenToShow()
        {
            return !string.IsNullOrEmpty(ScreenFactoryKey);
        }

        public override bool CanShowScreenInNewTab()
        {
            return true;
        }

        public override bool CanShowScreenInNewWindow()
        {
            return true;
        }

        /// <summary>
        /// Repeats the key and pending checks because this public method can be called directly,
        /// without going through RefreshScreen.
        /// </summary>
        public void DispatcherShowScreen()
        {
            if (!HasScreenToShow())
            {
                return;
            }

            if (_showScreenPending)
            {
                return;
            }

            _showScreenPending = true;

            // CurrentDispatcher is the calling thread's dispatcher, and BeginInvoke queues the
            // show to run later rather than inside the current selection change.
            var dispatcher = Dispatcher.CurrentDispatcher;
            dispatcher.BeginInvoke((Action<object>)((obj) =>
                                                        {
                                                            ExecuteShowScreen(null);
                                                        }), this);
            
        }

        /// <summary>
        /// Sealed so that subclasses change behaviour through InternalExecuteShowScreen while the
        /// pending flag is still reset, even when that method throws.
        /// </summary>
        public sealed override void ExecuteShowScreen(ShowScreenOptions options)
        {
            // The pending flag is reset once the screen has been shown so that
            // the command is not executed multiple times.

            try
            {
                InternalExecuteShowScreen(options);
            }
            finally
            {
                _showScreenPending = false;
            }

        }

        /// <summary>
        /// Builds the event args from the node's key and subject, then lets the options override
        /// location, tab, window and pane choices before publishing.
        /// </summary>
        protected virtual void InternalExecuteShowScreen(ShowScreenOptions options)
        {
            // Without an injected aggregator, nothing is published and the request is dropped
            // silently.
            if (EventAggregator == null)
            {
                return;
            }

            // Note: EventAggregator should be an instance of RoutingEventAggregator.
            // In this way, we can know the config container of the calling screen.

            var eventArgs = new ShowScreenEventArgs
                                {
                                    ScreenFactoryKey = ScreenFactoryKey,
                                    ScreenSubject = ScreenSubject
                                };
            eventArgs.ApplyShowScreenOptions(options);

            EventAggregator.GetEvent<ShowScreenEvent>().Publish(eventArgs);
        }

        /// <summary>
        /// Resolution order: the injected container first, then the routing aggregator's container,
        /// which replaces the first result when present, then the application's main window if the
        /// result is still null.
        /// </summary>
        private IShellMainWindow MainWindow
        {
            get
            {
                IShellMainWindow mainWindow = null;
                if (UnityContainer != null)
                {
                    mainWindow = UnityContainer.Resolve<IShellMainWindow>();
                }

                var routingEventAggregator = EventAggregator as RoutingEventAggregator;
                if (routingEventAggregator != null
                    && routingEventAggregator.Container != null)
                {
                    mainWindow = routingEventAggregator.Container.Resolve<IShellMainWindow>();
                }

                if (mainWindow == null)
                {
                    // Application.Current.MainWindow is used only when it implements
                    // IShellMainWindow; otherwise the result stays null and RefreshScreen returns
                    // without showing.
                    mainWindow = Application.Current.MainWindow as IShellMainWindow;
                }

                return mainWindow;
            }
        }

        public override bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            // Unlike the other flags, this setter notifies on every assignment, even when the
            // value does not change.
            set
            {
                _isExpanded = value;
                OnIsExpandedChanged();
            }
        }

        protected virtual void OnIsExpandedChanged()
        {
            OnPropertyChanged("IsExpanded");
        }

        public override bool IsEnabled
        {
            get
            {
                return _isEnabled;
            }
            set
            {
                if (_isEnabled != value)
                {
                    _isEnabled = value;
                    OnIsEnabledChanged();
                }
            }
        }

        protected virtual void OnIsEnabledChanged()
        {
            OnPropertyChanged("IsEnabled");
        }

        public override bool IsVisible
        {
            get
            {
                return _isVisible;
            }
            set
            {
                if (_isVisible != value)
                {
                    _isVisible = value;
                    OnIsVisibleChanged();
                }
            }
        }

        protected virtual void OnIsVisibleChanged()
        {
            OnPropertyChanged("IsVisible");
        }


        /// <summary>
        /// The collection is created on first access, with this node passed to its constructor.
        /// </summary>
        public override NavigatorTreeNodeCollection Children
        {
            get
            {
                if (_children == null)
                {
                    _children = new NavigatorTreeNodeCollection(this);
                }

                return _children;
            }
        }

        /// <summary>
        /// Evaluate whether a given screen should be matched to this tree node.
        /// </summary>
        /// <param name="screen"></param>
        /// <returns></returns>
        public virtual bool IsMatchToScreenConfiguration(ScreenContentControl screen)
        {
            if (screen == null)
            {
                return false;
            }

            // string.Equals treats two nulls as equal, so a node with no factory key can match a
            // screen that also has none.
            if (!string.Equals(screen.ScreenFactoryKey, ScreenFactoryKey))
            {
                return false;
            }

            // Check for referencial equality. This will optimize a HMI navigator that commonly involves multiple 
            // trend windows with the same configuration.
            if (ReferenceEquals(ScreenSubject, screen.ScreenSubject))
            {
                return true;
            }

            // A node with a null subject matches only a screen whose subject is also null, and the
            // reference check above has already handled that case.
            if (ScreenSubject == null)
            {
                return false;
            }

            return ScreenSubject.SatisfiesScreenRequirements(screen.ScreenSubject);

        }

        /// <summary>
        /// Searches depth-first, selects the first matching node and expands every ancestor on the
        /// way back up, returning whether a match was found.
        /// </summary>
        public virtual bool ExpandToScreen(ScreenContentControl screen)
        {
            if (screen == null)
            {
                return false;
            }

            if (IsMatchToScreenConfiguration(screen))
            {
                // This selection must not show a screen, because the screen being synchronised is
                // already open.
                SetSelectedWithoutSideEffects(true);
                return true;
            }

            foreach (var node in Children)
            {
                var simpleNode = node as SimpleNavigatorTreeNode;
                if (simpleNode == null)
                {
                    continue;
                }

                if (simpleNode.ExpandToScreen(screen))
                {
                    IsExpanded = true;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Apply the given filter to the children.
        /// </summary>
        /// <param name="newFilter"></param>
        public virtual void ApplyViewFilter(string newFilter)
        {
            foreach (var node in Children)
            {
                var simpleNode = node as SimpleNavigatorTreeNode;
                if (simpleNode == null)
                {
                    continue;
                }

                simpleNode.ApplyViewFilter(newFilter);   
            }
        }
    }
}
