namespace BelneLia.EDR
{
	/// <summary>
	/// Summary description for EDRVersionInfo.
	/// </summary>
	internal class EDRVersionInfo
	{
		public const string CompanyName			= "Example Engineering, Inc.";
		public const string LegalTrademark		= "BelneLia is a registered trademark of Example Engineering, Inc.";
        public const string LegalCopyright		= "Copyright © " + CompanyName + " 2008-2020";
		public const string ProductName			= "Exchanger Design & Rating";
        public const string VisibleVersionName = "V12";
        /// <summary>
        /// These two numbers must be kept in step with the years written into LegalCopyright.
        /// </summary>
        public const short  CopyrightFrom		= 2008;
        public const short  CopyrightTo			= 2020;

		//
		// NOTE: Please update the File Version (e.g."13.0.0.50")  and Internal Version (e.g. "1300")
		//	     at least every time you are ready to release a new version. 
        public const string FileVersion			= "38.0.0.380";
		/// <summary>
		/// The registry path carries its own version segment, which is separate from FileVersion
		/// and InternalVersion.
		/// </summary>
		public const string registryKeyPath     ="Software\\BelneLia\\JALDEVIK\\13.2";
        
        //
        // NOTE: the code that checks schema compatibility uses this internal number
        //       every time make a change that makes the schema not compatible with
        //       previous versions, you need to increase this number.
        //		 This should not happen once we ship version 1, although it may happen again at
        //       version 7 which is likely to have major changes in core code.
        public const string InternalVersion		= "38.0";
	}
}
