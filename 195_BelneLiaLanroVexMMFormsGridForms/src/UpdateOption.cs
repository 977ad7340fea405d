using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.GridForms
{
    /// <summary>
    /// Lists the options supported by the
    /// <see cref="IGridViewModel.RefreshGridData"/> method.
    /// </summary>
    public enum UpdateOption
    {
        /// <summary>
        /// No option: Just signals for notifications.
        /// </summary>
        None = 0,

        /// <summary>
        /// Same as <see cref="None"/> but it clears the internal cache.
        /// </summary>
        ClearCache = 1,

        /// <summary>
        /// Same as <see cref="ClearCache"/> plus it resets all the
        /// row point references of the grid, so the existing, row by row
        /// point references will be lost.
        /// </summary>
        ResetPointsAndClearCache = 2,


    }
}
