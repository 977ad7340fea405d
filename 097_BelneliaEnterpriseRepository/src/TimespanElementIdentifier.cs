/*
 * Holds a begin and end time fixed at construction and exposes them only through explicit
 * ITimespanElementIdentifier properties, so callers need the interface type to read them.
 */
using System;

namespace Belnelia.Enterprise.Repository
{
    public class TimespanElementIdentifier : ITimespanElementIdentifier
    {
        System.DateTime timeBegin;
        System.DateTime timeEnd;
           

        /// <summary>
        /// Both times are stored as given, with no check on their order.
        /// </summary>
        public TimespanElementIdentifier(System.DateTime timeBegin, System.DateTime timeEnd)
        {
            this.timeBegin = timeBegin;
            this.timeEnd = timeEnd;
        }

        System.DateTime ITimespanElementIdentifier.TimeBegin 
        {
            get
            {
                return this.timeBegin;
            }
        }

        System.DateTime ITimespanElementIdentifier.TimeEnd 
        {
            get 
            {
                return this.timeEnd;
            }
        }
    }
}
