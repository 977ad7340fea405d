using System;
using System.Xml.Serialization;

namespace BelneLia.CydaRa
{
    /// <summary>
    /// Availability details for a specific action method.
    /// </summary>
    [Serializable()]
    public class CxsActionStatusDetails
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="status"></param>
        /// <param name="details"></param>
        public CxsActionStatusDetails(CxsActionStatus status, String details)
        {
            // Both values are taken as given; Details may be null.
            Status = status;
            Details = details;
        }

        /// <summary>
        /// Status of the Action method, indicating if the method can be invoke or not
        /// </summary>
        public CxsActionStatus Status { get; set; }

        /// <summary>
        /// Details about why the method is or it is not available
        /// </summary>
        public String Details { get; set; }

        /// <summary>
        /// Indicates is the method is available to be invoked
        /// </summary>
        public Boolean CanInvoke
        {
            get
            {
                // Any status other than CannotInvoke, including values added later, counts as
                // invocable.
                return (Status != CxsActionStatus.CannotInvoke);
            }
        }
    }
}
