namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        public static string FILEPNUM_6_Prompt_937 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_937", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_938 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_938", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_939 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_939", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_940 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_940", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_941 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_941", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_942 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_942", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_943 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_943", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_944 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_944", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_946 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_946", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_947 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_947", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_949 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_949", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_950 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_950", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_952 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_952", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_953 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_953", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_954 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_954", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_955 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_955", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_956 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_956", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_957 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_957", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_958 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_958", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_960 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_960", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_961 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_961", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_962 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_962", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_963 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_963", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_964 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_964", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_965 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_965", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_966 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_966", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_967 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_967", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_968 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_968", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_969 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_969", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_970 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_970", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_971 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_971", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_972 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_972", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_973 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_973", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_974 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_974", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_975 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_975", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_976 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_976", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_977 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_977", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_978 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_978", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_979 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_979", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_980 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_980", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_981 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_981", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_982 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_982", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_983 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_983", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_984 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_984", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_985 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_985", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_986 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_986", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_987 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_987", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_988 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_988", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_989 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_989", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_990 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_990", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_991 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_991", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_992 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_992", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_993 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_993", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_994 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_994", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_995 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_995", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_996 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_996", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_997 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_997", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_998 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_998", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_999 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_999", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_62_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_62_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_119", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_121", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_123", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_124", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_126", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_129", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_137", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_139", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_140 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_140", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_141 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_141", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_142 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_142", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_143 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_143", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_144", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_145", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_146 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_146", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_147 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_147", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_148 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_148", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_149 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_149", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_150 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_150", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_151 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_151", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_152 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_152", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_153 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_153", resourceCulture);
            }
        }
    }
}
