using BelneLia.InfoPlus21.Access.Contracts;
using System;
using System.ServiceModel;

namespace BelneLia.InfoPlus21.Access
{
    /// <summary>
    /// This class is here to support the ServerManagement service endpoint.
    /// </summary>
    public partial class ServerManagement : IServerManagementService
    {
        /// <summary>
        /// The only key SetTLSData accepts; a key that parses to any other GUID is rejected.
        /// </summary>
        private static Guid gNTLMKeyGuid = new Guid("3718C518-6958-490f-AEF4-AC59737EFCC2");
        
        /// <summary>
        /// Retrieves the IP21 data folder path
        /// </summary>
        /// <returns>String representing the folder path</returns>
        public virtual string GetIP21Group200FolderPath()
        {
            return GetIP21EnvironmentVariable("SETCIM_GROUP_FOLDER_NAME");
        }

        public virtual int GetMaxHistorySizePerCall()
        {
            // Constant 10000; the method is virtual, so a derived class can return another limit.
            return 10000;
        }

        public ServerManagement()
            : base()
        {
        }

        /// <summary>
        /// This method sets the user info for the IP21 session
        /// </summary>
        /// <param name="key">The key to pass in</param>
        /// <param name="userContext">The NT Credentials in domain\username format</param>
        public virtual void SetTLSData(string key, string userContext)
        {
            try
            {
                // The Guid constructor throws on a null or badly formatted key. The match is by
                // GUID value, so letter case and brace style in the key string do not matter.
                if (new Guid(key).Equals(gNTLMKeyGuid))
                {
                    string[] strArray = userContext.Split(new char[] { '\\' });
                    Session.SetUserInfo(strArray[0], strArray[1]);
                }
                else
                {
                    throw new Exception("Key is not recognized for setting user context");
                }
            }
            catch (Exception ex)
            {
                // Every exception, including parse and index errors, is wrapped so the client
                // receives it as a typed fault with the original message.
                throw new FaultException<ServiceException>(new ServiceException(ex), ex.Message);
            }
        }
    }
}
