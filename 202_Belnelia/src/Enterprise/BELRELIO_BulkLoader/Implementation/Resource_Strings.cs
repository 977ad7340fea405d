using System.Resources;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader.Implementation
{
	/// <summary>
	/// The bulk loader's string resources (Resource_Strings.resources).
	/// </summary>
	internal class Resource_Strings
	{
		private static ResourceManager resourceMan;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new ResourceManager("Belnelia.Enterprise.BELRELIO_BulkLoader.Implementation.Resource_Strings", typeof(Resource_Strings).Assembly);
				return resourceMan;
			}
		}
	}
}
