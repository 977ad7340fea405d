namespace BelneLia.EDR
{
	/// <summary>
	/// Product identity and version constants used across the build.
	/// </summary>
	internal class EDRVersionInfo
	{
		public const string CompanyName = "Northwind Engineering Ltd.";
		public const string LegalTrademark = "BelneLia is a registered trademark of Northwind Engineering Ltd.";
		public const string LegalCopyright = "Copyright © Northwind Engineering Ltd. 2008-2020";
		public const string ProductName = "Exchanger Design & Rating";
		public const string VisibleVersionName = "V12";
		public const short CopyrightFrom = 2008;
		public const short CopyrightTo = 2020;

		public const string FileVersion = "38.0.0.380";
		/// <summary>
		/// Registry path below the current-user or local-machine hive. Changing it moves where
		/// settings are read and written.
		/// </summary>
		public const string registryKeyPath = "Software\\BelneLia\\JALDEVIK\\13.2";
		public const string InternalVersion = "38.0";
	}
}
