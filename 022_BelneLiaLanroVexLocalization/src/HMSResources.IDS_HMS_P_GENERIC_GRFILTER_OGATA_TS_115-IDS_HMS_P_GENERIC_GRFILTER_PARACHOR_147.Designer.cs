namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {

        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_115 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_115", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_116 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_116", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_117 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_117", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_118 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_118", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_119 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_119", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_120 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_120", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_121 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_121", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_122 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_122", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_123 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_123", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_124 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_124", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_125 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_125", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_126 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_126", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_127 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_127", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_128 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_128", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_129 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_129", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_130 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_130", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_131 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_131", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_132 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_132", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_133 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_133", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_134 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_134", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_135 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_135", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_136 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_136", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_137 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_137", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_138 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_138", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_139 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_139", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_140 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_140", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_141 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_141", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_142 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_142", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_143 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_143", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_144 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_144", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_145 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_145", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_146 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_146", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_147 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_147", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_148 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_148", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_149 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_149", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_150 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_150", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_151 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_151", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_152 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_152", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_153 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_153", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_154 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_154", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_155 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_155", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_156 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_156", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_157 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_157", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_158 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_158", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_159 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_159", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_160 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_160", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_161 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_161", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_162 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_162", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_163 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_163", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_164 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_164", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_165 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_165", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_166 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_166", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_167 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_167", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_168 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_168", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_169 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_169", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_170 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_170", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_171 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_171", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_172 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_172", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_173 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_173", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_174 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_174", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_101 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_101", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_102 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_102", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_103 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_103", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_104 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_104", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_105", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_106 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_106", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_107 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_107", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_108 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_108", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_109 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_109", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_110 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_110", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_111 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_111", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_112 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_112", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_113 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_113", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_114 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_114", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_115 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_115", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_116 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_116", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_117 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_ORRICK_E_117", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_101 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_101", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_102 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_102", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_103 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_103", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_104 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_104", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_105", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_106 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_106", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_107 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_107", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_108 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_108", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_109 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_109", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_110 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_110", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_111 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_111", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_112 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_112", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_113 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_113", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_114 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_114", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_115 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_115", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_116 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_116", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_117 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_117", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_118 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_118", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_119 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_119", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_120 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_120", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_121 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_121", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_122 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_122", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_123 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_123", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_124 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_124", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_125 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_125", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_126 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_126", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_127 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_127", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_128 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_128", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_129 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_129", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_130 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_130", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_131 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_131", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_132 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_132", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_133 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_133", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_134 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_134", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_135 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_135", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_136 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_136", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_137 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_137", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_138 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_138", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_139 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_139", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_140 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_140", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_141 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_141", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_142 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_142", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_143 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_143", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_144 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_144", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_145 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_145", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_146 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_146", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_147 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_PARACHOR_147", resourceCulture);
            }
        }
    }
}
