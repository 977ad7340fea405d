/*
 * Enumerates three named sizes: Small, Medium and Large.
 */
namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess
{
    public enum PingMessageSize
    { 
        Small, 

        Medium, 

        Large
    }
}
