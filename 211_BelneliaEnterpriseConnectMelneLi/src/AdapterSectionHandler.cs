/*
 * Turns a configuration section into an ArrayList of its child element nodes, the shape
 * AdapterMgr.Initialize casts its AdapterServices section to before reading each node's
 * attributes.
 */
using System;
using System.Configuration;
using System.Xml;
using System.Collections;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	public class AdapterSectionHandler : IConfigurationSectionHandler
    {
		public AdapterSectionHandler()
		{
		}
		#region IConfigurationSectionHandler Members

		public object Create(object parent, object configContext, XmlNode section)
		{
			
			ArrayList			serviceNames = new ArrayList () ;
			if (section != null)
			{
				foreach (XmlNode serviceName in section.ChildNodes)
				{
					// Only elements are kept, so comments and whitespace between entries never
					// reach the caller's attribute loop.
					if (serviceName.NodeType == XmlNodeType.Element)
					{
						serviceNames.Add(serviceName);
					}
				}
			}
			else
			{
				throw new System.SystemException("Application Configuration File does not contain service configuration information") ;
			}
			return serviceNames ;
		}

		#endregion
	}
}
