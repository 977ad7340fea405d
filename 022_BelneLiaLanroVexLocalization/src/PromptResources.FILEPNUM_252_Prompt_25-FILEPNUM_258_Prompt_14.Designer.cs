namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_25", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_26", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_27", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_28", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_29", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_3", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_30", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_31", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_32", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_33", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_34", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_35", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_36", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_37", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_38", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_39", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_4", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_40", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_41", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_42", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_43", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_44", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_45", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_46", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_47", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_48", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_49", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_5", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_50", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_51", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_52", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_53", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_54", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_55", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_56", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_57", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_58", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_59", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_6", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_60", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_66", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_69", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_7", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_70", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_71", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_72", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_73", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_74", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_78", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_8", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_80", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_81", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_82", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_83", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_84", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_85", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_88", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_89", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_9", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_90", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_91", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_92", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_93", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_94", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_95", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_96", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_97", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_98", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_252_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_99", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_253 {
            get {
                return ResourceManager.GetString("FILEPNUM_253", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_253_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_253_Prompt_1", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_253_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_253_Prompt_10", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_253_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_253_Prompt_11", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_253_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_253_Prompt_12", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_253_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_253_Prompt_13", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_253_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_253_Prompt_14", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_253_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_253_Prompt_15", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_253_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_253_Prompt_2", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_253_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_253_Prompt_3", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_253_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_253_Prompt_4", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_253_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_253_Prompt_6", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_253_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_253_Prompt_8", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_254 {
            get {
                return ResourceManager.GetString("FILEPNUM_254", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_254_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_254_Prompt_1", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_254_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_254_Prompt_10", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_254_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_254_Prompt_11", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_254_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_254_Prompt_2", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_254_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_254_Prompt_3", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_254_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_254_Prompt_4", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_254_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_254_Prompt_5", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_254_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_254_Prompt_6", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_254_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_254_Prompt_7", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_254_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_254_Prompt_8", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_254_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_254_Prompt_9", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255 {
            get {
                return ResourceManager.GetString("FILEPNUM_255", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_1", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_10", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_11", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_12", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_14", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_15", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_16", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_17", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_18", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_19", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_2", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_20", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_21", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_22", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_23", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_27", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_28", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_29", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_3", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_30", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_31", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_32", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_33", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_34", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_35", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_37", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_4", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_40", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_41", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_42", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_43", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_44", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_45", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_46", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_47", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_48", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_5", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_6", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_7", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_8", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_255_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_255_Prompt_9", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_256 {
            get {
                return ResourceManager.GetString("FILEPNUM_256", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_256_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_256_Prompt_1", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_256_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_256_Prompt_14", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_256_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_256_Prompt_15", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_256_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_256_Prompt_16", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_256_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_256_Prompt_17", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_256_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_256_Prompt_18", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_256_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_256_Prompt_19", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_256_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_256_Prompt_2", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_256_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_256_Prompt_20", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_256_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_256_Prompt_21", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_256_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_256_Prompt_22", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_256_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_256_Prompt_23", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_256_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_256_Prompt_24", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_256_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_256_Prompt_3", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_256_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_256_Prompt_4", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_256_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_256_Prompt_5", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_256_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_256_Prompt_6", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_256_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_256_Prompt_7", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_256_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_256_Prompt_8", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_256_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_256_Prompt_9", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_257 {
            get {
                return ResourceManager.GetString("FILEPNUM_257", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_257_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_257_Prompt_1", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_257_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_257_Prompt_10", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_257_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_257_Prompt_11", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_257_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_257_Prompt_12", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_257_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_257_Prompt_13", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_257_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_257_Prompt_14", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_257_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_257_Prompt_15", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_257_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_257_Prompt_16", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_257_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_257_Prompt_17", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_257_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_257_Prompt_18", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_257_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_257_Prompt_19", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_257_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_257_Prompt_2", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_257_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_257_Prompt_20", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_257_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_257_Prompt_21", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_257_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_257_Prompt_3", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_257_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_257_Prompt_4", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_257_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_257_Prompt_5", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_257_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_257_Prompt_6", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_257_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_257_Prompt_7", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_257_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_257_Prompt_8", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_257_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_257_Prompt_9", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_258 {
            get {
                return ResourceManager.GetString("FILEPNUM_258", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_258_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_258_Prompt_1", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_258_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_258_Prompt_10", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_258_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_258_Prompt_11", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_258_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_258_Prompt_12", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_258_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_258_Prompt_13", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string FILEPNUM_258_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_258_Prompt_14", resourceCulture);
            }
        }
    }
}
