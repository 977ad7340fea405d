using System;
using System.Collections.Generic;

namespace BelneLia.AVCA.Infrastructure
{
    /// <summary>
    /// Argument class for the AcceptChange event argument.
    /// </summary>
    public class AcceptedChangedEventArgs : EventArgs
    {
        #region Properties
        /// <summary>
        /// Gets or sets the Differnece locator array.
        /// </summary>
        public DifferenceLocator[] AcceptedChangedArray { get; set; }

        /// <summary>
        /// Gets or sets list of updaters
        /// </summary>
        public List<DifferenceLocator> Updaters { get; set; }
        #endregion
    }
}
