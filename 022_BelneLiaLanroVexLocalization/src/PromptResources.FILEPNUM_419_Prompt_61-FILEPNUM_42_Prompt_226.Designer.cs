namespace BelneLia.LanroVex.Localization {


    public partial class PromptResources {

        #region Dataset-STRING_TABLE

        public static string FILEPNUM_419_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_419_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_419_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_119", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_121", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_123", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_124", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_126", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_129", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_137", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_139", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_140 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_140", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_141 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_141", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_142 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_142", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_143 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_143", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_144", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_145", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_146 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_146", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_147 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_147", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_148 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_148", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_149 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_149", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_150 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_150", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_151 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_151", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_152 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_152", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_153 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_153", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_154 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_154", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_155 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_155", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_156 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_156", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_157 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_157", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_158 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_158", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_159 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_159", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_160 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_160", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_161 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_161", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_162 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_162", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_163", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_164 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_164", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_165", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_166", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_167 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_167", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_168", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_169", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_170", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_171", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_173", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_174", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_175", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_176", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_177", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_178", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_179 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_179", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_180 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_180", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_181", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_182 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_182", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_183 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_183", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_184 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_184", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_185 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_185", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_186 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_186", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_187 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_187", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_188 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_188", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_189 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_189", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_190 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_190", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_191 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_191", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_192 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_192", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_193 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_193", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_194 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_194", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_195 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_195", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_196 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_196", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_197 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_197", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_198 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_198", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_199 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_199", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_200 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_200", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_201 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_201", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_202 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_202", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_203 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_203", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_204 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_204", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_205 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_205", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_206 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_206", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_207 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_207", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_208 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_208", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_209 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_209", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_210 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_210", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_211 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_211", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_212 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_212", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_213 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_213", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_214 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_214", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_215 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_215", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_216 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_216", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_217 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_217", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_218 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_218", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_219 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_219", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_220 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_220", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_221 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_221", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_222 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_222", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_223 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_223", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_224 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_224", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_225 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_225", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_226 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_226", resourceCulture);
            }
        }

        #endregion
    }
}
