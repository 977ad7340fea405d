namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_403_Prompt_44 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_44", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_45 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_45", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_46 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_46", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_47 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_47", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_48 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_48", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_49 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_49", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_5 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_5", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_50 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_50", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_51 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_51", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_52 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_52", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_53 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_53", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_54 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_54", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_55 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_55", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_56 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_56", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_57 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_57", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_58 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_58", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_59 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_59", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_6 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_6", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_60 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_60", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_61 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_61", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_62 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_62", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_63 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_63", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_64 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_64", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_65 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_65", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_66 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_66", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_67 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_67", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_68 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_68", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_69 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_69", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_7 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_7", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_70 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_70", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_71 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_71", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_72 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_72", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_73 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_73", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_74 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_74", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_75 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_75", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_76 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_76", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_77 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_77", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_78 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_78", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_79 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_79", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_8 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_8", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_80 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_80", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_81 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_81", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_82 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_82", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_83 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_83", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_84 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_84", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_85 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_85", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_86 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_86", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_87 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_87", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_88 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_88", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_89 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_89", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_9 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_9", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_90 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_90", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_91 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_91", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_92 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_92", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_93 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_93", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_94 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_94", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_95 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_95", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_96 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_96", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_97 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_97", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_98 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_98", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_403_Prompt_99 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_403_Prompt_99", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_1 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_1", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_10 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_10", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_100 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_100", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_101 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_101", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_102 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_102", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_103 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_103", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_104 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_104", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_105 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_105", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_106 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_106", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_107 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_107", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_108 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_108", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_109 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_109", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_11 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_11", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_110 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_110", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_111 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_111", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_112 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_112", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_113 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_113", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_114 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_114", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_115 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_115", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_116 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_116", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_117 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_117", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_118 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_118", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_119 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_119", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_12 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_12", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_120 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_120", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_121 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_121", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_122 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_122", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_123 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_123", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_124 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_124", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_125 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_125", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_126 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_126", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_127 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_127", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_128 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_128", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_129 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_129", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_13 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_13", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_130 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_130", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_131 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_131", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_132 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_132", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_133 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_133", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_134 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_134", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_135 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_135", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_136 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_136", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_137 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_137", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_138 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_138", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_139 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_139", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_14 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_14", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_140 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_140", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_141 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_141", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_142 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_142", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_143 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_143", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_144 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_144", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_145 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_145", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_146 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_146", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_147 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_147", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_148 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_148", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_149 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_149", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_15 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_15", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_150 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_150", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_151 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_151", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_152 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_152", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_153 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_153", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_154 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_154", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_155 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_155", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_156 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_156", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_157 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_157", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_158 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_158", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_159 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_159", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_16 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_16", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_160 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_160", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_161 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_161", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_162 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_162", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_163 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_163", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_164 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_164", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_165 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_165", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_166 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_166", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_167 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_167", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_168 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_168", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_169 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_169", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_17 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_17", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_170 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_170", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_171 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_171", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_172 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_172", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_173 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_173", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_174 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_174", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_175 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_175", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_176 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_176", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_177 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_177", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_178 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_178", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_179 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_179", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_18 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_18", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_180 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_180", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_181 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_181", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_182 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_182", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_183 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_183", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_184 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_184", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_185 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_185", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_186 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_186", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_187 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_187", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_188 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_188", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_189 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_189", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_19 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_19", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_190 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_190", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_191 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_191", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_192 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_192", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_193 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_193", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_194 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_194", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_195 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_195", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_196 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_196", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_197 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_197", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_198 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_198", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_199 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_199", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_2 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_2", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_20 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_20", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_200 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_200", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_201 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_201", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_202 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_202", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_203 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_203", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_204 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_204", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_205 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_205", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_206 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_206", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_207 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_207", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_208 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_208", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_209 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_209", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_405_Prompt_21 {
            get {
                return global::BelneLia.LanroVex.Localization.PromptResources.ResourceManager.GetString("FILEPNUM_405_Prompt_21", global::BelneLia.LanroVex.Localization.PromptResources.resourceCulture);
            }
        }
    }
}
