/*
 * Settable name, description, argument details and XML-return flag for one plugin method, the same
 * fields that WsPluginMethodAttribute carries.
 */
using System;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IWsPluginMethodInfo.
	/// </summary>
	public interface IWsPluginMethodInfo
	{
        String Name
        {
            set;
            get;
        }
        String Description
        {
            set;
            get;
        }
        String ArgumentDetails
        {
            set;
            get;
        }
        bool IsReturnTypeXml
        {
            set;
            get;
        }
	}
}
