namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IDynamicValueWriteError.
	/// </summary>
	public interface IDynamicValueWriteError
	{
        /// <summary>
        /// reference to the DynamicValueWrite that resulted in the error
        /// </summary>
        IDynamicValueWrite DynamicValueWrite
        {
            // Points back to the write request that failed, so a caller can match each error to
            // its input.
            get;
        }

        /// <summary>
        /// description of the error that occurred during the write. The cause might be 
        ///  invalid data, or a write failure in the underlying DCS/SCADA
        /// </summary>
        string ErrorText
        {
            get;
        }

	}
}
