using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IStatusIndicator.
	/// </summary>
	public interface IStatusIndicator
	{
        string Name
        {
            get;
        }

        string Description
        {
            get;
	    }

	    string ImageName
	    {
            get;
	    }

	    IUriValue DetailsUri
	    {
            get;
	    }

	    /// <summary>
	    /// Raw value behind the indicator, before it is turned into a name and image.
	    /// </summary>
	    object RawValue
	    {
            get;
	    }

	    // DataIdentifier that was read to produce the StatusIndicator.
	    string Identifier
	    {
            get;
	    }

	    /// <summary>
	    /// Problems met while reading the identifier are listed here.
	    /// </summary>
	    string[] ErrorLog
	    {
            get;
        }

	    Belnelia.BELRELIO.Class.IStatusIndicatorValue StatusIndicator
	    {
            get;
	    }
	}
}
