namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Field and column names of the service definition table that the document schema adds to
	/// the repository tables; each field is stored in the column of the same name.
	/// </summary>
	internal static class Constants
	{
		public const string AdapterServiceName = "AdapterServiceName";
		public const string SchemaNamespace = "SchemaNamespace";
		public const string ServiceType = "ServiceType";
		public const string ServiceSubscribeResponseServiceID = "SubscribeResponseServiceID";
		public const string RetentionPolicy = "RetentionPolicy";
		public const string RetentionDuration = "RetentionDuration";
		public const string Enabled = "Enabled";
		public const string ApproveChangeLogEntry = "ApproveChangeLogEntry";
		public const string StorageMode = "StorageMode";
	}
}
