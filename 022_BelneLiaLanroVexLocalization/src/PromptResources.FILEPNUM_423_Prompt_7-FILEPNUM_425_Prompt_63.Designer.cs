namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Export.
        /// </summary>
        public static string FILEPNUM_423_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Changes?.
        /// </summary>
        public static string FILEPNUM_423_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_70", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to save change current workspace setting. If you want to save it later, you could select &apos;Save Setting&apos; in Settings Menu..
        /// </summary>
        public static string FILEPNUM_423_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_71", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        public static string FILEPNUM_423_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string FILEPNUM_423_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string FILEPNUM_423_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_74", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        public static string FILEPNUM_423_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Xml already exist. Do you want to overwrite it?.
        /// </summary>
        public static string FILEPNUM_423_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_76", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  (Operational Variables).
        /// </summary>
        public static string FILEPNUM_423_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  (Miscellaneous).
        /// </summary>
        public static string FILEPNUM_423_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  (Distillation Ratio Variable).
        /// </summary>
        public static string FILEPNUM_423_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import.
        /// </summary>
        public static string FILEPNUM_423_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  (Distillation Temperature and Temperature Approach Variable).
        /// </summary>
        public static string FILEPNUM_423_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  (Make-up Feed Constraint).
        /// </summary>
        public static string FILEPNUM_423_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_81", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  (Dependent Variable).
        /// </summary>
        public static string FILEPNUM_423_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_82", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Iterations.
        /// </summary>
        public static string FILEPNUM_423_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_83", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tolerance.
        /// </summary>
        public static string FILEPNUM_423_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Tolerance.
        /// </summary>
        public static string FILEPNUM_423_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_85", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tolerance Exceeded.
        /// </summary>
        public static string FILEPNUM_423_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_86", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flow.
        /// </summary>
        public static string FILEPNUM_423_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_87", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature.
        /// </summary>
        public static string FILEPNUM_423_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_88", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure.
        /// </summary>
        public static string FILEPNUM_423_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_89", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to History Output.
        /// </summary>
        public static string FILEPNUM_423_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duty/Power.
        /// </summary>
        public static string FILEPNUM_423_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_90", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specific Property.
        /// </summary>
        public static string FILEPNUM_423_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_91", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute.
        /// </summary>
        public static string FILEPNUM_423_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_92", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        public static string FILEPNUM_423_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_93", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit.
        /// </summary>
        public static string FILEPNUM_423_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_94", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string FILEPNUM_423_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_95", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Side.
        /// </summary>
        public static string FILEPNUM_423_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_96", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to # of Feeds.
        /// </summary>
        public static string FILEPNUM_423_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_97", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feed Type.
        /// </summary>
        public static string FILEPNUM_423_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_98", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide Output.
        /// </summary>
        public static string FILEPNUM_423_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_423_Prompt_99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting.
        /// </summary>
        public static string FILEPNUM_425 {
            get {
                return ResourceManager.GetString("FILEPNUM_425", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheet Connectivity.
        /// </summary>
        public static string FILEPNUM_425_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Feeds.
        /// </summary>
        public static string FILEPNUM_425_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable.
        /// </summary>
        public static string FILEPNUM_425_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable.
        /// </summary>
        public static string FILEPNUM_425_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wegstein.
        /// </summary>
        public static string FILEPNUM_425_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct Substitution.
        /// </summary>
        public static string FILEPNUM_425_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Broyden.
        /// </summary>
        public static string FILEPNUM_425_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secant.
        /// </summary>
        public static string FILEPNUM_425_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Newton.
        /// </summary>
        public static string FILEPNUM_425_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_106", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bounded Wegstein.
        /// </summary>
        public static string FILEPNUM_425_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Slowdown.
        /// </summary>
        public static string FILEPNUM_425_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        public static string FILEPNUM_425_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feed/Product.
        /// </summary>
        public static string FILEPNUM_425_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adaptive Damping.
        /// </summary>
        public static string FILEPNUM_425_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moderate.
        /// </summary>
        public static string FILEPNUM_425_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mild.
        /// </summary>
        public static string FILEPNUM_425_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conservative.
        /// </summary>
        public static string FILEPNUM_425_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equation-Oriented....
        /// </summary>
        public static string FILEPNUM_425_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_114", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inside-Out (Modular).
        /// </summary>
        public static string FILEPNUM_425_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_115", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheet Evalutaion Method.
        /// </summary>
        public static string FILEPNUM_425_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_116", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostic Message Level.
        /// </summary>
        public static string FILEPNUM_425_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_117", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Error Count.
        /// </summary>
        public static string FILEPNUM_425_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_118", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheet Calculation Order.
        /// </summary>
        public static string FILEPNUM_425_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_119", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Products.
        /// </summary>
        public static string FILEPNUM_425_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sequencing Method.
        /// </summary>
        public static string FILEPNUM_425_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tear Now Open.
        /// </summary>
        public static string FILEPNUM_425_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_121", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resequence Later Tears.
        /// </summary>
        public static string FILEPNUM_425_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_122", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate Sensitivities.
        /// </summary>
        public static string FILEPNUM_425_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_123", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Loop Iterations.
        /// </summary>
        public static string FILEPNUM_425_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_124", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convergence Diagnostic Level.
        /// </summary>
        public static string FILEPNUM_425_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_125", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design Specs and Blocks Constraints.
        /// </summary>
        public static string FILEPNUM_425_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_126", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to # of Design Specs.
        /// </summary>
        public static string FILEPNUM_425_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_127", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to # of Feed Price Constraints.
        /// </summary>
        public static string FILEPNUM_425_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_128", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to # of Product Price Constraints.
        /// </summary>
        public static string FILEPNUM_425_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_129", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feed Fraction.
        /// </summary>
        public static string FILEPNUM_425_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to # of FB-FT Interactions.
        /// </summary>
        public static string FILEPNUM_425_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_130", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported Features.
        /// </summary>
        public static string FILEPNUM_425_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_131", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Columns in Standalone Mode.
        /// </summary>
        public static string FILEPNUM_425_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_132", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setup Specifications.
        /// </summary>
        public static string FILEPNUM_425_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_133", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profit Function.
        /// </summary>
        public static string FILEPNUM_425_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_134", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Miscellaneous.
        /// </summary>
        public static string FILEPNUM_425_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_135", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Miscellaneous.
        /// </summary>
        public static string FILEPNUM_425_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_136", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inside-Out (Modular).
        /// </summary>
        public static string FILEPNUM_425_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_137", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sequential-Modular.
        /// </summary>
        public static string FILEPNUM_425_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_138", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simultaneous.
        /// </summary>
        public static string FILEPNUM_425_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_139", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting.
        /// </summary>
        public static string FILEPNUM_425_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modular.
        /// </summary>
        public static string FILEPNUM_425_Prompt_140 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_140", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheet Evaluation Order.
        /// </summary>
        public static string FILEPNUM_425_Prompt_141 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_141", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modular-to-Modular Convergence.
        /// </summary>
        public static string FILEPNUM_425_Prompt_142 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_142", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modular-CC Trace.
        /// </summary>
        public static string FILEPNUM_425_Prompt_143 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_143", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CC-Model Flash Iterations.
        /// </summary>
        public static string FILEPNUM_425_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_144", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coupled CC-Modules with Feedforward.
        /// </summary>
        public static string FILEPNUM_425_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_145", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modular-CMO Stream Tearing.
        /// </summary>
        public static string FILEPNUM_425_Prompt_146 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_146", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum CMO Tear Iterations.
        /// </summary>
        public static string FILEPNUM_425_Prompt_147 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_147", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheet Convergence.
        /// </summary>
        public static string FILEPNUM_425_Prompt_148 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_148", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tear Stream Convergence.
        /// </summary>
        public static string FILEPNUM_425_Prompt_149 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_149", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  of Feed.
        /// </summary>
        public static string FILEPNUM_425_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coupled Tear Streams Convergence.
        /// </summary>
        public static string FILEPNUM_425_Prompt_150 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_150", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Broyden Acceleration.
        /// </summary>
        public static string FILEPNUM_425_Prompt_151 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_151", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Tear Iterations.
        /// </summary>
        public static string FILEPNUM_425_Prompt_152 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_152", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design Spec Convergence.
        /// </summary>
        public static string FILEPNUM_425_Prompt_153 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_153", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Specs Iterations.
        /// </summary>
        public static string FILEPNUM_425_Prompt_154 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_154", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Optimization.
        /// </summary>
        public static string FILEPNUM_425_Prompt_155 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_155", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Optimization Iterations.
        /// </summary>
        public static string FILEPNUM_425_Prompt_156 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_156", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feedback-Tear Coupling.
        /// </summary>
        public static string FILEPNUM_425_Prompt_157 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_157", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum FB-FT Iterations.
        /// </summary>
        public static string FILEPNUM_425_Prompt_158 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_158", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FB-FT Convergence Algorithm.
        /// </summary>
        public static string FILEPNUM_425_Prompt_159 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_159", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass Flow.
        /// </summary>
        public static string FILEPNUM_425_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Module Convergence.
        /// </summary>
        public static string FILEPNUM_425_Prompt_160 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_160", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Module Iterations.
        /// </summary>
        public static string FILEPNUM_425_Prompt_161 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_161", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Miscellaneous Modular Table Settings.
        /// </summary>
        public static string FILEPNUM_425_Prompt_162 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_162", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheeting Options.
        /// </summary>
        public static string FILEPNUM_425_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_163", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Calculate Inline FORTRAN.
        /// </summary>
        public static string FILEPNUM_425_Prompt_164 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_164", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Perform Extra Balances During Convergence.
        /// </summary>
        public static string FILEPNUM_425_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_165", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Show Property Status.
        /// </summary>
        public static string FILEPNUM_425_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_166", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Calculate Physical Props After Convergence.
        /// </summary>
        public static string FILEPNUM_425_Prompt_167 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_167", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Always Consider Flowsheet Errors Fatal.
        /// </summary>
        public static string FILEPNUM_425_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_168", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Calculated RK-SOAVE K-vals for Water.
        /// </summary>
        public static string FILEPNUM_425_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_169", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mole Flow.
        /// </summary>
        public static string FILEPNUM_425_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Plant Start-up Mode.
        /// </summary>
        public static string FILEPNUM_425_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_170", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skip Non-Modular Calculation.
        /// </summary>
        public static string FILEPNUM_425_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_171", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Suppress Email Notification for Convergence Failures.
        /// </summary>
        public static string FILEPNUM_425_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_172", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block Price Setup.
        /// </summary>
        public static string FILEPNUM_425_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_173", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Delumping.
        /// </summary>
        public static string FILEPNUM_425_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_174", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product # in a group.
        /// </summary>
        public static string FILEPNUM_425_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_175", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Delumping.
        /// </summary>
        public static string FILEPNUM_425_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_176", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Feed.
        /// </summary>
        public static string FILEPNUM_425_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_177", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Individual Sensitivities.
        /// </summary>
        public static string FILEPNUM_425_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_178", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to # of Sensitivities.
        /// </summary>
        public static string FILEPNUM_425_Prompt_179 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_179", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solver.
        /// </summary>
        public static string FILEPNUM_425_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to # of Output Variables.
        /// </summary>
        public static string FILEPNUM_425_Prompt_180 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_180", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to # of Blocks.
        /// </summary>
        public static string FILEPNUM_425_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_181", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to # of Heat Stream.
        /// </summary>
        public static string FILEPNUM_425_Prompt_182 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_182", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to # of Work Stream.
        /// </summary>
        public static string FILEPNUM_425_Prompt_183 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_183", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Feed Streams.
        /// </summary>
        public static string FILEPNUM_425_Prompt_184 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_184", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Product Streams.
        /// </summary>
        public static string FILEPNUM_425_Prompt_185 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_185", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Enable Multiple Section Price.
        /// </summary>
        public static string FILEPNUM_425_Prompt_186 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_186", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure Approach.
        /// </summary>
        public static string FILEPNUM_425_Prompt_187 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_187", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Check Blocks’ Constraints.
        /// </summary>
        public static string FILEPNUM_425_Prompt_188 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_188", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Utility Setup.
        /// </summary>
        public static string FILEPNUM_425_Prompt_189 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_189", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accelerated Modular Convergence Method.
        /// </summary>
        public static string FILEPNUM_425_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide Setting.
        /// </summary>
        public static string FILEPNUM_425_Prompt_190 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_190", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Inert Components.
        /// </summary>
        public static string FILEPNUM_425_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main Comps.
        /// </summary>
        public static string FILEPNUM_425_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct Substitution.
        /// </summary>
        public static string FILEPNUM_425_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wegstein.
        /// </summary>
        public static string FILEPNUM_425_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secant.
        /// </summary>
        public static string FILEPNUM_425_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Newton.
        /// </summary>
        public static string FILEPNUM_425_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bounded Wegstein.
        /// </summary>
        public static string FILEPNUM_425_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inert Comps.
        /// </summary>
        public static string FILEPNUM_425_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct Substitution.
        /// </summary>
        public static string FILEPNUM_425_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wegstein.
        /// </summary>
        public static string FILEPNUM_425_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secant.
        /// </summary>
        public static string FILEPNUM_425_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input available only for HTX.
        /// </summary>
        public static string FILEPNUM_425_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Newton.
        /// </summary>
        public static string FILEPNUM_425_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bounded Wegstein.
        /// </summary>
        public static string FILEPNUM_425_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignored Comps.
        /// </summary>
        public static string FILEPNUM_425_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct Substitution.
        /// </summary>
        public static string FILEPNUM_425_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wegstein.
        /// </summary>
        public static string FILEPNUM_425_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secant.
        /// </summary>
        public static string FILEPNUM_425_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Newton.
        /// </summary>
        public static string FILEPNUM_425_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bounded Wegstein.
        /// </summary>
        public static string FILEPNUM_425_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Regression Systems (DRS).
        /// </summary>
        public static string FILEPNUM_425_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        public static string FILEPNUM_425_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latin hypercube sampling….
        /// </summary>
        public static string FILEPNUM_425_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On.
        /// </summary>
        public static string FILEPNUM_425_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use UNIFAC Data.
        /// </summary>
        public static string FILEPNUM_425_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use UNIFAC Group Identification.
        /// </summary>
        public static string FILEPNUM_425_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow use of Temperature Dependent Parameters.
        /// </summary>
        public static string FILEPNUM_425_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Standard Two-Parameter WATSON K Correlation.
        /// </summary>
        public static string FILEPNUM_425_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Norm 1.
        /// </summary>
        public static string FILEPNUM_425_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Norm 2.
        /// </summary>
        public static string FILEPNUM_425_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate a priori.
        /// </summary>
        public static string FILEPNUM_425_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate empirical.
        /// </summary>
        public static string FILEPNUM_425_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adjust vapor fugacity coefficient.
        /// </summary>
        public static string FILEPNUM_425_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation Options.
        /// </summary>
        public static string FILEPNUM_425_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Development Test Option.
        /// </summary>
        public static string FILEPNUM_425_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aqueous K-Values.
        /// </summary>
        public static string FILEPNUM_425_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enthalpies.
        /// </summary>
        public static string FILEPNUM_425_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Molar Volumes.
        /// </summary>
        public static string FILEPNUM_425_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Special Enthalpy (K/Km = -PHIS/R).
        /// </summary>
        public static string FILEPNUM_425_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Special Gibbs (K/Km = -G/R).
        /// </summary>
        public static string FILEPNUM_425_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stabilize Calculations With This Parameter.
        /// </summary>
        public static string FILEPNUM_425_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid Activity Coefficients.
        /// </summary>
        public static string FILEPNUM_425_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Structure Constant.
        /// </summary>
        public static string FILEPNUM_425_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Associated liquid volume.
        /// </summary>
        public static string FILEPNUM_425_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting.
        /// </summary>
        public static string FILEPNUM_425_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property Inheritance.
        /// </summary>
        public static string FILEPNUM_425_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latin hypercube sampling….
        /// </summary>
        public static string FILEPNUM_425_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter Estimation.
        /// </summary>
        public static string FILEPNUM_425_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_62", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model Analysis Tools.
        /// </summary>
        public static string FILEPNUM_425_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_63", resourceCulture);
            }
        }
    }
}
