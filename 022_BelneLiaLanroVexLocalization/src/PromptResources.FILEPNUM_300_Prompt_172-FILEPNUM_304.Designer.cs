namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_300_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_173", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_174", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_175", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_176", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_177", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_178", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_179 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_179", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_180 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_180", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_181", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_182 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_182", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_183 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_183", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_184 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_184", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_185 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_185", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_186 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_186", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_187 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_187", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_188 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_188", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_189 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_189", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_190 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_190", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_191 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_191", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_192 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_192", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_193 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_193", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_194 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_194", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_195 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_195", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_196 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_196", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_197 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_197", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_198 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_198", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_199 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_199", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_200 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_200", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_201 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_201", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_202 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_202", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_203 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_203", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_204 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_204", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_205 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_205", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_206 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_206", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_207 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_207", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_208 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_208", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_209 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_209", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_210 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_210", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_211 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_211", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_212 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_212", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_213 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_213", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_214 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_214", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_215 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_215", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_216 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_216", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_217 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_217", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_218 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_218", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_219 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_219", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_300_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_300_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_301 {
            get {
                return ResourceManager.GetString("FILEPNUM_301", resourceCulture);
            }
        }
        
        public static string FILEPNUM_301_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_301_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_301_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_301_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_301_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_301_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_301_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_301_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_301_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_301_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_301_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_301_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_301_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_301_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_301_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_301_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_301_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_301_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_301_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_301_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_301_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_301_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_301_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_301_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_301_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_301_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_301_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_301_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_301_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_301_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_302 {
            get {
                return ResourceManager.GetString("FILEPNUM_302", resourceCulture);
            }
        }
        
        public static string FILEPNUM_302_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_302_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_302_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_302_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_302_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_302_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_302_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_302_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_302_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_302_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_302_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_302_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_302_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_302_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_302_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_302_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_302_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_302_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_302_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_302_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_302_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_302_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_302_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_302_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_302_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_302_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_302_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_302_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_302_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_302_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_302_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_302_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_303 {
            get {
                return ResourceManager.GetString("FILEPNUM_303", resourceCulture);
            }
        }
        
        public static string FILEPNUM_303_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_303_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_303_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_303_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_303_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_303_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_303_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_303_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_303_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_303_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_303_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_303_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_303_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_303_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_303_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_303_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_303_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_303_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_303_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_303_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_303_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_303_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_303_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_303_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_303_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_303_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_303_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_303_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_303_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_303_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_303_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_303_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_304 {
            get {
                return ResourceManager.GetString("FILEPNUM_304", resourceCulture);
            }
        }
    }
}
