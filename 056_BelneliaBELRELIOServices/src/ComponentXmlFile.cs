/*
 * Pairs a component name and its version information with an array of file name and data entries,
 * all in public fields.
 */
namespace Belnelia.BELRELIO.Services
{
	public class ComponentXmlFile
	{
		public string componentName;
		public BelrelioVersionInformation versionInformation;
		public FileData[] files;

		public ComponentXmlFile() {}

		public ComponentXmlFile(string componentName, BelrelioVersionInformation versionInformation, FileData[] files)
		{
			this.componentName = componentName;
			this.versionInformation = versionInformation;
			this.files = files;
		}
	}
}
