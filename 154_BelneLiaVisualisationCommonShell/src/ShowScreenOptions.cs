using System.Windows;
namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// Every option is nullable or a reference, so null always means not specified. The doc
    /// comments below give the fallback for each unspecified option.
    /// </summary>
    public class ShowScreenOptions
    {
        /// <summary>
        /// Gets or sets if the specified screen should be displayed in a new <see cref="ScreenTabbedPane"/> or not
        /// </summary>
        /// <value>
        /// if <c>true</c> this screen will be displayed in a new <see cref="ScreenTabbedPane"/>;<see cref="NavigatorView"/> will be ignored.
        /// If this property value is <c>null</c>, <see cref="ScreenSubject.CreateNewTab"/> will be used instead
        /// </value>
        public bool? CreateNewTab { get; set; }
        /// <summary>
        /// Gets or sets if the specified screen should be displayed in a new <see cref="ScreenTabbedPane"/> into a new <see cref="ScreenFloatingPaneWindow"/> or not
        /// </summary>
        /// <value>
        ///  <c>true</c> this screen will be displayed in a new <see cref="ScreenTabbedPane"/> into a new <see cref="ScreenFloatingPaneWindow"/>;<see cref="NavigatorView"/> will be ignored.
        /// If this property value is <c>null</c>, <see cref="ScreenSubject.CreateNewWindow"/> will be used instead
        /// </value>
        public bool? CreateNewWindow { get; set; }
        /// <summary>
        /// Gets or sets the behavior, If a screen is already displayed somewhere, when requesting to show this screen 
        /// </summary>
        /// <value>
        /// This specified what is desired in case of finding an already opened screen instance when <see cref="ScreenTabbedPane.ShowScreen"/> is invoked.
        /// if this property value is null, <see cref="ShowScreenReuseOptions.AnywhereInCurrentWorkspace"/> will be used
        /// </value>
        /// <remarks>
        /// Case <see cref="CreateNewTab"/> is <c>true</c> and case <see cref="ReuseExisting"/> is in use, 
        /// the "search" is done in every <see cref="ScreenTabbedPane"/> from upper-left-most to right-most, then going down.
        /// </remarks>
        public ShowScreenReuseOptions? ReuseExisting { get; set; }
        /// <summary>
        /// Gets or sets the desired screen location (left, top, right or bottom).
        /// </summary>
        public ScreenLocation? InitialLocation { get; set; }
        /// <summary>
        /// Gets or sets the name of the <see cref="ScreenTabbedPane"/> in which to show this <see cref="ScreenSubject"/>
        /// </summary>
        public string PaneName { get; set; }
        /// <summary>
        /// Gets or sets the desired initial pinned state of the <see cref="ScreenTabbedPane"/> that will be created when <see cref="CreateNewTab"/> is true.
        /// </summary>
        public bool? ShowPinned { get; set; }
        /// <summary>
        /// Gets or sets the desired initial location for a floating <see cref="ScreenTabbedPane"/> that will be created when <see cref="CreateNewWindow"/> is true
        /// </summary>
        public FloatingPaneLocationBehavior? FloatingPaneLocationBehavior { get; set; }
        /// <summary>
        /// Gets or sets the desired initial absolute location for the floating <see cref="ScreenTabbedPane"/> that will be created when <see cref="CreateNewWindow"/> is true
        /// </summary>
        public Point? FloatingPaneInitialLocation { get; set; }
    }
}
