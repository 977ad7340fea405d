namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_148 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_148", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_1000 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_1000", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_1005 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_1005", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_1010 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_1010", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_1015 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_1015", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_1020 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_1020", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_1025 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_1025", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_1030 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_1030", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_1035 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_1035", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_1040 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_1040", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_1045 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_1045", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_1075 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_1075", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_1080 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_1080", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_1085 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_1085", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_1090 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_1090", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_1100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_1100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_1105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_1105", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_1110 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_1110", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_1300 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_1300", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_2420 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_2420", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_3810 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_3810", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_3820 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_3820", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_3830 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_3830", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_3840 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_3840", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_3850 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_3850", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_3860 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_3860", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_3870 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_3870", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_3880 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_3880", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_4005 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_4005", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_4110 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_4110", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PPR78_4125 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PPR78_4125", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_101 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_101", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_102 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_102", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_103 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_103", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_104 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_104", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_105", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_106 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_106", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_107 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_107", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_108 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_108", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_109 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_109", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_110 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_110", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_111 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_111", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_112 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_112", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_113 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_113", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_114 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_114", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_115 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_115", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_116 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_116", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_117 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_117", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_118 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_118", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_119 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_119", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_120 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_120", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_121 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_121", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_122 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_122", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_123 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_123", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_124 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_124", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_125 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_125", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_126 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_126", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_127 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_127", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_REICHENB_128 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_REICHENB_128", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_101 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_101", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_102 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_102", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_103 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_103", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_104 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_104", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_105", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_106 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_106", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_107 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_107", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_108 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_108", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_109 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_109", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_110 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_110", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_111 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_111", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_115 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_115", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_116 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_116", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_118 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_118", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_119 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_119", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_120 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_120", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_122 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_122", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_123 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_123", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_124 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_124", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_125 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_125", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_126 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_126", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_127 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_127", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_128 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_128", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_129 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_129", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_130 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_130", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_131 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_131", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_132 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_132", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_133 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_133", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_135 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_135", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_136 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_136", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_137 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_137", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_138 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_138", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_139 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_139", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_140 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_140", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_141 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_141", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_142 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_142", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_143 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_143", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_144 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_144", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_149 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_149", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_151 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_151", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_153 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_153", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_154 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_154", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_156 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_156", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_157 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_157", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_158 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_158", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_159 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_159", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_162 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_162", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_163 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_163", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_164 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_164", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_165 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_165", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_166 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_166", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_167 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_167", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_168 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_168", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_169 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_169", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_170 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_170", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_171 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_171", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_172 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_172", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_178 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_178", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_179 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_179", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_185 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_185", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_186 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_186", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_187 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_187", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_188 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_188", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_189 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_189", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_191 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_191", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_192 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_192", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_196 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_196", resourceCulture);
            }
        }
    }
}
