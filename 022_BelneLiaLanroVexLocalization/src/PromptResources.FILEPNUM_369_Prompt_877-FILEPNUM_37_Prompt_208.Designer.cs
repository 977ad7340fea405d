namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_369_Prompt_877 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_877", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_878 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_878", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_879 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_879", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_880 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_880", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_881 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_881", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_882 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_882", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_883 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_883", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_884 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_884", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_885 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_885", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_886 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_886", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_887 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_887", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_888 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_888", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_889 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_889", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_890 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_890", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_891 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_891", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_892 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_892", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_893 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_893", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_894 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_894", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_895 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_895", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_896 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_896", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_898 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_898", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_899 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_899", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_900 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_900", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_901 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_901", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_902 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_902", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_903 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_903", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_904 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_904", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_905 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_905", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_906 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_906", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_907 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_907", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_908 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_908", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_909 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_909", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_910 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_910", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_911 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_911", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_912 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_912", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_913 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_913", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_914 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_914", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_915 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_915", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_916 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_916", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_917 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_917", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_918 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_918", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_919 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_919", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_920 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_920", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_921 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_921", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_922 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_922", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_923 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_923", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_924 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_924", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_925 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_925", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_926 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_926", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_927 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_927", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_928 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_928", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_119", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_121", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_123", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_124", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_126", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_129", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_137", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_139", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_141 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_141", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_142 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_142", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_143 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_143", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_144", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_145", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_146 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_146", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_147 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_147", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_148 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_148", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_149 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_149", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_150 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_150", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_151 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_151", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_152 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_152", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_153 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_153", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_154 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_154", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_155 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_155", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_156 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_156", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_157 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_157", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_158 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_158", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_159 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_159", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_160 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_160", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_161 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_161", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_162 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_162", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_163", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_164 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_164", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_165", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_166", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_167 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_167", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_168", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_169", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_170", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_171", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_173", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_174", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_175", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_176", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_177", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_178", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_179 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_179", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_180 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_180", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_181", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_182 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_182", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_183 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_183", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_184 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_184", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_185 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_185", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_186 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_186", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_187 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_187", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_188 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_188", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_189 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_189", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_190 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_190", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_191 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_191", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_192 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_192", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_193 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_193", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_194 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_194", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_195 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_195", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_196 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_196", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_197 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_197", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_198 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_198", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_199 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_199", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_200 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_200", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_201 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_201", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_202 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_202", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_203 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_203", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_204 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_204", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_205 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_205", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_206 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_206", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_207 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_207", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_208 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_208", resourceCulture);
            }
        }
    }
}
