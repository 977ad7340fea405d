using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// Represents a layout of one or more screens.
    /// </summary>
    public class ShellWorkspace : INotifyPropertyChanged
    {
        #region Constructor

        public ShellWorkspace()
        {
        }

        /// <summary>
        /// Creates a shell workspace object that is a copy of this object.
        /// </summary>
        /// <returns></returns>
        public ShellWorkspace DeepCopy()
        {
            // The scalar values are copied. ActivationBarState is an object, so the copy refers to
            // the same instance.
            var shellWorkspace = new ShellWorkspace
                {
                    Name = Name,
                    Layout = Layout,
                    NavigationGroupToSelect=NavigationGroupToSelect,
                    IsNavigationPaneMinimized = IsNavigationPaneMinimized,
                    IsRibbonMinimized = IsRibbonMinimized,
                    ActivationBarState = ActivationBarState
                };

            // Only the list is new. Both workspaces hold the same WorkspaceScreenData instances,
            // so a change to an entry shows in both.
            foreach (var screenData in Screens)
                shellWorkspace.Screens.Add(screenData);

            return shellWorkspace;
        }

        #endregion Constructor

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Indicates a property has changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes PropertyChanged event with PropertyChangedEventArgs.
        /// </summary>
        /// <param name="propertyName">Property name that changed.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Name Property

        private string _name;

        /// <summary>
        /// Gets or sets the workspace name.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                // Name is the only property here that raises PropertyChanged; the others change
                // without notifying bindings.
                OnPropertyChanged("Name");
            }
        }

        #endregion Name Property

        #region ActivationBarState Property

        private object _activationBarState;

        /// <summary>
        /// Gets or sets the activation bar state.
        /// </summary>
        public object ActivationBarState
        {
            get { return _activationBarState; }
            set
            {
                // Unlike Name, this setter raises no PropertyChanged.
                _activationBarState = value;
            }
        }

        #endregion ActivationBarState Property

        /// <summary>
        /// Whether the <see cref="ActivationBarState"/> property should be serialized.
        /// </summary>
        /// <returns>`True` if the property should be serialized, `false` otherwise.</returns>
        public bool ShouldSerializeActivationBarState()
        {
            // A null state is left out of serialized output and reloads as null.
            return ActivationBarState != null;
        }

        /// <summary>
        /// Whether the <see cref="Name"/> property should be serialized.
        /// </summary>
        /// <returns>`True` if the property should be serialized, `false` otherwise.</returns>
        public bool ShouldSerializeName()
        {
            // Null and empty names are both omitted, so either one reloads as null.
            return !String.IsNullOrEmpty(Name);
        }

        #region Layout

        /// <summary>
        /// Gets or sets the layout string.
        /// </summary>
        public string Layout { get; set; }

        /// <summary>
        /// Whether the <see cref="Layout"/> property should be serialized.
        /// </summary>
        /// <returns>`True` if the property should be serialized, `false` otherwise.</returns>
        public bool ShouldSerializeLayout()
        {
            return !string.IsNullOrEmpty(Layout);
        }

        #endregion Layout

        #region Screens Property

        /// <summary>
        /// Gets the collection of screen data held by this workspace.
        /// </summary>
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Content)]
        public WorkspaceScreenDataCollection Screens
        {
            // There is no setter. Because the property is marked Content, serializers that honour
            // that attribute fill this existing list instead of assigning a new one.
            get { return _screens; }
        }

        /// <summary>
        /// Created per instance and never reassigned in this class, so Screens is never null.
        /// </summary>
        private WorkspaceScreenDataCollection _screens = new WorkspaceScreenDataCollection();

        #endregion Screens Property

        #region NavigationGroupToSelect Property

        /// <summary>
        /// Gets or sets the key of the navigation group to select initially.
        /// </summary>
        public string NavigationGroupToSelect { get; set; }

        #endregion NavigationGroupToSelect Property

        #region IsNavigationPaneMinimized Property

        /// <summary>
        /// Gets or sets the is navigation pane minimized state.
        /// </summary>
        public bool? IsNavigationPaneMinimized { get; set; }

        #endregion IsNavigationPaneMinimized Property

        #region IsRibbonMinimized Property

        /// <summary>
        /// Gets or sets the minimized state of the Ribbon.
        /// </summary>
        public bool? IsRibbonMinimized { get; set; }

        #endregion IsRibbonMinimized Property

        #region IsDeleted property

        /// <summary>
        /// Gets or sets whether this workspace has been deleted but has not yet been persisted to the backing store.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsDeleted { get; set; }

        #endregion IsDeleted property
    }

    #region ShellWorkspaceCollection class

    /// <summary>
    /// Subclasses ObservableCollection to hold ShellWorkspace objects.
    /// </summary>
    public class ShellWorkspaceCollection :
        ObservableCollection<ShellWorkspace>
    {
    }

    #endregion

    /// <summary>
    /// Subclasses ObservableCollection to hold top-level ShellWorkspaceFolder objects.
    /// </summary>
    public class ShellWorkspaceFolderCollection :
        ObservableCollection<ShellWorkspaceFolder>
    {
    }
}
