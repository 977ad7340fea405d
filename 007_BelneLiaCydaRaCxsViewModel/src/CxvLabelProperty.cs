using BelneLia.CydaRa.CxsViewModel.ViewData; 

namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Defines a view model property that displays a label
    /// </summary>
    public class CxvLabelProperty : CxvStatePropertyBase
    {
        /// <summary>
        /// Gets the ViewModel representation of this control
        /// </summary>
        /// <remarks>
        /// This is an internal method of the eXpress View framework. All implementations
        /// must call the corresponding dataContainer.GetCxvProperty method to invoke this 
        /// method. Inheriting classes should override this method and return the appropriate
        /// ViewData implementation in order to expand their custom implementation.
        /// </remarks>
        /// <param name="dataContainer">The CXV and other surrounding context for this view. This
        /// structure provides access to CXS data values and parameters as well as registration for
        /// the control to monitor tree changes to the underlying CXS</param>
        /// <param name="dependencies">Dependencies to track changes to the view as a result of 
        /// calling this method.</param>
        protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
        {
            // Each call builds a new data object bound to this container and this definition.
            return new CxvLabelPropertyData(dataContainer, this);
        }
    }
}
