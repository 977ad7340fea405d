namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {

        public static string FILEPNUM_437_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_169", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_170", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_171", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_173", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_174", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_175", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_176", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_177", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_178", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_179 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_179", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_180 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_180", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_181", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_182 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_182", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_183 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_183", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_184 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_184", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_185 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_185", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_186 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_186", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_187 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_187", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_188 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_188", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_189 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_189", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_190 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_190", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_191 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_191", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_192 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_192", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_193 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_193", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_3276 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_3276", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_437_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_199 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_199", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_200 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_200", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_438_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_68", resourceCulture);
            }
        }
    }
}
