namespace BelneLia.LanroVex.Localization {
    public partial class WpfFormsResources {
        
        public static string MMPCProp_Spec_Heat_Display_13 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_Display_13", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_Display_14 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_Display_14", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_Display_15 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_Display_15", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_Display_16 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_Display_16", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_Display_17 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_Display_17", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_Display_18 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_Display_18", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_Display_19 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_Display_19", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_Display_2 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_Display_2", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_Display_20 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_Display_20", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_Display_21 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_Display_21", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_Display_22 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_Display_22", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_Display_23 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_Display_23", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_Display_24 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_Display_24", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_Display_25 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_Display_25", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_Display_26 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_Display_26", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_Display_3 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_Display_3", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_Display_4 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_Display_4", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_Display_5 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_Display_5", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_Display_6 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_Display_6", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_Display_7 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_Display_7", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_Display_8 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_Display_8", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_Display_9 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_Display_9", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_0 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_0", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_1 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_1", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_10 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_10", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_100 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_100", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_101 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_101", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_102 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_102", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_103 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_103", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_104 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_104", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_105 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_105", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_106 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_106", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_107 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_107", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_108 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_108", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_11 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_11", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_12 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_12", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_13 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_13", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_14 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_14", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_15 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_15", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_16 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_16", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_17 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_17", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_18 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_18", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_19 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_19", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_2 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_2", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_20 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_20", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_21 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_21", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_22 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_22", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_23 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_23", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_24 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_24", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_25 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_25", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_26 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_26", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_27 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_27", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_28 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_28", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_29 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_29", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_3 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_3", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_30 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_30", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_31 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_31", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_32 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_32", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_33 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_33", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_34 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_34", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_35 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_35", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_36 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_36", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_37 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_37", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_38 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_38", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_39 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_39", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_4 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_4", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_40 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_40", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_41 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_41", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_42 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_42", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_43 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_43", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_44 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_44", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_45 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_45", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_46 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_46", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_47 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_47", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_48 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_48", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_49 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_49", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_5 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_5", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_50 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_50", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_51 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_51", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_52 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_52", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_53 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_53", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_54 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_54", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_55 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_55", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_56 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_56", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_57 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_57", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_58 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_58", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_59 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_59", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_6 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_6", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_60 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_60", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_61 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_61", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_62 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_62", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_63 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_63", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_64 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_64", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_65 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_65", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_66 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_66", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_67 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_67", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_68 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_68", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_69 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_69", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_7 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_7", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_70 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_70", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_71 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_71", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_72 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_72", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_73 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_73", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_74 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_74", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_75 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_75", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_76 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_76", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_77 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_77", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_78 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_78", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_79 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_79", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_8 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_8", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_80 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_80", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_81 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_81", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_82 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_82", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_83 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_83", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_84 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_84", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_85 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_85", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_86 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_86", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_87 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_87", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_88 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_88", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_89 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_89", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_9 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_9", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_90 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_90", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_91 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_91", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_92 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_92", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_93 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_93", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_94 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_94", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_95 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_95", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_96 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_96", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_97 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_97", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_98 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_98", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_Display_99 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_Display_99", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Advanc_Advanc_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Advanc_Advanc_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Advanc_Advanc_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Advanc_Advanc_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Advanc_Advanc_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_Display_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Advanc_Advanc_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_Display_5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Advanc_Conver_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Advanc_Conver_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Advanc_Conver_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Advanc_Conver_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Dynam_Hydrau_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Dynam_Hydrau_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Dynam_Hydrau_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Dynam_Hydrau_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Dynam_Hydrau_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_Display_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Dynam_Hydrau_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_Display_5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Dynam_Hydrau_Display_6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_Display_6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Compon_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Compon_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Compon_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Compon_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Compon_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Compon_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Compon_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Compon_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Compon_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Compon_Display_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Option_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Option_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Option_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_Display_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Option_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_Display_5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Option_Display_6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_Display_6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Option_Display_7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_Display_7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Option_Display_8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_Display_8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Stage_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Stage_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Stage_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Stage_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Stage_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Stage_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Stage_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Stage_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Stage_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Stage_Display_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Stage_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Stage_Display_5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Estima_Genera_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_Genera_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Estima_Genera_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_Genera_Display_1", resourceCulture);
            }
        }
    }
}
