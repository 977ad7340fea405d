/*
 * Holds one configuration Tab in a single settable property, with no logic.
 */
using BelneLia.EDR.Components.Configuration;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public class GetCurrentTablParameter
    {
        #region Public Properties

        public Tab Tab { get; set; }

        #endregion // Public Properties
    }
}
