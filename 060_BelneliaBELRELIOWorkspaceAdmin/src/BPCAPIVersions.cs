namespace Belnelia.BELRELIO.WorkspaceAdmin
{
	/// <summary>
	/// The API release that brought a view in; views pass it as their creation order, so older views are created first.
	/// </summary>
	public static class BPCAPIVersions
	{
		public const int V1_0 = 1;
		public const int V5_0 = 5;
		public const int V10_0 = 10;
	}
}
