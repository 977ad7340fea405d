namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unnecessary &apos;{0}&apos; in {1}..
        /// </summary>
        public static string FILEPNUM_932_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring invalid &apos;{0}&apos; in {1} -:{2}.
        /// </summary>
        public static string FILEPNUM_932_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_66", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error occurred in the Trace File while creating Execution Flowsheet..
        /// </summary>
        public static string FILEPNUM_932_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_67", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate contraints defined for local design specification &apos;{0}&apos; and &apos;{1}&apos;..
        /// </summary>
        public static string FILEPNUM_932_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_68", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate contraints defined for available design specification &apos;{0}&apos; and &apos;{1}&apos;..
        /// </summary>
        public static string FILEPNUM_932_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_69", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Simulation response are missing for DOE batch {1}.
        /// </summary>
        public static string FILEPNUM_932_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate contraints defined for tear stream variable &apos;{0}&apos; and &apos;{1}&apos;..
        /// </summary>
        public static string FILEPNUM_932_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_71", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate contraints defined for tear convergence method for blocks &apos;{0}&apos; and &apos;{1}&apos;..
        /// </summary>
        public static string FILEPNUM_932_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Case name &apos;{0}&apos; is more than 11 characters. It may be truncated..
        /// </summary>
        public static string FILEPNUM_932_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos; does not exist in model..
        /// </summary>
        public static string FILEPNUM_932_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_74", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entry &apos;{0}&apos; for &apos;{1}&apos; already parsed with value &apos;{2}&apos;. Using this value..
        /// </summary>
        public static string FILEPNUM_932_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring invalid property &apos;{0}&apos; in {1}..
        /// </summary>
        public static string FILEPNUM_932_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_76", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing property &apos;{0}&apos; in {1}. Using Default Values..
        /// </summary>
        public static string FILEPNUM_932_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;PENALTYFUNCTION&apos; Block is missing. &apos;PENALTYFUNCTION&apos; Block is required for the problem-type &apos;Optimization&apos; and subtype &apos;SLP&apos; or &apos;BOX&apos;..
        /// </summary>
        public static string FILEPNUM_932_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable &apos;{0}&apos; is balanced for column-specification &apos;{1}&apos;. Ignoring the value of &apos;{0}&apos;..
        /// </summary>
        public static string FILEPNUM_932_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown block option &apos;{0}&apos; in {1}.
        /// </summary>
        public static string FILEPNUM_932_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More than one PARAM is defined for variable &apos;{0}&apos; for column-specification &apos;{1}&apos;. Using the first one..
        /// </summary>
        public static string FILEPNUM_932_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable &apos;{0}&apos; for column-balance-specification &apos;{1}&apos; is not defined. Using first defined variable of &apos;{2}&apos;..
        /// </summary>
        public static string FILEPNUM_932_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_81", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design-Spec &apos;{0}&apos; should contain either spec or balance clause. Ignoring the rest of the input (starting at line {1}column {2})..
        /// </summary>
        public static string FILEPNUM_932_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_82", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design-Spec &apos;{0}&apos; should contain spec clause. Ignoring the rest of the input (starting at line {1}column {2}).
        /// </summary>
        public static string FILEPNUM_932_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_83", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate names &apos;{0}&apos; &apos;{1}&apos; found in the Safety Analysis flowsheet..
        /// </summary>
        public static string FILEPNUM_932_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design-Spec &apos;{0}&apos; should contain balance clause. Ignoring the rest of the input (starting at line {1}column {2}).
        /// </summary>
        public static string FILEPNUM_932_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_85", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown design spec option &apos;{0}&apos; in {1}.
        /// </summary>
        public static string FILEPNUM_932_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_86", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error log might contains reportable errors..
        /// </summary>
        public static string FILEPNUM_932_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_87", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error log might contains errors..
        /// </summary>
        public static string FILEPNUM_932_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_88", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design-spec &apos;{0}&apos; does not specify an LHS component. Ignoring &apos;SPEC&apos; clause..
        /// </summary>
        public static string FILEPNUM_932_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_89", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown sensitivity block option &apos;{0}&apos; in {1}.
        /// </summary>
        public static string FILEPNUM_932_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design-Spec &apos;{0}&apos; does not specify an LHS property. Ignoring &apos;SPEC&apos; clause..
        /// </summary>
        public static string FILEPNUM_932_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_90", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design-Spec &apos;{0}&apos; has more RHS contributors than the BALANCE block can handle.  Ignoring balance clause in DesignSpec Block &apos;{0}&apos; at line {1}, column {2}..
        /// </summary>
        public static string FILEPNUM_932_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_91", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate X-validation, plot or property sets with the id &apos;{0}&apos; is defined. Ignoring the duplicates..
        /// </summary>
        public static string FILEPNUM_932_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_92", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate custom table columns with the Id &apos;{0}&apos; defined in Custom Table &apos;{1}&apos;. Ignoring the duplicates..
        /// </summary>
        public static string FILEPNUM_932_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_93", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown balance specification &apos;{0}&apos; in {1}.
        /// </summary>
        public static string FILEPNUM_932_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_95", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown option code option &apos;{0}&apos; in {1}..
        /// </summary>
        public static string FILEPNUM_932_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_96", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error in the specifying connections of {0)..
        /// </summary>
        public static string FILEPNUM_932_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_97", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown column specification option : &apos;{0}&apos; in {1}..
        /// </summary>
        public static string FILEPNUM_932_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_98", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column specification &apos;{0}&apos; has more input variables than the balance block can handle. Ignoring &apos;{1}&apos; at line {2} and column {3}. Maximum is {4}..
        /// </summary>
        public static string FILEPNUM_932_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Using stream variables with SLP solver will slow down the convergence of the analysis. Consider converting the variables to specification and use it to calculate the required variables..
        /// </summary>
        public static string FILEPNUM_933 {
            get {
                return ResourceManager.GetString("FILEPNUM_933", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unnecessary option &apos;{0}&apos; in &apos;{1}&apos;..
        /// </summary>
        public static string FILEPNUM_933_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring configured variable &apos;{0}&apos; in &apos;{1}&apos; -:{2}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown mixer block option &apos;{0}&apos; in {1}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown or empty expression &apos;{0}&apos; in calculator block &apos;{1}&apos;, line {2} column {3}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate values {0} set for input parameter of Exec Change {1}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring &apos;{0}&apos; in {1} since &apos;{2}&apos; is not defined..
        /// </summary>
        public static string FILEPNUM_933_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet stream &apos;{0}&apos; does not exist in model. Ignoring mixer clause..
        /// </summary>
        public static string FILEPNUM_933_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Optimum of an adjustable variable &apos;{0}&apos; is available as an output from &apos;{1}&apos;. Use this output record for adjustable variable &apos;{0}&apos;..
        /// </summary>
        public static string FILEPNUM_933_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet stream &apos;{0}&apos; does not exist in model..
        /// </summary>
        public static string FILEPNUM_933_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_106", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown component &apos;{0}&apos; in mixer block &apos;{1}&apos;..
        /// </summary>
        public static string FILEPNUM_933_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring invalid option entry &apos;{0}&apos; in Control Panel &apos;{1}&apos; -:{2}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring invalid &apos;{0}&apos; entry &apos;{1}&apos; in Fortran &apos;{2}&apos; at line {3} and column {3}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More than one &apos;{0}&apos; entry is defined in Fortran &apos;{1}&apos;. Using the first one..
        /// </summary>
        public static string FILEPNUM_933_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring &apos;{0}&apos; since &apos;VALUE&apos; type is not defined..
        /// </summary>
        public static string FILEPNUM_933_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown option entry &apos;{0}&apos; in Fortran &apos;{1}&apos;..
        /// </summary>
        public static string FILEPNUM_933_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown &apos;{0}&apos; in Fortran &apos;{1}&apos; -:{2}.
        /// </summary>
        public static string FILEPNUM_933_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entry without a name in input parameter of Exec Change {0}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_114", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entry without a type defined in input parameter of Exec Change &apos;{0}&apos;..
        /// </summary>
        public static string FILEPNUM_933_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_115", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entry &apos;{0}&apos; has more dimensions than supported in input parameter of Exec Change &apos;{1}&apos;..
        /// </summary>
        public static string FILEPNUM_933_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_116", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos; does not specify the connectivity in {1}. Ignoring block..
        /// </summary>
        public static string FILEPNUM_933_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_117", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring &apos;{0}&apos; attribute in &apos;{1}&apos; at line {2} and column {3}. Maximum &apos;{0}&apos; is {4}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_118", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown temperature-approach-zone &apos;{0}&apos; in &apos;{1}&apos;..
        /// </summary>
        public static string FILEPNUM_933_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_119", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream in FSPLIT does not exist in the model. Ignoring the stream..
        /// </summary>
        public static string FILEPNUM_933_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate names &apos;{0}&apos; &apos;{1}&apos; found in the PSRU Work Flow..
        /// </summary>
        public static string FILEPNUM_933_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown logical operator &apos;{0}&apos; noticed in the option &apos;{1}&apos; for the case study &apos;{2}&apos; (SENSITIVITY BLOCK &apos;{3}&apos;).        Ignoring the record..
        /// </summary>
        public static string FILEPNUM_933_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_121", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Computed variable(s) &apos;{0}&apos; do not have values for simulations &apos;{1}&apos;..
        /// </summary>
        public static string FILEPNUM_933_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_122", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manipulated variable(s) &apos;{0}&apos; do not have values for simulations &apos;{1}&apos;..
        /// </summary>
        public static string FILEPNUM_933_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_123", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos; is already defined with value &apos;{1}&apos;. Using this value..
        /// </summary>
        public static string FILEPNUM_933_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_124", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error completed block results for &apos;{1}&apos; not found in Python model for type &apos;{0}&apos; and not loaded..
        /// </summary>
        public static string FILEPNUM_933_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_125", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error completing block results for &apos;{1}&apos; not found in Fortran model for type &apos;{0}&apos; and not loaded..
        /// </summary>
        public static string FILEPNUM_933_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_126", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring &apos;{0}&apos; {1} ({2}) for &apos;{3}&apos; block in &apos;{4}&apos; Profile.  Only one bool variable may be used for this profile..
        /// </summary>
        public static string FILEPNUM_933_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_127", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiple conditional per block criteria unavailable. Using Multiple criteria...
        /// </summary>
        public static string FILEPNUM_933_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_128", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment &apos;{0}&apos; (in the PSRU work flow) does not exist in input file..
        /// </summary>
        public static string FILEPNUM_933_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_129", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown &apos;{0}&apos; of &apos;{1}&apos; {2} ({3}) for &apos;{4}&apos; block in &apos;{5}&apos; Profile..
        /// </summary>
        public static string FILEPNUM_933_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment &apos;{0}&apos; (in the PSRU Work Flow) which is of type Valve does not exist in input file..
        /// </summary>
        public static string FILEPNUM_933_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_130", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment &apos;{0}&apos; (in the PSRU Work Flow) which is of type FSplit does not exist in input file..
        /// </summary>
        public static string FILEPNUM_933_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_131", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment &apos;{0}&apos; (in the PSRU Work Flow) which is of type Calculator does not exist in input file..
        /// </summary>
        public static string FILEPNUM_933_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_132", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment &apos;{0}&apos; (in the PSRU Work Flow) which is of type Mixer does not exist in input file..
        /// </summary>
        public static string FILEPNUM_933_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_133", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to update Pressures/Duties in the composite trial. Load column-Setup composite trial results then try again..
        /// </summary>
        public static string FILEPNUM_933_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_134", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment &apos;{0}&apos; (in the PSRU Work Flow) which is of type HeatX does not exist in input file..
        /// </summary>
        public static string FILEPNUM_933_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_135", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing &apos;{0}&apos; &apos;{1}&apos; for &apos;{2}&apos; block in &apos;{3}&apos; Profile..
        /// </summary>
        public static string FILEPNUM_933_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_136", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment &apos;{0}&apos; (in the PSRU Work Flow) which is not of type Block, Block-Set, Select or Recycle does not exist in input file..
        /// </summary>
        public static string FILEPNUM_933_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_137", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error log found in the container. Using the content of the error log. Ignoring the log file..
        /// </summary>
        public static string FILEPNUM_933_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_138", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Solvers configured for Simulation..
        /// </summary>
        public static string FILEPNUM_933_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_139", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown option noticed for record &apos;{0}&apos; {1} &apos;{2}&apos; at line {3} and column {4} in the PSRU Special Variables section. Ignoring record..
        /// </summary>
        public static string FILEPNUM_933_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Disposition Methods configured for Simulation..
        /// </summary>
        public static string FILEPNUM_933_Prompt_140 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_140", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error occurred while reading Python input file..
        /// </summary>
        public static string FILEPNUM_933_Prompt_141 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_141", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error occurred while generating preview for selected type &apos;{0}&apos;..
        /// </summary>
        public static string FILEPNUM_933_Prompt_142 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_142", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Null container loaded. No Configuration file will be created..
        /// </summary>
        public static string FILEPNUM_933_Prompt_143 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_143", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error occurred while generating preview for selected custom table..
        /// </summary>
        public static string FILEPNUM_933_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_144", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solvers configured for Simulation does not exists in input file. Failed to generate Diagnostic Key Values..
        /// </summary>
        public static string FILEPNUM_933_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_145", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown option noticed for record &apos;{0}&apos; {1} &apos;{2}&apos; at line {3} and column {4} in the PSRU Work Flow. Ignoring record..
        /// </summary>
        public static string FILEPNUM_933_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos; case study is missing..
        /// </summary>
        public static string FILEPNUM_933_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown option noticed for record &apos;{0}&apos; {1} &apos;{2}&apos; at line {3} and column {4} in the PSRU Responses section. Ignoring record..
        /// </summary>
        public static string FILEPNUM_933_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute &apos;{0}&apos; is missing in &apos;{1}&apos; at line {2} and column {3}. Minimum attribute values required is {4}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More than one instance of output parameter is defined for &apos;{0}&apos;. Using the first instance..
        /// </summary>
        public static string FILEPNUM_933_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Case name &apos;{0}&apos; is more than 28 characters. It may be truncated. Consider renaming..
        /// </summary>
        public static string FILEPNUM_933_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos; does not exist in model..
        /// </summary>
        public static string FILEPNUM_933_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entry &apos;{0}&apos; for &apos;{1}&apos; already parsed with value &apos;{2}&apos;. Using this value..
        /// </summary>
        public static string FILEPNUM_933_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring invalid output variable &apos;{0}&apos; in {1}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown custom table &apos;{0}&apos; in {1}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring duplicate `{0}`. Line {1} Column {2} Duplicate entry of [{3}] already exists in Case &apos;{4}&apos;.
        /// </summary>
        public static string FILEPNUM_933_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring duplicate `{0}` in fortran file. Line {1} Column {2} Duplicate entry of [{3}] already exists in Case &apos;{4}&apos;.
        /// </summary>
        public static string FILEPNUM_933_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring &apos;{0}&apos; in {1} since &apos;{2}&apos; is not defined..
        /// </summary>
        public static string FILEPNUM_933_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error in parsing input. Unbalanced bracket detected in &apos;{0}&apos;..
        /// </summary>
        public static string FILEPNUM_933_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unnecessary &apos;{0}&apos; in {1}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No {0} is defined in {1}. Using &apos;{2}&apos;..
        /// </summary>
        public static string FILEPNUM_933_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Case name &apos;{0}&apos; is more than 11 characters. It may be truncated. Consider renaming..
        /// </summary>
        public static string FILEPNUM_933_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring invalid property &apos;{0}&apos; in {1} -:{2}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring invalid property &apos;{0}&apos; in {1}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Option code in parent nodes section does not exist. Using Sensitivity block &apos;{0}&apos; option code..
        /// </summary>
        public static string FILEPNUM_933_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring invalid &apos;{0}&apos; in {1} -:{2}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring invalid &apos;{0}&apos; in {1}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring invalid &apos;{0}&apos; in {1} -:{2}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring invalid `{0}` in Sensitivity Block &apos;{1}&apos; at line {2} and column {3}. Input variables requires a &apos;TYPE&apos; attribute to be specified..
        /// </summary>
        public static string FILEPNUM_933_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} is specified in {1} in &apos;{2}&apos;. It might result in a conflict between the case studies.
        /// </summary>
        public static string FILEPNUM_933_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown `{0}` in {1} -:{2}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown component &apos;{0}&apos; at line {1} and column {2}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Using stream variables in Sensitivity block &apos;{0}&apos; in simulation &apos;{1}&apos; with SLP solver combination will slow down the convergence. Consider converting the variables to specification and use it to calculate the required variables..
        /// </summary>
        public static string FILEPNUM_933_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown option code option &apos;{0}&apos; in {1}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring invalid configured variable &apos;{0}&apos; in Report Parameter &apos;{1}&apos; at line {2} and column {3}. Configured variable &apos;{0}&apos; does not exist in problem specification &apos;{4}&apos;..
        /// </summary>
        public static string FILEPNUM_933_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown &apos;{0}&apos; in {1} -:{2}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entry &apos;{0}&apos; without RHS value found. Skipping &apos;{1}&apos; -:{2}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown &apos;{0}&apos; in {1} -:{2}.
        /// </summary>
        public static string FILEPNUM_933_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid value &apos;{0}&apos; for Vary-Step Length in Range of Fluctuation record &apos;{1}&apos; at line {2} and column {3}. Vary-Step Length &apos;{0}&apos; cannot be a negative number..
        /// </summary>
        public static string FILEPNUM_933_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verify mixer option parameter settings with react option..
        /// </summary>
        public static string FILEPNUM_933_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Vary-Step Length exist in Fluctuation Variables Record &apos;{0}&apos; at line {1} and column {2}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring repeated fluctuations specification &apos;{0}&apos; at line {1} and column {2} -:{3}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SCAN-SEARCH block {0} does not have column or block records to control the search. Ignoring the block..
        /// </summary>
        public static string FILEPNUM_933_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PSRU Work Flow invalid. Connectivity missing for &apos;{0}&apos;..
        /// </summary>
        public static string FILEPNUM_933_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring case study {0}. Case study batch {1} is incomplete. Complete DOE batch have zero {2}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only two case-studies are allowed when &apos;REPORT&apos; is selected. Ignoring the third case study..
        /// </summary>
        public static string FILEPNUM_933_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_933_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More than one alternate specifications are not allowed. Ignoring the second specification in designspec &apos;{0}&apos;.         If more than one alternate specifications are required, use the advanced flowsheeting sub-model with all configurations..
        /// </summary>
        public static string FILEPNUM_933_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown attribute &apos;{0}&apos; in &apos;{1}&apos; at line {2} and column {3}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown option `{0}` in {1} -:{2}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More than one instance of `{0}` is defined in {1} for variable `{2}`. Using the first instance..
        /// </summary>
        public static string FILEPNUM_933_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute &apos;{0}&apos; is missing in &apos;{1}&apos;. Minimum attribute values required is {2}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos; is user-connected. Will not be able to attach an input variable to it in Case studies configuration..
        /// </summary>
        public static string FILEPNUM_933_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convergence option &apos;{0}&apos; in tear entry &apos;{1}&apos; is not applicable for tear-convergence method. Ignoring the option..
        /// </summary>
        public static string FILEPNUM_933_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate value for Option &apos;{0}&apos; defined for torn-stream {1}. Using the first-value..
        /// </summary>
        public static string FILEPNUM_933_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Torn Streams without convergence block found. Ignoring the Torn Streams..
        /// </summary>
        public static string FILEPNUM_933_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_62", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown &apos;{0}&apos; of &apos;{1}&apos; {2} ({3}) for &apos;{4}&apos; block in &apos;{5}&apos; Profile..
        /// </summary>
        public static string FILEPNUM_933_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos; is missing. Using the default output variable..
        /// </summary>
        public static string FILEPNUM_933_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unnecessary &apos;{0}&apos; in {1}.
        /// </summary>
        public static string FILEPNUM_933_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unnecessary &apos;{0}&apos; found in {1}. Source is closed..
        /// </summary>
        public static string FILEPNUM_933_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_66", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More that one [{0}] is configured in &apos;{1}&apos; -:{2}. Existing entry will be ignored..
        /// </summary>
        public static string FILEPNUM_933_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_67", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forms are created in X-Form-Sep variables window. Do not generate preview if its generated through Variables..
        /// </summary>
        public static string FILEPNUM_933_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_68", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Optimization problem is defined with multiple objective functions-:{0}, {1}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_69", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown component {0} in report variable &apos;{1}&apos; in {2} -:{3}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Optimization problem does not have a numeric objective function defined..
        /// </summary>
        public static string FILEPNUM_933_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_70", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring invalid tear stream &apos;{0}&apos;..
        /// </summary>
        public static string FILEPNUM_933_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_71", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown variable {0} found in &apos;{1}&apos; -:{2}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown &apos;{0}&apos; in {1}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown input variable &apos;{0}&apos;  noticed in RangeOfFlux record &apos;{1}&apos;.
        /// </summary>
        public static string FILEPNUM_933_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_76", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_933_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_933_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_933_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported Optimization type &apos;{0}&apos; is noticed in the input file.
        ///Try inputting the HCDEMO BKP problem-type input file..
        /// </summary>
        public static string FILEPNUM_933_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_933_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_933_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_81", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_933_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_82", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_933_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_83", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_933_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_933_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_85", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range of fluctuation &apos;{0}&apos; in &apos;{1}&apos; is &apos;MULTI-VARIABLES&apos; option and does not have a specified Fluctuation Step Type. Using &apos;Fixed Direction&apos; as the default Fluctuation Step Type..
        /// </summary>
        public static string FILEPNUM_933_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_86", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to apply torn values. Ignoring..
        /// </summary>
        public static string FILEPNUM_933_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_89", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown sensitivity block option &apos;{0}&apos; in {1}.
        /// </summary>
        public static string FILEPNUM_933_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Starting values not found for {3} SENSITIVITY &apos;{0}&apos; O/P variables &apos;{1}&apos; and corresponding I/P variables &apos;{2}&apos;.
        /// </summary>
        public static string FILEPNUM_933_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_90", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range &apos;{0}&apos;. Start value ({1}) is BELOW the low limit ({2}).
        /// </summary>
        public static string FILEPNUM_933_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_91", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range &apos;{0}&apos;. Start value ({1}) is ABOVE the upper limit ({2}).
        /// </summary>
        public static string FILEPNUM_933_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_92", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown &apos;{0}&apos; in {1} at line {2} and column {3}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_93", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown &apos;{0}&apos; in {1}. Line {2} column {3}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_94", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring unknown &apos;{0}&apos; in {1}. Line {2} column {3} -:&apos;{4}&apos;..
        /// </summary>
        public static string FILEPNUM_933_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_95", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing {0} definitions. Could not configure &apos;{0}&apos; variable &apos;{1}&apos;..
        /// </summary>
        public static string FILEPNUM_933_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_96", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing `{0}` attribute in {1}.
        /// </summary>
        public static string FILEPNUM_933_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_97", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing {0} entry defined in PSRUOptionSection and used in Sensitivity {1}..
        /// </summary>
        public static string FILEPNUM_933_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_98", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing {0} entry defined in Simulation Parameters.
        /// </summary>
        public static string FILEPNUM_933_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_933_Prompt_99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to find {0} streams from base case summary records. Using diagnostic results..
        /// </summary>
        public static string FILEPNUM_934 {
            get {
                return ResourceManager.GetString("FILEPNUM_934", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to open source file &apos;{0}&apos; -:{1}.
        /// </summary>
        public static string FILEPNUM_934_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_934_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column {0} is not converged. Composite trial results are not available. Continue with gathering results?.
        /// </summary>
        public static string FILEPNUM_934_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_934_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column {0} is not converged. Make sure converged trial results are available..
        /// </summary>
        public static string FILEPNUM_934_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_934_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column {0} is not converged. Converged trial results are not available. Gathering the results may return errors or unreliable output..
        /// </summary>
        public static string FILEPNUM_934_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_934_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column {0} is not converged and has no results. This may not give correct values in the profile/Case-Study. Proceed ?.
        /// </summary>
        public static string FILEPNUM_934_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_934_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_934_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_934_Prompt_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to find %{0}% stream from base case summary records. Using diagnostic results.
        /// </summary>
        public static string FILEPNUM_934_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_934_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block &apos;{0}&apos; is not converged. Composite trial results are not available. Continue with gathering results?.
        /// </summary>
        public static string FILEPNUM_934_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_934_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block &apos;{0}&apos; is not converged. Make sure converged trial results are available..
        /// </summary>
        public static string FILEPNUM_934_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_934_Prompt_4", resourceCulture);
            }
        }
    }
}
