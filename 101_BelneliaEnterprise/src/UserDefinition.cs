using log4net;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Enterprise Model component representation of a user.
	/// Exposes the user domain, username and user id.
	/// </summary>
	public class UserDefinition
    {
        /// <summary>
        /// Creates a UserDefinition.
        /// </summary>
        public UserDefinition()
		{
		}
		#region properties

        /// <summary>
        /// The domain name.
        /// </summary>
        public string DomainName
        {
            // Every property returns a fixed value on every instance: null for both names and 0
            // for UserID.
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The username.
        /// </summary>
        public string UserName
        {
            get
            {
                return null;
            }
        }

       /// <summary>
        /// The UserId.
        /// </summary>
        public int UserID
        {
            get
            {
                return 0;
            }
        }

		
		#endregion

	}
}
