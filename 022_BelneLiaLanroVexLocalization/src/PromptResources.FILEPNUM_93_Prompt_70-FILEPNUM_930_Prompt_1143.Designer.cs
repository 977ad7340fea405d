namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_93_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_93_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_93_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_93_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_93_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_93_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_93_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_93_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_93_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_93_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_93_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_93_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_93_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_93_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_93_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_93_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_93_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_93_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_93_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_93_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_93_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_93_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_93_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_93_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_93_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_93_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_93_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_93_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_93_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_93_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_93_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_93_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_93_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_93_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_93_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_93_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_93_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_93_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_93_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_93_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_93_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_93_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930 {
            get {
                return ResourceManager.GetString("FILEPNUM_930", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1000 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1000", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1001 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1001", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1002 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1002", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1003 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1003", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1004 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1004", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1005 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1005", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1006 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1006", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1007 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1007", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1008 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1008", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1009 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1009", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1010 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1010", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1011 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1011", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1012 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1012", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1013 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1013", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1014 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1014", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1015 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1015", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1016 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1016", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1017 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1017", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1018 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1018", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1019 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1019", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1020 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1020", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1021 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1021", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1022 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1022", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1023 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1023", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1024 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1024", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1025 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1025", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1026 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1026", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1027 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1027", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1028 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1028", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1029 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1029", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1030 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1030", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1031 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1031", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1032 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1032", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1033 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1033", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1034 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1034", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1035 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1035", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1036 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1036", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1037 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1037", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1038 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1038", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1039 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1039", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1040 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1040", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1041 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1041", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1042 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1042", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1043 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1043", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1044 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1044", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1045 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1045", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1046 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1046", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1047 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1047", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1048 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1048", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1049 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1049", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1050 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1050", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1051 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1051", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1052 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1052", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1053 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1053", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1054 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1054", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1055 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1055", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1056 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1056", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1057 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1057", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1058 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1058", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1059 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1059", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1060 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1060", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1061 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1061", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1062 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1062", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1063 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1063", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1064 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1064", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1065 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1065", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1066 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1066", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1067 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1067", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1068 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1068", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1069 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1069", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1070 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1070", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1071 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1071", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1072 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1072", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1073 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1073", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1074 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1074", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1075 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1075", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1076 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1076", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1077 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1077", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1078 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1078", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1079 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1079", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1080 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1080", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1081 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1081", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1082 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1082", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1083 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1083", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1084 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1084", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1085 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1085", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1086 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1086", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1087 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1087", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1088 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1088", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1089 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1089", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1090 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1090", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1091 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1091", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1092 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1092", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1095 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1095", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1096 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1096", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1097 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1097", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1098 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1098", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1099 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1099", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1100 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1101 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1102 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1103 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1104 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1105 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1106 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1107 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1108 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1109 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1110 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1111 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1112 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1113 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1114 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1115 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1116 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1117 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1118 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1119 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1119", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1120 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1121 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1121", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1122 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1123 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1123", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1124 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1124", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1125 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1126 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1126", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1127 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1128 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1129 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1129", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1130 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1131 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1132 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1133 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1134 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1135 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1136 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1137 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1137", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1138 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1139 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1139", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1140 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1140", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1141 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1141", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1142 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1142", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_1143 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_1143", resourceCulture);
            }
        }
    }
}
