/*
 * Stores cached access answers per permission, each -1 until checked.
 */
namespace Belnelia.Enterprise.Security
{
	public class CachedAccessControlList
	{
		/// <summary>
		/// Set to 1 when granted, 0 when denied.
		/// </summary>
		public int canRead = -1;
		public int canWrite = -1;
		public int canDelete = -1;
		public int canCreate = -1;
	}
}
