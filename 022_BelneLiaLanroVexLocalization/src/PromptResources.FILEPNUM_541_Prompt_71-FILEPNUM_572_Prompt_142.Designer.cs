namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///    一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    public partial class PromptResources {

        public static string FILEPNUM_541_Prompt_71 => ResourceManager.GetString("FILEPNUM_541_Prompt_71", resourceCulture);

        public static string FILEPNUM_541_Prompt_72 => ResourceManager.GetString("FILEPNUM_541_Prompt_72", resourceCulture);

        public static string FILEPNUM_541_Prompt_73 => ResourceManager.GetString("FILEPNUM_541_Prompt_73", resourceCulture);

        public static string FILEPNUM_541_Prompt_74 => ResourceManager.GetString("FILEPNUM_541_Prompt_74", resourceCulture);

        public static string FILEPNUM_541_Prompt_75 => ResourceManager.GetString("FILEPNUM_541_Prompt_75", resourceCulture);

        public static string FILEPNUM_541_Prompt_76 => ResourceManager.GetString("FILEPNUM_541_Prompt_76", resourceCulture);

        public static string FILEPNUM_541_Prompt_77 => ResourceManager.GetString("FILEPNUM_541_Prompt_77", resourceCulture);

        public static string FILEPNUM_541_Prompt_78 => ResourceManager.GetString("FILEPNUM_541_Prompt_78", resourceCulture);

        public static string FILEPNUM_541_Prompt_79 => ResourceManager.GetString("FILEPNUM_541_Prompt_79", resourceCulture);

        public static string FILEPNUM_541_Prompt_8 => ResourceManager.GetString("FILEPNUM_541_Prompt_8", resourceCulture);

        public static string FILEPNUM_541_Prompt_80 => ResourceManager.GetString("FILEPNUM_541_Prompt_80", resourceCulture);

        public static string FILEPNUM_541_Prompt_81 => ResourceManager.GetString("FILEPNUM_541_Prompt_81", resourceCulture);

        public static string FILEPNUM_541_Prompt_82 => ResourceManager.GetString("FILEPNUM_541_Prompt_82", resourceCulture);

        public static string FILEPNUM_541_Prompt_83 => ResourceManager.GetString("FILEPNUM_541_Prompt_83", resourceCulture);

        public static string FILEPNUM_541_Prompt_84 => ResourceManager.GetString("FILEPNUM_541_Prompt_84", resourceCulture);

        public static string FILEPNUM_541_Prompt_85 => ResourceManager.GetString("FILEPNUM_541_Prompt_85", resourceCulture);

        public static string FILEPNUM_541_Prompt_86 => ResourceManager.GetString("FILEPNUM_541_Prompt_86", resourceCulture);

        public static string FILEPNUM_541_Prompt_87 => ResourceManager.GetString("FILEPNUM_541_Prompt_87", resourceCulture);

        public static string FILEPNUM_541_Prompt_88 => ResourceManager.GetString("FILEPNUM_541_Prompt_88", resourceCulture);

        public static string FILEPNUM_541_Prompt_89 => ResourceManager.GetString("FILEPNUM_541_Prompt_89", resourceCulture);

        public static string FILEPNUM_541_Prompt_9 => ResourceManager.GetString("FILEPNUM_541_Prompt_9", resourceCulture);

        public static string FILEPNUM_541_Prompt_90 => ResourceManager.GetString("FILEPNUM_541_Prompt_90", resourceCulture);

        public static string FILEPNUM_541_Prompt_91 => ResourceManager.GetString("FILEPNUM_541_Prompt_91", resourceCulture);

        public static string FILEPNUM_541_Prompt_92 => ResourceManager.GetString("FILEPNUM_541_Prompt_92", resourceCulture);

        public static string FILEPNUM_541_Prompt_93 => ResourceManager.GetString("FILEPNUM_541_Prompt_93", resourceCulture);

        public static string FILEPNUM_541_Prompt_94 => ResourceManager.GetString("FILEPNUM_541_Prompt_94", resourceCulture);

        public static string FILEPNUM_541_Prompt_95 => ResourceManager.GetString("FILEPNUM_541_Prompt_95", resourceCulture);

        public static string FILEPNUM_541_Prompt_96 => ResourceManager.GetString("FILEPNUM_541_Prompt_96", resourceCulture);

        public static string FILEPNUM_541_Prompt_97 => ResourceManager.GetString("FILEPNUM_541_Prompt_97", resourceCulture);

        public static string FILEPNUM_541_Prompt_98 => ResourceManager.GetString("FILEPNUM_541_Prompt_98", resourceCulture);

        public static string FILEPNUM_541_Prompt_99 => ResourceManager.GetString("FILEPNUM_541_Prompt_99", resourceCulture);

        public static string FILEPNUM_548_Prompt_1 => ResourceManager.GetString("FILEPNUM_548_Prompt_1", resourceCulture);

        public static string FILEPNUM_548_Prompt_12 => ResourceManager.GetString("FILEPNUM_548_Prompt_12", resourceCulture);

        public static string FILEPNUM_548_Prompt_13 => ResourceManager.GetString("FILEPNUM_548_Prompt_13", resourceCulture);

        public static string FILEPNUM_548_Prompt_14 => ResourceManager.GetString("FILEPNUM_548_Prompt_14", resourceCulture);

        public static string FILEPNUM_548_Prompt_15 => ResourceManager.GetString("FILEPNUM_548_Prompt_15", resourceCulture);

        public static string FILEPNUM_548_Prompt_16 => ResourceManager.GetString("FILEPNUM_548_Prompt_16", resourceCulture);

        public static string FILEPNUM_548_Prompt_17 => ResourceManager.GetString("FILEPNUM_548_Prompt_17", resourceCulture);

        public static string FILEPNUM_548_Prompt_2 => ResourceManager.GetString("FILEPNUM_548_Prompt_2", resourceCulture);

        public static string FILEPNUM_548_Prompt_3 => ResourceManager.GetString("FILEPNUM_548_Prompt_3", resourceCulture);

        public static string FILEPNUM_548_Prompt_4 => ResourceManager.GetString("FILEPNUM_548_Prompt_4", resourceCulture);

        public static string FILEPNUM_548_Prompt_5 => ResourceManager.GetString("FILEPNUM_548_Prompt_5", resourceCulture);

        public static string FILEPNUM_549 => ResourceManager.GetString("FILEPNUM_549", resourceCulture);

        public static string FILEPNUM_549_Prompt_1 => ResourceManager.GetString("FILEPNUM_549_Prompt_1", resourceCulture);

        public static string FILEPNUM_549_Prompt_2 => ResourceManager.GetString("FILEPNUM_549_Prompt_2", resourceCulture);

        public static string FILEPNUM_549_Prompt_3 => ResourceManager.GetString("FILEPNUM_549_Prompt_3", resourceCulture);

        public static string FILEPNUM_549_Prompt_4 => ResourceManager.GetString("FILEPNUM_549_Prompt_4", resourceCulture);

        public static string FILEPNUM_549_Prompt_5 => ResourceManager.GetString("FILEPNUM_549_Prompt_5", resourceCulture);

        public static string FILEPNUM_558 => ResourceManager.GetString("FILEPNUM_558", resourceCulture);

        public static string FILEPNUM_558_Prompt_1 => ResourceManager.GetString("FILEPNUM_558_Prompt_1", resourceCulture);

        public static string FILEPNUM_558_Prompt_2 => ResourceManager.GetString("FILEPNUM_558_Prompt_2", resourceCulture);

        public static string FILEPNUM_558_Prompt_3 => ResourceManager.GetString("FILEPNUM_558_Prompt_3", resourceCulture);

        public static string FILEPNUM_558_Prompt_4 => ResourceManager.GetString("FILEPNUM_558_Prompt_4", resourceCulture);

        public static string FILEPNUM_558_Prompt_5 => ResourceManager.GetString("FILEPNUM_558_Prompt_5", resourceCulture);

        public static string FILEPNUM_56 => ResourceManager.GetString("FILEPNUM_56", resourceCulture);

        public static string FILEPNUM_56_Prompt_1 => ResourceManager.GetString("FILEPNUM_56_Prompt_1", resourceCulture);

        public static string FILEPNUM_56_Prompt_2 => ResourceManager.GetString("FILEPNUM_56_Prompt_2", resourceCulture);

        public static string FILEPNUM_56_Prompt_201 => ResourceManager.GetString("FILEPNUM_56_Prompt_201", resourceCulture);

        public static string FILEPNUM_56_Prompt_202 => ResourceManager.GetString("FILEPNUM_56_Prompt_202", resourceCulture);

        public static string FILEPNUM_56_Prompt_203 => ResourceManager.GetString("FILEPNUM_56_Prompt_203", resourceCulture);

        public static string FILEPNUM_56_Prompt_3 => ResourceManager.GetString("FILEPNUM_56_Prompt_3", resourceCulture);

        public static string FILEPNUM_56_Prompt_4 => ResourceManager.GetString("FILEPNUM_56_Prompt_4", resourceCulture);

        public static string FILEPNUM_56_Prompt_5 => ResourceManager.GetString("FILEPNUM_56_Prompt_5", resourceCulture);

        public static string FILEPNUM_56_Prompt_6 => ResourceManager.GetString("FILEPNUM_56_Prompt_6", resourceCulture);

        public static string FILEPNUM_56_Prompt_7 => ResourceManager.GetString("FILEPNUM_56_Prompt_7", resourceCulture);

        public static string FILEPNUM_56_Prompt_8 => ResourceManager.GetString("FILEPNUM_56_Prompt_8", resourceCulture);

        public static string FILEPNUM_56_Prompt_9 => ResourceManager.GetString("FILEPNUM_56_Prompt_9", resourceCulture);

        public static string FILEPNUM_567 => ResourceManager.GetString("FILEPNUM_567", resourceCulture);

        public static string FILEPNUM_567_Prompt_1 => ResourceManager.GetString("FILEPNUM_567_Prompt_1", resourceCulture);

        public static string FILEPNUM_567_Prompt_10 => ResourceManager.GetString("FILEPNUM_567_Prompt_10", resourceCulture);

        public static string FILEPNUM_567_Prompt_11 => ResourceManager.GetString("FILEPNUM_567_Prompt_11", resourceCulture);

        public static string FILEPNUM_567_Prompt_12 => ResourceManager.GetString("FILEPNUM_567_Prompt_12", resourceCulture);

        public static string FILEPNUM_567_Prompt_13 => ResourceManager.GetString("FILEPNUM_567_Prompt_13", resourceCulture);

        public static string FILEPNUM_567_Prompt_14 => ResourceManager.GetString("FILEPNUM_567_Prompt_14", resourceCulture);

        public static string FILEPNUM_567_Prompt_15 => ResourceManager.GetString("FILEPNUM_567_Prompt_15", resourceCulture);

        public static string FILEPNUM_567_Prompt_16 => ResourceManager.GetString("FILEPNUM_567_Prompt_16", resourceCulture);

        public static string FILEPNUM_567_Prompt_17 => ResourceManager.GetString("FILEPNUM_567_Prompt_17", resourceCulture);

        public static string FILEPNUM_567_Prompt_18 => ResourceManager.GetString("FILEPNUM_567_Prompt_18", resourceCulture);

        public static string FILEPNUM_567_Prompt_19 => ResourceManager.GetString("FILEPNUM_567_Prompt_19", resourceCulture);

        public static string FILEPNUM_567_Prompt_2 => ResourceManager.GetString("FILEPNUM_567_Prompt_2", resourceCulture);

        public static string FILEPNUM_567_Prompt_20 => ResourceManager.GetString("FILEPNUM_567_Prompt_20", resourceCulture);

        public static string FILEPNUM_567_Prompt_21 => ResourceManager.GetString("FILEPNUM_567_Prompt_21", resourceCulture);

        public static string FILEPNUM_567_Prompt_22 => ResourceManager.GetString("FILEPNUM_567_Prompt_22", resourceCulture);

        public static string FILEPNUM_567_Prompt_23 => ResourceManager.GetString("FILEPNUM_567_Prompt_23", resourceCulture);

        public static string FILEPNUM_567_Prompt_24 => ResourceManager.GetString("FILEPNUM_567_Prompt_24", resourceCulture);

        public static string FILEPNUM_567_Prompt_25 => ResourceManager.GetString("FILEPNUM_567_Prompt_25", resourceCulture);

        public static string FILEPNUM_567_Prompt_26 => ResourceManager.GetString("FILEPNUM_567_Prompt_26", resourceCulture);

        public static string FILEPNUM_567_Prompt_27 => ResourceManager.GetString("FILEPNUM_567_Prompt_27", resourceCulture);

        public static string FILEPNUM_567_Prompt_28 => ResourceManager.GetString("FILEPNUM_567_Prompt_28", resourceCulture);

        public static string FILEPNUM_567_Prompt_29 => ResourceManager.GetString("FILEPNUM_567_Prompt_29", resourceCulture);

        public static string FILEPNUM_567_Prompt_3 => ResourceManager.GetString("FILEPNUM_567_Prompt_3", resourceCulture);

        public static string FILEPNUM_567_Prompt_30 => ResourceManager.GetString("FILEPNUM_567_Prompt_30", resourceCulture);

        public static string FILEPNUM_567_Prompt_31 => ResourceManager.GetString("FILEPNUM_567_Prompt_31", resourceCulture);

        public static string FILEPNUM_567_Prompt_32 => ResourceManager.GetString("FILEPNUM_567_Prompt_32", resourceCulture);

        public static string FILEPNUM_567_Prompt_33 => ResourceManager.GetString("FILEPNUM_567_Prompt_33", resourceCulture);

        public static string FILEPNUM_567_Prompt_34 => ResourceManager.GetString("FILEPNUM_567_Prompt_34", resourceCulture);

        public static string FILEPNUM_567_Prompt_35 => ResourceManager.GetString("FILEPNUM_567_Prompt_35", resourceCulture);

        public static string FILEPNUM_567_Prompt_36 => ResourceManager.GetString("FILEPNUM_567_Prompt_36", resourceCulture);

        public static string FILEPNUM_567_Prompt_38 => ResourceManager.GetString("FILEPNUM_567_Prompt_38", resourceCulture);

        public static string FILEPNUM_567_Prompt_39 => ResourceManager.GetString("FILEPNUM_567_Prompt_39", resourceCulture);

        public static string FILEPNUM_567_Prompt_4 => ResourceManager.GetString("FILEPNUM_567_Prompt_4", resourceCulture);

        public static string FILEPNUM_567_Prompt_40 => ResourceManager.GetString("FILEPNUM_567_Prompt_40", resourceCulture);

        public static string FILEPNUM_567_Prompt_41 => ResourceManager.GetString("FILEPNUM_567_Prompt_41", resourceCulture);

        public static string FILEPNUM_567_Prompt_42 => ResourceManager.GetString("FILEPNUM_567_Prompt_42", resourceCulture);

        public static string FILEPNUM_567_Prompt_43 => ResourceManager.GetString("FILEPNUM_567_Prompt_43", resourceCulture);

        public static string FILEPNUM_567_Prompt_44 => ResourceManager.GetString("FILEPNUM_567_Prompt_44", resourceCulture);

        public static string FILEPNUM_567_Prompt_45 => ResourceManager.GetString("FILEPNUM_567_Prompt_45", resourceCulture);

        public static string FILEPNUM_567_Prompt_46 => ResourceManager.GetString("FILEPNUM_567_Prompt_46", resourceCulture);

        public static string FILEPNUM_567_Prompt_47 => ResourceManager.GetString("FILEPNUM_567_Prompt_47", resourceCulture);

        public static string FILEPNUM_567_Prompt_48 => ResourceManager.GetString("FILEPNUM_567_Prompt_48", resourceCulture);

        public static string FILEPNUM_567_Prompt_5 => ResourceManager.GetString("FILEPNUM_567_Prompt_5", resourceCulture);

        public static string FILEPNUM_567_Prompt_52 => ResourceManager.GetString("FILEPNUM_567_Prompt_52", resourceCulture);

        public static string FILEPNUM_567_Prompt_53 => ResourceManager.GetString("FILEPNUM_567_Prompt_53", resourceCulture);

        public static string FILEPNUM_567_Prompt_54 => ResourceManager.GetString("FILEPNUM_567_Prompt_54", resourceCulture);

        public static string FILEPNUM_567_Prompt_55 => ResourceManager.GetString("FILEPNUM_567_Prompt_55", resourceCulture);

        public static string FILEPNUM_567_Prompt_56 => ResourceManager.GetString("FILEPNUM_567_Prompt_56", resourceCulture);

        public static string FILEPNUM_567_Prompt_57 => ResourceManager.GetString("FILEPNUM_567_Prompt_57", resourceCulture);

        public static string FILEPNUM_567_Prompt_58 => ResourceManager.GetString("FILEPNUM_567_Prompt_58", resourceCulture);

        public static string FILEPNUM_567_Prompt_59 => ResourceManager.GetString("FILEPNUM_567_Prompt_59", resourceCulture);

        public static string FILEPNUM_567_Prompt_6 => ResourceManager.GetString("FILEPNUM_567_Prompt_6", resourceCulture);

        public static string FILEPNUM_567_Prompt_60 => ResourceManager.GetString("FILEPNUM_567_Prompt_60", resourceCulture);

        public static string FILEPNUM_567_Prompt_61 => ResourceManager.GetString("FILEPNUM_567_Prompt_61", resourceCulture);

        public static string FILEPNUM_567_Prompt_62 => ResourceManager.GetString("FILEPNUM_567_Prompt_62", resourceCulture);

        public static string FILEPNUM_567_Prompt_63 => ResourceManager.GetString("FILEPNUM_567_Prompt_63", resourceCulture);

        public static string FILEPNUM_567_Prompt_7 => ResourceManager.GetString("FILEPNUM_567_Prompt_7", resourceCulture);

        public static string FILEPNUM_567_Prompt_8 => ResourceManager.GetString("FILEPNUM_567_Prompt_8", resourceCulture);

        public static string FILEPNUM_567_Prompt_9 => ResourceManager.GetString("FILEPNUM_567_Prompt_9", resourceCulture);

        public static string FILEPNUM_572 => ResourceManager.GetString("FILEPNUM_572", resourceCulture);

        public static string FILEPNUM_572_Prompt_1 => ResourceManager.GetString("FILEPNUM_572_Prompt_1", resourceCulture);

        public static string FILEPNUM_572_Prompt_10 => ResourceManager.GetString("FILEPNUM_572_Prompt_10", resourceCulture);

        public static string FILEPNUM_572_Prompt_100 => ResourceManager.GetString("FILEPNUM_572_Prompt_100", resourceCulture);

        public static string FILEPNUM_572_Prompt_101 => ResourceManager.GetString("FILEPNUM_572_Prompt_101", resourceCulture);

        public static string FILEPNUM_572_Prompt_102 => ResourceManager.GetString("FILEPNUM_572_Prompt_102", resourceCulture);

        public static string FILEPNUM_572_Prompt_103 => ResourceManager.GetString("FILEPNUM_572_Prompt_103", resourceCulture);

        public static string FILEPNUM_572_Prompt_1035 => ResourceManager.GetString("FILEPNUM_572_Prompt_1035", resourceCulture);

        public static string FILEPNUM_572_Prompt_1036 => ResourceManager.GetString("FILEPNUM_572_Prompt_1036", resourceCulture);

        public static string FILEPNUM_572_Prompt_1037 => ResourceManager.GetString("FILEPNUM_572_Prompt_1037", resourceCulture);

        public static string FILEPNUM_572_Prompt_1038 => ResourceManager.GetString("FILEPNUM_572_Prompt_1038", resourceCulture);

        public static string FILEPNUM_572_Prompt_1039 => ResourceManager.GetString("FILEPNUM_572_Prompt_1039", resourceCulture);

        public static string FILEPNUM_572_Prompt_104 => ResourceManager.GetString("FILEPNUM_572_Prompt_104", resourceCulture);

        public static string FILEPNUM_572_Prompt_1040 => ResourceManager.GetString("FILEPNUM_572_Prompt_1040", resourceCulture);

        public static string FILEPNUM_572_Prompt_105 => ResourceManager.GetString("FILEPNUM_572_Prompt_105", resourceCulture);

        public static string FILEPNUM_572_Prompt_1050 => ResourceManager.GetString("FILEPNUM_572_Prompt_1050", resourceCulture);

        public static string FILEPNUM_572_Prompt_106 => ResourceManager.GetString("FILEPNUM_572_Prompt_106", resourceCulture);

        public static string FILEPNUM_572_Prompt_107 => ResourceManager.GetString("FILEPNUM_572_Prompt_107", resourceCulture);

        public static string FILEPNUM_572_Prompt_108 => ResourceManager.GetString("FILEPNUM_572_Prompt_108", resourceCulture);

        public static string FILEPNUM_572_Prompt_109 => ResourceManager.GetString("FILEPNUM_572_Prompt_109", resourceCulture);

        public static string FILEPNUM_572_Prompt_1090 => ResourceManager.GetString("FILEPNUM_572_Prompt_1090", resourceCulture);

        public static string FILEPNUM_572_Prompt_1091 => ResourceManager.GetString("FILEPNUM_572_Prompt_1091", resourceCulture);

        public static string FILEPNUM_572_Prompt_11 => ResourceManager.GetString("FILEPNUM_572_Prompt_11", resourceCulture);

        public static string FILEPNUM_572_Prompt_110 => ResourceManager.GetString("FILEPNUM_572_Prompt_110", resourceCulture);

        public static string FILEPNUM_572_Prompt_111 => ResourceManager.GetString("FILEPNUM_572_Prompt_111", resourceCulture);

        public static string FILEPNUM_572_Prompt_112 => ResourceManager.GetString("FILEPNUM_572_Prompt_112", resourceCulture);

        public static string FILEPNUM_572_Prompt_113 => ResourceManager.GetString("FILEPNUM_572_Prompt_113", resourceCulture);

        public static string FILEPNUM_572_Prompt_114 => ResourceManager.GetString("FILEPNUM_572_Prompt_114", resourceCulture);

        public static string FILEPNUM_572_Prompt_115 => ResourceManager.GetString("FILEPNUM_572_Prompt_115", resourceCulture);

        public static string FILEPNUM_572_Prompt_116 => ResourceManager.GetString("FILEPNUM_572_Prompt_116", resourceCulture);

        public static string FILEPNUM_572_Prompt_117 => ResourceManager.GetString("FILEPNUM_572_Prompt_117", resourceCulture);

        public static string FILEPNUM_572_Prompt_118 => ResourceManager.GetString("FILEPNUM_572_Prompt_118", resourceCulture);

        public static string FILEPNUM_572_Prompt_119 => ResourceManager.GetString("FILEPNUM_572_Prompt_119", resourceCulture);

        public static string FILEPNUM_572_Prompt_12 => ResourceManager.GetString("FILEPNUM_572_Prompt_12", resourceCulture);

        public static string FILEPNUM_572_Prompt_120 => ResourceManager.GetString("FILEPNUM_572_Prompt_120", resourceCulture);

        public static string FILEPNUM_572_Prompt_121 => ResourceManager.GetString("FILEPNUM_572_Prompt_121", resourceCulture);

        public static string FILEPNUM_572_Prompt_122 => ResourceManager.GetString("FILEPNUM_572_Prompt_122", resourceCulture);

        public static string FILEPNUM_572_Prompt_123 => ResourceManager.GetString("FILEPNUM_572_Prompt_123", resourceCulture);

        public static string FILEPNUM_572_Prompt_124 => ResourceManager.GetString("FILEPNUM_572_Prompt_124", resourceCulture);

        public static string FILEPNUM_572_Prompt_125 => ResourceManager.GetString("FILEPNUM_572_Prompt_125", resourceCulture);

        public static string FILEPNUM_572_Prompt_126 => ResourceManager.GetString("FILEPNUM_572_Prompt_126", resourceCulture);

        public static string FILEPNUM_572_Prompt_127 => ResourceManager.GetString("FILEPNUM_572_Prompt_127", resourceCulture);

        public static string FILEPNUM_572_Prompt_128 => ResourceManager.GetString("FILEPNUM_572_Prompt_128", resourceCulture);

        public static string FILEPNUM_572_Prompt_129 => ResourceManager.GetString("FILEPNUM_572_Prompt_129", resourceCulture);

        public static string FILEPNUM_572_Prompt_13 => ResourceManager.GetString("FILEPNUM_572_Prompt_13", resourceCulture);

        public static string FILEPNUM_572_Prompt_130 => ResourceManager.GetString("FILEPNUM_572_Prompt_130", resourceCulture);

        public static string FILEPNUM_572_Prompt_131 => ResourceManager.GetString("FILEPNUM_572_Prompt_131", resourceCulture);

        public static string FILEPNUM_572_Prompt_132 => ResourceManager.GetString("FILEPNUM_572_Prompt_132", resourceCulture);

        public static string FILEPNUM_572_Prompt_133 => ResourceManager.GetString("FILEPNUM_572_Prompt_133", resourceCulture);

        public static string FILEPNUM_572_Prompt_134 => ResourceManager.GetString("FILEPNUM_572_Prompt_134", resourceCulture);

        public static string FILEPNUM_572_Prompt_135 => ResourceManager.GetString("FILEPNUM_572_Prompt_135", resourceCulture);

        public static string FILEPNUM_572_Prompt_136 => ResourceManager.GetString("FILEPNUM_572_Prompt_136", resourceCulture);

        public static string FILEPNUM_572_Prompt_137 => ResourceManager.GetString("FILEPNUM_572_Prompt_137", resourceCulture);

        public static string FILEPNUM_572_Prompt_138 => ResourceManager.GetString("FILEPNUM_572_Prompt_138", resourceCulture);

        public static string FILEPNUM_572_Prompt_139 => ResourceManager.GetString("FILEPNUM_572_Prompt_139", resourceCulture);

        public static string FILEPNUM_572_Prompt_14 => ResourceManager.GetString("FILEPNUM_572_Prompt_14", resourceCulture);

        public static string FILEPNUM_572_Prompt_140 => ResourceManager.GetString("FILEPNUM_572_Prompt_140", resourceCulture);

        public static string FILEPNUM_572_Prompt_141 => ResourceManager.GetString("FILEPNUM_572_Prompt_141", resourceCulture);

        public static string FILEPNUM_572_Prompt_142 => ResourceManager.GetString("FILEPNUM_572_Prompt_142", resourceCulture);
    }
}
