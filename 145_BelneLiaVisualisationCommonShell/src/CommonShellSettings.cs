namespace BelneLia.Visualisation.CommonShell
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Encapsulates common state of the shell that will be saved/restored
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Analysis support is not present in the visual studio LLB.")]
    public class CommonShellSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CommonShellSettings"/> class.
        /// </summary>
        public CommonShellSettings()
        {
            // Starts with an empty collection so callers can add without a null check; an empty
            // collection is still left out of serialization.
            this.NavigatorGroupWorkspaces = new ShellWorkspaceCollection();
        }

        /// <summary>
        /// Gets or sets the current workspace information.
        /// </summary>
        /// <value>The workspace.</value>
        public ShellWorkspace CurrentWorkspace { get; set; }

        /// <summary>
        /// Determines whether this instance [can serialize current workspace].
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if this instance [can serialize current workspace]; otherwise, <c>false</c>.
        /// </returns>
        public bool ShouldSerializeCurrentWorkspace()
        {
            // Follows the ShouldSerialize naming pattern, so serializers that honour it leave out
            // a null current workspace.
            return this.CurrentWorkspace != null;
        }

        /// <summary>
        /// Gets or sets the saved workspaces.
        /// </summary>
        /// <value>The saved workspaces.</value>
        public ShellWorkspaceFolder SavedWorkspaces { get; set; }

        /// <summary>
        /// Determines whether this instance [can serialize saved workspaces].
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if this instance [can serialize saved workspaces]; otherwise, <c>false</c>.
        /// </returns>
        public bool ShouldSerializeSavedWorkspaces()
        {
            return this.SavedWorkspaces != null;
        }

        /// <summary>
        /// Gets or sets the navigation group workspaces.
        /// </summary>
        /// <value>The navigation group workspaces.</value>
        public ShellWorkspaceCollection NavigatorGroupWorkspaces { get; set; }

        /// <summary>
        /// Determines whether this instance [can serialize navigation group workspaces].
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if this instance [can serialize navigation group workspaces]; otherwise, <c>false</c>.
        /// </returns>
        public bool ShouldSerializeNavigatorGroupWorkspaces()
        {
            // Both null and empty collections are left out, so a restore that finds no value keeps
            // the empty collection the constructor made.
            return this.NavigatorGroupWorkspaces != null && this.NavigatorGroupWorkspaces.Count > 0;
        }
    }
}
