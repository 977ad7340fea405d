namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IDynamicValueWriteStatus.
	/// </summary>
	public interface IDynamicValueWriteStatus
	{
        /// <summary>
        /// True if some of the DynamicValueWrites were completed successfully
        /// False if none of the DynamicValueWrites were completed successfully
        /// </summary>
        bool SomeValuesWritten
        {
            // False means no write succeeded at all; true does not mean every write succeeded, so
            // check the errors too.
            get;
        }

        /// <summary>
        /// gives good usable feedback on any problems encountered with the requests
        ///  generally, it will alert the client to examine the DynamicValueWriteErrors
        /// </summary>
        string RequestStatus
        {
            // Summary text for the request as a whole; details of each failure are in
            // DynamicValueWriteErrors.
            get;
        }
        /// <summary>
        /// describes the problems related to the proper processing of the DynamicValueWrites.
        ///  A null value indicates that there were no problems.
        /// </summary>
        IDynamicValueWriteError[] DynamicValueWriteErrors
        {
            // Null, not an empty array, means no problems, so test for null before reading the
            // length.
            get;
        }
	}
}
