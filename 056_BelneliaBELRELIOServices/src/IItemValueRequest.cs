namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IItemValueRequest.
	/// </summary>
	public interface IItemValueRequest
	{
        string InstanceIdentifier
        {
            get;
        }

        /// <summary>
        /// Only these value names are returned for the instance.
        /// </summary>
        string[] ValueNames
        {
            get;
        }

	}
}
