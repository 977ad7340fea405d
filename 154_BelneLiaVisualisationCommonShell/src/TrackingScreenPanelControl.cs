using System.Windows;
using System.Windows.Data;
using Microsoft.Practices.Unity;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// Subclasses ScreenSubject to also hold the header and panel
    /// identifier, so that the panel can have its content refreshed
    /// when selections in the active screen change.
    /// </summary>
    public class TrackingScreenPanelSubject : ScreenSubject
    {
        /// <summary>
        /// Gets or sets the header.
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        /// Gets or sets the id of the panel.
        /// </summary>
        public string PanelId { get; set; }
    }

    /// <summary>
    /// Implements a ScreenPanel that can provide different panel content
    /// depending on the panel content id and the currently active screen.
    /// </summary>
    public class TrackingScreenPanelControl : ScreenPanelControl
    {
        /// <summary>
        /// Sets up the screen according to the subject and state, and may be used
        /// to associate this instance with the UnityContainer.
        /// </summary>
        /// <param name="container">The Unity container used to resolve shell-wide service implementations.</param>
        /// <param name="screenSubject">The subject of the screen.</param>
        /// <param name="screenState">The screen's state in the workspace.</param>
        public override void InitializeScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            // The base runs first so UnityContainer, ScreenSubject and Zoom are set before the
            // binding and panel id are applied.
            base.InitializeScreen(container, screenSubject, screenState);

            // With no container there is no binding, so ActiveDocumentScreen stays null unless it
            // is set directly.
            var mainWindow = container != null ? container.Resolve<IShellMainWindow>() : null;
            if (mainWindow != null)
            {
                // A OneWay binding means every change of the main window's ActiveDocumentScreen
                // flows here and triggers RefreshPanelContent. Calling InitializeScreen again
                // replaces this binding.
                SetBinding(ActiveDocumentScreenProperty, new Binding
                {
                    Source = mainWindow,
                    Path = new PropertyPath("ActiveDocumentScreen"),
                    Mode = BindingMode.OneWay
                });
            }

            // Update our subject information
            var subject = screenSubject as TrackingScreenPanelSubject;
            // If the subject is not a TrackingScreenPanelSubject, PanelContentId stays empty and
            // RefreshPanelContent never changes Content.
            if (subject != null)
            {
                Header = subject.Header;
                // This is set after the binding. An early refresh from the binding returns because
                // the id is still empty, and this assignment then refreshes with both values
                // present.
                PanelContentId = subject.PanelId;
            }
        }

        #region ActiveDocumentScreen property

        /// <summary>
        /// Activedocument screen dependency property.
        /// </summary>
        public static readonly DependencyProperty ActiveDocumentScreenProperty
            = DependencyProperty.Register(
                "ActiveDocumentScreen", typeof(ScreenContentControl), typeof(TrackingScreenPanelControl),
                new PropertyMetadata(OnActiveDocumentScreenPropertyChanged));

        /// <summary>
        /// Gets or sets the ActiveDocumentScreen property.
        /// </summary>
        /// <value>
        /// The active document screen.
        /// </value>
        public ScreenContentControl ActiveDocumentScreen
        {
            get { return GetValue(ActiveDocumentScreenProperty) as ScreenContentControl; }
            set { SetValue(ActiveDocumentScreenProperty, value); }
        }

        /// <summary>
        /// Handles the ActiveDocumentScreenProperty changed event for instances of the
        /// TrackingScreenPanelControl class.
        /// </summary>
        /// <param name="d">The sender.</param>
        /// <param name="args">The event arguments.</param>
        private static void OnActiveDocumentScreenPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            var instance = d as TrackingScreenPanelControl;
            if (instance != null)
                instance.OnActiveDocumentScreenChanged(args.OldValue as ScreenContentControl, args.NewValue as ScreenContentControl);
        }

        /// <summary>
        /// Raised when the ActiveDocumentScreen property has changed.
        /// </summary>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected virtual void OnActiveDocumentScreenChanged(ScreenContentControl oldValue, ScreenContentControl newValue)
        {
            RefreshPanelContent();
        }

        #endregion ActiveDocumentScreen dependency property


        #region PanelContentId property

        /// <summary>
        /// Panel content identifier dependency property.
        /// </summary>
        public static readonly DependencyProperty PanelContentIdProperty
            = DependencyProperty.Register(
                "PanelContentId", typeof(string), typeof(TrackingScreenPanelControl),
                new PropertyMetadata(OnPanelContentIdPropertyChanged));

        /// <summary>
        /// Gets or sets the PanelContentId property.
        /// </summary>
        /// <value>
        /// The panel content identifier.
        /// </value>
        public string PanelContentId
        {
            get { return GetValue(PanelContentIdProperty) as string; }
            set { SetValue(PanelContentIdProperty, value); }
        }

        /// <summary>
        /// Handles the PanelContentIdProperty changed event for instances of the
        /// TrackingScreenPanelControl class.
        /// </summary>
        /// <param name="d">The sender.</param>
        /// <param name="args">The event arguments.</param>
        private static void OnPanelContentIdPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            var instance = d as TrackingScreenPanelControl;
            if (instance != null)
                instance.OnPanelContentIdChanged(args.OldValue as string, args.NewValue as string);
        }

        /// <summary>
        /// Raised when the PanelContentId property has changed.
        /// </summary>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected virtual void OnPanelContentIdChanged(string oldValue, string newValue)
        {
            RefreshPanelContent();
        }

        #endregion PanelContentId dependency property


        /// <summary>
        /// Updates the panel content by asking the current ActiveDocumentScreen to
        /// derive the appropriate content.
        /// </summary>
        protected virtual void RefreshPanelContent()
        {
            // After close, later active-screen changes must not put content back, because OnClosed
            // clears it.
            if (IsClosed)
                return;

            string panelContentId = PanelContentId;
            // Without an id the current Content is left untouched, not cleared.
            if (string.IsNullOrEmpty(panelContentId))
                return;

            ScreenContentControl activeDocumentScreen = ActiveDocumentScreen;
            // When no document screen is active, the content becomes null.
            FrameworkElement panelContent = activeDocumentScreen != null
                ? activeDocumentScreen.GetPanelContent(panelContentId) : null;

            // Content is assigned only when the active screen returns a different instance.
            if (!ReferenceEquals(panelContent, Content))
                Content = panelContent;
        }

        /// <summary>
        /// Raised after this screen is closed in the workspace.
        /// </summary>
        protected override void OnClosed(System.EventArgs args)
        {
            // The base sets IsClosed first, so any refresh triggered after this point returns
            // early.
            base.OnClosed(args);
            // Clearing Content detaches the element supplied by the document screen from this
            // panel.
            Content = null;
        }
    }
}
