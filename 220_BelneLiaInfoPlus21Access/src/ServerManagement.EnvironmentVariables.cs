using BelneLia.InfoPlus21.Access.Contracts;
using System;
using System.ServiceModel;

namespace BelneLia.InfoPlus21.Access
{
    public partial class ServerManagement
    {
        /// <summary>
        /// Reads an environment variable of the InfoPlus.21 server.
        /// </summary>
        public virtual string GetIP21EnvironmentVariable(string variableName)
        {
            try
            {
                string value;
                if (!IP21Database.Environment.TryGetValue(variableName, out value))
                {
                    throw new ArgumentException(string.Format("Environment variable {0} is not set", variableName));
                }
                return value;
            }
            catch (Exception ex)
            {
                throw new FaultException<ServiceException>(new ServiceException(ex), ex.Message);
            }
        }
    }
}
