/*
 * Supports publishing versions: the published root path, folder names for each version, and
 * writing a configuration file.
 */
namespace Belnelia.Enterprise
{
	public interface IVersionPublishServices
	{
		string PublishedVersionRootPath { get; }
		string GetPublishedVersionFolderName( int majorVersion, int minorVersion );
		string GetPublishedVersionFolderName( IVersionDefinition versionInfo );
		void WriteConfigurationFile( string publishRoot, string publishVersion );
	}

	/// <summary>
	/// Implemented by items that write their own XML into a publish location for a given version.
	/// </summary>
	public interface IXmlPublishable
	{
		void PublishXml( string publishLocation, IVersionDefinition version );
		string NameTag { get; }
		string PublishFileName{ get; }
		string NamespaceURI{ get; }
	}
}
