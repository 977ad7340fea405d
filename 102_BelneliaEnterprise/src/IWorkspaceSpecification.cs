using System;
using System.Collections;
using System.Xml;

namespace Belnelia.Enterprise.Workspace
{
	/// <summary>
	/// What a workspace is made of: its components, where its configuration and data come from,
	/// which version it opens, and its security and messaging settings.
	/// </summary>
	public interface IWorkspaceSpecification
	{
		string Name { get; set; }

		/// <summary>
		/// IComponentSpecification's of the workspace, keyed by component name.
		/// </summary>
		IDictionary ComponentList { get; }

		/// <summary>
		/// Attributes every component configuration may refer to, by name.
		/// </summary>
		IDictionary ConfigurationAttributes { get; }

		string ConfigurationPath { get; set; }
		string ConfigurationSource { get; set; }
		string DefaultPath { get; set; }
		string DefaultSource { get; set; }

		string VersionStrategy { get; set; }
		VersionStrategyEnum VersionStrategyType { get; set; }
		string VersionPath { get; set; }
		int VersionMajor { get; set; }
		int VersionMinor { get; set; }
		int VersionRelease { get; set; }
		int VersionBranch { get; set; }
		string PublishedVersionRootPath { get; set; }

		string SecurityProviderAssemblyName { get; set; }
		string SecurityProviderClassType { get; set; }

		string MessagingConfigurationPath { get; set; }
		bool SubscribeFlag { get; set; }
		string BelrelioWebServiceUrl { get; set; }

		/// <summary>
		/// Writes the specification in the form Deserialize reads.
		/// </summary>
		void Serialize(XmlWriter writer);
	}
}
