using BelneLia.CydaRa.CxsViewModel.ViewData; 

namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Defines a view model property that can be used to reflect the line format for a model
    /// </summary>
    public class CxvLineFormatProperty : CxvStatePropertyBase
    {
        /// <summary>
        /// The data path where the line format is coming from
        /// </summary>
        public string DataPath { get; set; }

        /// <summary>
        /// The default line width
        /// </summary>
        public double? DefaultLineWeight { get; set; }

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
            // The tracker is passed on so the line-format data can register the paths it reads.
            return new CxvLineFormatData(dataContainer, this, dependencies);
        }
    }
}
