namespace BelneLia.EDR.Resources.Localization
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// A strongly-typed resource class for the localized strings of DefMats.
    /// </summary>
    public class DefMats
    {
        private static ResourceManager resourceMan;

        internal DefMats()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("BelneLia.EDR.Resources.Localization.DefMats", typeof(DefMats).Assembly);
                }

                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string txt_Error1
        {
            get { return ResourceManager.GetString("txt_Error1", Culture); }
        }

        public static string txt_Error2
        {
            get { return ResourceManager.GetString("txt_Error2", Culture); }
        }

        public static string txt_Cylinder
        {
            get { return ResourceManager.GetString("txt_Cylinder", Culture); }
        }

        public static string txt_DefMats1
        {
            get { return ResourceManager.GetString("txt_DefMats1", Culture); }
        }

        public static string txt_DefMats2
        {
            get { return ResourceManager.GetString("txt_DefMats2", Culture); }
        }

        public static string txt_DefMats3
        {
            get { return ResourceManager.GetString("txt_DefMats3", Culture); }
        }

        public static string txt_DefMats4
        {
            get { return ResourceManager.GetString("txt_DefMats4", Culture); }
        }

        public static string txt_DefMats5
        {
            get { return ResourceManager.GetString("txt_DefMats5", Culture); }
        }

        public static string txt_DefMats6
        {
            get { return ResourceManager.GetString("txt_DefMats6", Culture); }
        }

        public static string txt_DefMats7
        {
            get { return ResourceManager.GetString("txt_DefMats7", Culture); }
        }

        public static string txt_DefMats8
        {
            get { return ResourceManager.GetString("txt_DefMats8", Culture); }
        }

        public static string txt_DefMats9
        {
            get { return ResourceManager.GetString("txt_DefMats9", Culture); }
        }

        public static string txt_DefMats10
        {
            get { return ResourceManager.GetString("txt_DefMats10", Culture); }
        }

        public static string txt_DefMats11
        {
            get { return ResourceManager.GetString("txt_DefMats11", Culture); }
        }

        public static string txt_DefMats12
        {
            get { return ResourceManager.GetString("txt_DefMats12", Culture); }
        }

        public static string txt_DefMats13
        {
            get { return ResourceManager.GetString("txt_DefMats13", Culture); }
        }

        public static string txt_DefMats14
        {
            get { return ResourceManager.GetString("txt_DefMats14", Culture); }
        }

        public static string txt_DefaultMats
        {
            get { return ResourceManager.GetString("txt_DefaultMats", Culture); }
        }

        public static string txt_MsgCannotSave
        {
            get { return ResourceManager.GetString("txt_MsgCannotSave", Culture); }
        }

        public static string txt_MsgTitle
        {
            get { return ResourceManager.GetString("txt_MsgTitle", Culture); }
        }

        public static string txt_SaveChanges
        {
            get { return ResourceManager.GetString("txt_SaveChanges", Culture); }
        }

        public static string txt_WantPrintout
        {
            get { return ResourceManager.GetString("txt_WantPrintout", Culture); }
        }
    }
}
