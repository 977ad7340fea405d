using System;
using System.Collections.Generic;
using System.Xml;
using Microsoft.Win32;

namespace Belnelia.EnterpriseConnect.MelneLio.PIMS.CommonComponents
{
	/// <summary>
	/// Settings of the PIMS adapter, read from its configuration file (AtPIMSAdapterConfig.xml):
	/// every element that holds only text is a setting, named after the element.
	/// </summary>
	public class AtConfigurator
	{
		private static readonly Dictionary<string, string> m_settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public static void Initialize(string ConfigFile)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(ConfigFile);
			lock (m_settings)
			{
				m_settings.Clear();
				foreach (XmlElement element in doc.GetElementsByTagName("*"))
				{
					if (element.HasChildNodes && !(element.FirstChild is XmlElement) && element.ChildNodes.Count == 1)
					{
						m_settings[element.Name] = element.InnerText.Trim();
					}
				}
			}
		}

		/// <summary>
		/// The value of the named setting; a setting the file does not hold is an error.
		/// </summary>
		public static object GetConfiguration(string Key)
		{
			lock (m_settings)
			{
				string value;
				if (!m_settings.TryGetValue(Key, out value))
				{
					throw new AtPeException("ATPIMSADP_ERR2", "1", "ALARM", "AtConfigurator", "AtConfigurator", "GetConfiguration", "Configuration key \"" + Key + "\" not found", DateTime.Now);
				}
				return value;
			}
		}

		/// <summary>
		/// Reads a value of HKEY_LOCAL_MACHINE\SOFTWARE\Belnelia\ADP; "" when it is not set.
		/// </summary>
		public static string ReadRegistryKey(string Name)
		{
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Belnelia\ADP"))
			{
				object value = (key == null) ? null : key.GetValue(Name);
				return (value == null) ? "" : value.ToString();
			}
		}
	}
}
