namespace BelneLia.LanroVex.Localization {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class HappResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal HappResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BelneLia.LanroVex.Localization.HappResources", typeof(HappResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string _1 {
            get {
                return ResourceManager.GetString("_1", resourceCulture);
            }
        }
        
        public static string _10 {
            get {
                return ResourceManager.GetString("_10", resourceCulture);
            }
        }
        
        public static string _11 {
            get {
                return ResourceManager.GetString("_11", resourceCulture);
            }
        }
        
        public static string _12 {
            get {
                return ResourceManager.GetString("_12", resourceCulture);
            }
        }
        
        public static string _13 {
            get {
                return ResourceManager.GetString("_13", resourceCulture);
            }
        }
        
        public static string _14 {
            get {
                return ResourceManager.GetString("_14", resourceCulture);
            }
        }
        
        public static string _15 {
            get {
                return ResourceManager.GetString("_15", resourceCulture);
            }
        }
        
        public static string _16 {
            get {
                return ResourceManager.GetString("_16", resourceCulture);
            }
        }
        
        public static string _18 {
            get {
                return ResourceManager.GetString("_18", resourceCulture);
            }
        }
        
        public static string _2 {
            get {
                return ResourceManager.GetString("_2", resourceCulture);
            }
        }
        
        public static string _2001 {
            get {
                return ResourceManager.GetString("_2001", resourceCulture);
            }
        }
        
        public static string _2002 {
            get {
                return ResourceManager.GetString("_2002", resourceCulture);
            }
        }
        
        public static string _2003 {
            get {
                return ResourceManager.GetString("_2003", resourceCulture);
            }
        }
        
        public static string _2004 {
            get {
                return ResourceManager.GetString("_2004", resourceCulture);
            }
        }
        
        public static string _2005 {
            get {
                return ResourceManager.GetString("_2005", resourceCulture);
            }
        }
        
        public static string _2006 {
            get {
                return ResourceManager.GetString("_2006", resourceCulture);
            }
        }
        
        public static string _2007 {
            get {
                return ResourceManager.GetString("_2007", resourceCulture);
            }
        }
        
        public static string _2008 {
            get {
                return ResourceManager.GetString("_2008", resourceCulture);
            }
        }
        
        public static string _2009 {
            get {
                return ResourceManager.GetString("_2009", resourceCulture);
            }
        }
        
        public static string _2010 {
            get {
                return ResourceManager.GetString("_2010", resourceCulture);
            }
        }
        
        public static string _2011 {
            get {
                return ResourceManager.GetString("_2011", resourceCulture);
            }
        }
        
        public static string _2012 {
            get {
                return ResourceManager.GetString("_2012", resourceCulture);
            }
        }
        
        public static string _2013 {
            get {
                return ResourceManager.GetString("_2013", resourceCulture);
            }
        }
        
        public static string _2014 {
            get {
                return ResourceManager.GetString("_2014", resourceCulture);
            }
        }
        
        public static string _2015 {
            get {
                return ResourceManager.GetString("_2015", resourceCulture);
            }
        }
        
        public static string _2016 {
            get {
                return ResourceManager.GetString("_2016", resourceCulture);
            }
        }
        
        public static string _2017 {
            get {
                return ResourceManager.GetString("_2017", resourceCulture);
            }
        }
        
        public static string _2018 {
            get {
                return ResourceManager.GetString("_2018", resourceCulture);
            }
        }
        
        public static string _2019 {
            get {
                return ResourceManager.GetString("_2019", resourceCulture);
            }
        }
        
        public static string _2020 {
            get {
                return ResourceManager.GetString("_2020", resourceCulture);
            }
        }
        
        public static string _2021 {
            get {
                return ResourceManager.GetString("_2021", resourceCulture);
            }
        }
        
        public static string _2022 {
            get {
                return ResourceManager.GetString("_2022", resourceCulture);
            }
        }
        
        public static string _2023 {
            get {
                return ResourceManager.GetString("_2023", resourceCulture);
            }
        }
        
        public static string _2024 {
            get {
                return ResourceManager.GetString("_2024", resourceCulture);
            }
        }
        
        public static string _2025 {
            get {
                return ResourceManager.GetString("_2025", resourceCulture);
            }
        }
        
        public static string _2026 {
            get {
                return ResourceManager.GetString("_2026", resourceCulture);
            }
        }
        
        public static string _2027 {
            get {
                return ResourceManager.GetString("_2027", resourceCulture);
            }
        }
        
        public static string _2028 {
            get {
                return ResourceManager.GetString("_2028", resourceCulture);
            }
        }
        
        public static string _2029 {
            get {
                return ResourceManager.GetString("_2029", resourceCulture);
            }
        }
        
        public static string _2030 {
            get {
                return ResourceManager.GetString("_2030", resourceCulture);
            }
        }
        
        public static string _2031 {
            get {
                return ResourceManager.GetString("_2031", resourceCulture);
            }
        }
        
        public static string _2032 {
            get {
                return ResourceManager.GetString("_2032", resourceCulture);
            }
        }
        
        public static string _2033 {
            get {
                return ResourceManager.GetString("_2033", resourceCulture);
            }
        }
        
        public static string _2034 {
            get {
                return ResourceManager.GetString("_2034", resourceCulture);
            }
        }
        
        public static string _2035 {
            get {
                return ResourceManager.GetString("_2035", resourceCulture);
            }
        }
        
        public static string _2036 {
            get {
                return ResourceManager.GetString("_2036", resourceCulture);
            }
        }
        
        public static string _2037 {
            get {
                return ResourceManager.GetString("_2037", resourceCulture);
            }
        }
        
        public static string _2038 {
            get {
                return ResourceManager.GetString("_2038", resourceCulture);
            }
        }
        
        public static string _2039 {
            get {
                return ResourceManager.GetString("_2039", resourceCulture);
            }
        }
        
        public static string _2040 {
            get {
                return ResourceManager.GetString("_2040", resourceCulture);
            }
        }
        
        public static string _2041 {
            get {
                return ResourceManager.GetString("_2041", resourceCulture);
            }
        }
        
        public static string _2042 {
            get {
                return ResourceManager.GetString("_2042", resourceCulture);
            }
        }
        
        public static string _3 {
            get {
                return ResourceManager.GetString("_3", resourceCulture);
            }
        }
        
        public static string _4 {
            get {
                return ResourceManager.GetString("_4", resourceCulture);
            }
        }
        
        public static string _5 {
            get {
                return ResourceManager.GetString("_5", resourceCulture);
            }
        }
        
        public static string _6 {
            get {
                return ResourceManager.GetString("_6", resourceCulture);
            }
        }
        
        public static string _7 {
            get {
                return ResourceManager.GetString("_7", resourceCulture);
            }
        }
        
        public static string _8 {
            get {
                return ResourceManager.GetString("_8", resourceCulture);
            }
        }
        
        public static string _9 {
            get {
                return ResourceManager.GetString("_9", resourceCulture);
            }
        }
    }
}
