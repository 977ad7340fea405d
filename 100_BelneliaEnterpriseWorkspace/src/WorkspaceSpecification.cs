using System;
using System.Collections;
using System.IO;
using System.Xml;

using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Workspace
{
	/// <summary>
	/// The specification of a workspace as its configuration file gives it: where its data lies,
	/// its version strategy, its security provider and messaging settings, and its components
	/// (workspaceComponent elements, read by <see cref="ComponentSpecification"/>).
	/// </summary>
	[Serializable]
	public class WorkspaceSpecification : IWorkspaceSpecification
	{
		private string name = "";
		private Hashtable componentList = new Hashtable();
		private Hashtable configurationAttributes = new Hashtable();
		private string configurationPath = "";
		private string configurationSource = "";
		private string defaultPath = "";
		private string defaultSource = "";
		private string versionStrategy = "";
		private VersionStrategyEnum versionStrategyType = VersionStrategyEnum.Undefined;
		private string versionPath = "";
		private int versionMajor;
		private int versionMinor;
		private int versionRelease;
		private int versionBranch;
		private string publishedVersionRootPath = "";
		private string securityProviderAssemblyName = "";
		private string securityProviderClassType = "";
		private string messagingConfigurationPath = "";
		private bool subscribeFlag;
		private string belrelioWebServiceUrl = "";

		public WorkspaceSpecification()
		{
		}

		/// <summary>
		/// A copy of source; the component and attribute tables are copied, their entries shared.
		/// </summary>
		public WorkspaceSpecification(IWorkspaceSpecification source)
		{
			name = source.Name;
			componentList = new Hashtable(source.ComponentList);
			configurationAttributes = new Hashtable(source.ConfigurationAttributes);
			configurationPath = source.ConfigurationPath;
			configurationSource = source.ConfigurationSource;
			defaultPath = source.DefaultPath;
			defaultSource = source.DefaultSource;
			versionStrategy = source.VersionStrategy;
			versionStrategyType = source.VersionStrategyType;
			versionPath = source.VersionPath;
			versionMajor = source.VersionMajor;
			versionMinor = source.VersionMinor;
			versionRelease = source.VersionRelease;
			versionBranch = source.VersionBranch;
			publishedVersionRootPath = source.PublishedVersionRootPath;
			securityProviderAssemblyName = source.SecurityProviderAssemblyName;
			securityProviderClassType = source.SecurityProviderClassType;
			messagingConfigurationPath = source.MessagingConfigurationPath;
			subscribeFlag = source.SubscribeFlag;
			belrelioWebServiceUrl = source.BelrelioWebServiceUrl;
		}

		/// <summary>
		/// Reads the specification from the configuration file that the workspace definition names.
		/// </summary>
		public void Load(IWorkspaceDefinition workspaceDef)
		{
			name = workspaceDef.Name;
			configurationPath = workspaceDef.ConfigurationPath ?? "";
			configurationSource = workspaceDef.ConfigurationSource ?? "";
			string file = Path.GetFullPath(Path.Combine(configurationPath, configurationSource));
			XmlTextReader reader = new XmlTextReader(file);
			reader.XmlResolver = null;
			try
			{
				Deserialize(reader, false);
			}
			finally
			{
				reader.Close();
			}
			if (string.IsNullOrEmpty(name))
			{
				name = workspaceDef.Name;
			}
		}

		/// <summary>
		/// Reads the elements of a workspace configuration. With ignoreConfigurationSource the
		/// data source written in the file (defaultSource) is not taken.
		/// </summary>
		public void Deserialize(XmlReader reader, bool ignoreConfigurationSource)
		{
			while (reader.Read())
			{
				if (reader.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				switch (reader.LocalName)
				{
					case "name": name = reader.ReadString().Trim(); break;
					case "defaultPath": defaultPath = reader.ReadString().Trim(); break;
					case "defaultSource":
						string source = reader.ReadString().Trim();
						if (!ignoreConfigurationSource) defaultSource = source;
						break;
					case "versionStrategy": versionStrategy = reader.ReadString().Trim(); ParseVersionStrategyType(); break;
					case "versionPath": versionPath = reader.ReadString().Trim(); break;
					case "versionMajor": versionMajor = XmlConvert.ToInt32(reader.ReadString().Trim()); break;
					case "versionMinor": versionMinor = XmlConvert.ToInt32(reader.ReadString().Trim()); break;
					case "versionRelease": versionRelease = XmlConvert.ToInt32(reader.ReadString().Trim()); break;
					case "versionBranch": versionBranch = XmlConvert.ToInt32(reader.ReadString().Trim()); break;
					case "publishedVersionRootPath": publishedVersionRootPath = reader.ReadString().Trim(); break;
					case "securityProviderAssemblyName": securityProviderAssemblyName = reader.ReadString().Trim(); break;
					case "securityProviderClassType": securityProviderClassType = reader.ReadString().Trim(); break;
					case "messagingConfigurationPath": messagingConfigurationPath = reader.ReadString().Trim(); break;
					case "belrelioWebServiceUrl": belrelioWebServiceUrl = reader.ReadString().Trim(); break;
					case "subscribeFlag": subscribeFlag = XmlConvert.ToBoolean(reader.ReadString().Trim().ToLower()); break;
					case "configurationAttributes":
						ComponentSpecification.DeserializeConfigurationAttributes(true, configurationAttributes, reader);
						break;
					case "workspaceComponent":
						// The component reads from its first child element to its end tag.
						ComponentSpecification component = new ComponentSpecification();
						if (!reader.IsEmptyElement) reader.Read();
						component.DeserializeComponentSpecification(reader, this);
						componentList[component.Name] = component;
						break;
				}
			}
		}

		/// <summary>
		/// Writes the elements Deserialize reads; the configuration attribute values are XML fragments and are written raw.
		/// </summary>
		public void Serialize(XmlWriter writer)
		{
			writer.WriteStartElement("workspace");
			writer.WriteElementString("name", name);
			writer.WriteElementString("defaultPath", defaultPath);
			writer.WriteElementString("defaultSource", defaultSource);
			writer.WriteElementString("versionStrategy", versionStrategy);
			writer.WriteElementString("versionPath", versionPath);
			writer.WriteElementString("versionMajor", XmlConvert.ToString(versionMajor));
			writer.WriteElementString("versionMinor", XmlConvert.ToString(versionMinor));
			writer.WriteElementString("versionRelease", XmlConvert.ToString(versionRelease));
			writer.WriteElementString("versionBranch", XmlConvert.ToString(versionBranch));
			writer.WriteElementString("publishedVersionRootPath", publishedVersionRootPath);
			writer.WriteElementString("securityProviderAssemblyName", securityProviderAssemblyName);
			writer.WriteElementString("securityProviderClassType", securityProviderClassType);
			writer.WriteElementString("messagingConfigurationPath", messagingConfigurationPath);
			writer.WriteElementString("belrelioWebServiceUrl", belrelioWebServiceUrl);
			writer.WriteElementString("subscribeFlag", XmlConvert.ToString(subscribeFlag));
			writer.WriteStartElement("configurationAttributes");
			foreach (DictionaryEntry attribute in configurationAttributes)
			{
				writer.WriteRaw(Convert.ToString(attribute.Value));
			}
			writer.WriteEndElement();
			foreach (ComponentSpecification component in componentList.Values)
			{
				component.Serialize(writer, this);
			}
			writer.WriteEndElement();
		}

		private void ParseVersionStrategyType()
		{
			switch (versionStrategy.ToLower())
			{
				case "working": versionStrategyType = VersionStrategyEnum.Working; break;
				case "published": versionStrategyType = VersionStrategyEnum.Published; break;
				case "specific": versionStrategyType = VersionStrategyEnum.Specific; break;
				case "offline": versionStrategyType = VersionStrategyEnum.Offline; break;
				default: versionStrategyType = VersionStrategyEnum.Undefined; break;
			}
		}

		public string Name { get { return name; } set { name = value; } }
		public IDictionary ComponentList { get { return componentList; } }
		public IDictionary ConfigurationAttributes { get { return configurationAttributes; } }
		public string ConfigurationPath { get { return configurationPath; } set { configurationPath = value; } }
		public string ConfigurationSource { get { return configurationSource; } set { configurationSource = value; } }
		public string DefaultPath { get { return defaultPath; } set { defaultPath = value; } }
		public string DefaultSource { get { return defaultSource; } set { defaultSource = value; } }
		public string VersionStrategy { get { return versionStrategy; } set { versionStrategy = value; ParseVersionStrategyType(); } }
		public VersionStrategyEnum VersionStrategyType { get { return versionStrategyType; } set { versionStrategyType = value; } }
		public string VersionPath { get { return versionPath; } set { versionPath = value; } }
		public int VersionMajor { get { return versionMajor; } set { versionMajor = value; } }
		public int VersionMinor { get { return versionMinor; } set { versionMinor = value; } }
		public int VersionRelease { get { return versionRelease; } set { versionRelease = value; } }
		public int VersionBranch { get { return versionBranch; } set { versionBranch = value; } }
		public string PublishedVersionRootPath { get { return publishedVersionRootPath; } set { publishedVersionRootPath = value; } }
		public string SecurityProviderAssemblyName { get { return securityProviderAssemblyName; } set { securityProviderAssemblyName = value; } }
		public string SecurityProviderClassType { get { return securityProviderClassType; } set { securityProviderClassType = value; } }
		public string MessagingConfigurationPath { get { return messagingConfigurationPath; } set { messagingConfigurationPath = value; } }
		public bool SubscribeFlag { get { return subscribeFlag; } set { subscribeFlag = value; } }
		public string BelrelioWebServiceUrl { get { return belrelioWebServiceUrl; } set { belrelioWebServiceUrl = value; } }
	}
}
