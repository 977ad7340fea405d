namespace BelneLia.Engineering.GridControls.Panel
{
    /// <summary>
    /// Provides new grid name when adding/cloning/renaming grid.
    /// </summary>
    public partial interface INameProvider
    {
        /// <summary>
        /// Generate new grid name for adding.
        /// </summary>
        /// <returns>The new grid name. Return null if user cancel.</returns>
        string GenerateNewNameForAdding();

        /// <summary>
        /// Generate new grid name for cloning.
        /// </summary>
        /// <param name="baseName">The grid name used for cloning.</param>
        /// <returns>The new grid name. Return null if user cancel.</returns>
        string GenereteNewNameForCloning(string baseName);

        /// <summary>
        /// Generate new grid name for renaming.
        /// </summary>
        /// <param name="oldName">The grid name to rename.</param>
        /// <returns>The new grid name. Return null if user cancel.</returns>
        string GenerateNewNameForRenaming(string oldName);
    }
}
