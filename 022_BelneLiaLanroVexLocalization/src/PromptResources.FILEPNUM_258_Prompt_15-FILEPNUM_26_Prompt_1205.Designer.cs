namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        public static string FILEPNUM_258_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_258_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_258_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_258_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_258_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_258_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_258_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_258_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_258_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_258_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_258_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_258_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_258_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_258_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_258_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_258_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_258_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_258_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_258_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_258_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_258_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_258_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_258_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_258_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_259 {
            get {
                return ResourceManager.GetString("FILEPNUM_259", resourceCulture);
            }
        }
        
        public static string FILEPNUM_259_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_259_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_259_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_259_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_259_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_259_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_259_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_259_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_259_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_259_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_259_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_259_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_259_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_259_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_259_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_259_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_259_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_259_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_259_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_259_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_259_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_259_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_259_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_259_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_259_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_259_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_259_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_259_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_259_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_259_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_259_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_259_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_259_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_259_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1008 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1008", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1009 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1009", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1010 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1010", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1022 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1022", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1023 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1023", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1024 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1024", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1025 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1025", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1026 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1026", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1027 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1027", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1028 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1028", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1030 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1030", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1031 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1031", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1033 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1033", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1034 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1034", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1036 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1036", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1037 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1037", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1038 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1038", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1039 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1039", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1040 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1040", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1041 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1041", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1042 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1042", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1043 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1043", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1044 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1044", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1045 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1045", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1046 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1046", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1048 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1048", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1049 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1049", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1050 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1050", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1051 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1051", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1052 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1052", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1053 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1053", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1054 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1054", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1055 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1055", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1056 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1056", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1057 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1057", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1058 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1058", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1059 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1059", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1060 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1060", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1061 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1061", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1062 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1062", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1063 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1063", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1064 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1064", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1065 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1065", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1066 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1066", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1067 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1067", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1068 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1068", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1069 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1069", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1070 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1070", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1073 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1073", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1074 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1074", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1075 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1075", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1076 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1076", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1077 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1077", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1078 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1078", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1079 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1079", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1080 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1080", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1081 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1081", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1082 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1082", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1085 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1085", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1086 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1086", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1087 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1087", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1088 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1088", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1089 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1089", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1090 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1090", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1094 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1094", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1095 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1095", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1096 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1096", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1097 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1097", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1098 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1098", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1099 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1099", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1100 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1101 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1102 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1107 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1109 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1110 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1111 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1112 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1113 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1114 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1119 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1119", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1131 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1132 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1133 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1146 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1146", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1147 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1147", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1148 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1148", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1150 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1150", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1153 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1153", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1155 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1155", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1156 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1156", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1158 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1158", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1159 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1159", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1160 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1160", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1161 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1161", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1162 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1162", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1163 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1163", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1164 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1164", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1165 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1165", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1166 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1166", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1167 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1167", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1170 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1170", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1172 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1173 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1173", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1175 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1175", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1176 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1176", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1177 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1177", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1178 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1178", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1179 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1179", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1180 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1180", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1181 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1181", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1182 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1182", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1183 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1183", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1184 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1184", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1185 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1185", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1186 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1186", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1187 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1187", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1188 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1188", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1189 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1189", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_119", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1198 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1198", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1199 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1199", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1200 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1200", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1201 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1201", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1203 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1203", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1204 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1204", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1205 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1205", resourceCulture);
            }
        }
    }
}
