namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class WpfFormsResources {
        
        /// <summary>
        ///   Looks up a localized string similar to NOTES: The defaults (assumes time in sec for both extents) are shown below. For the RMIN values given, ExponentsDefaults=&quot;exp1,exp2&quot;.
        ///&lt;p&gt;For monotonic condition: 
        ///&lt;ul&gt;
        ///&lt;li&gt; exp1 = exp2 =MIN(1.2,K - 1)
        ///&lt;li&gt; RminDefaults=&quot;0.966,-0.582&quot;
        ///&lt;/ul&gt;
        ///For arbitrary condition:
        ///&lt;ul&gt;
        ///&lt;li&gt; exp1 = exp2 = 0.0
        ///&lt;li&gt; RminDefaults=&quot;1.075,-0.127&quot;
        ///&lt;/ul&gt;.
        /// </summary>
        public static string MMWegstein_Result_Summar_CreateNewPrompt_11 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_CreateNewPrompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RESULTS DISPLAY.
        /// </summary>
        public static string MMWegstein_Result_Summar_Display_0 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CONVERGENCE STATUS.
        /// </summary>
        public static string MMWegstein_Result_Summar_Display_1 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CONVERGED ?.
        /// </summary>
        public static string MMWegstein_Result_Summar_Display_2 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NUMBER OF ITERATIONS.
        /// </summary>
        public static string MMWegstein_Result_Summar_Display_3 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MAXIMUM ERROR WITH EXTENTS (ERROR).
        /// </summary>
        public static string MMWegstein_Result_Summar_Display_4 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ARRAY RMIN AND ACCELERATION EXPONENTS (R).
        /// </summary>
        public static string MMWegstein_Result_Summar_Display_5 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MINIMUM ERROR FOUND (MINERROR).
        /// </summary>
        public static string MMWegstein_Result_Summar_Display_6 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ARRAY RMIN AND ACCELERATION EXPONENTS FOR MINIMUM ERROR (MINR).
        /// </summary>
        public static string MMWegstein_Result_Summar_Display_7 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RMIN WAS LIMITED IN ITERATION #.
        /// </summary>
        public static string MMWegstein_Result_Summar_Display_8 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ERROR WAS LIMITED IN ITERATION #.
        /// </summary>
        public static string MMWegstein_Result_Summar_Display_9 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WORK STREAM.
        /// </summary>
        public static string MMWork_Result_Work_Display_2 {
            get {
                return ResourceManager.GetString("MMWork_Result_Work_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HEATING SUPPLIED (POWER).
        /// </summary>
        public static string MMWork_Result_Work_Display_3 {
            get {
                return ResourceManager.GetString("MMWork_Result_Work_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EXPANSION WORK TO ATMOSPHERE = 
        ///{POWER}+{DUTY}-{PSWORK}.
        /// </summary>
        public static string MMWork_Result_Work_Prompt_0 {
            get {
                return ResourceManager.GetString("MMWork_Result_Work_Prompt_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WORK COMPLETED BY COMPRESSING WORK STREAM TO PSPEC = {PSPEC} IN WORK STREAM {WSTREAM} (PSWORK).
        /// </summary>
        public static string MMWork_Result_Work_Prompt_1 {
            get {
                return ResourceManager.GetString("MMWork_Result_Work_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TOL RATE.
        /// </summary>
        public static string MMZieglerna_React_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Option_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to REATIVITY RATIO =.
        /// </summary>
        public static string MMZieglerna_React_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Option_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RATE EXPONENTS FOR SPECIES =.
        /// </summary>
        public static string MMZieglerna_React_Option_Display_2 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Option_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HOLD-UP FOR SPECIES  =.
        /// </summary>
        public static string MMZieglerna_React_Option_Display_3 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Option_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to REACTION HEAT  (QR).
        /// </summary>
        public static string MMZieglerna_React_React_Display_0 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_React_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DEGREES OF FREEDOM (DOF).
        /// </summary>
        public static string MMZieglerna_React_React_Display_1 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_React_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to from.
        /// </summary>
        public static string PhysicalProperties_Parameters_Results_legend_label1 {
            get {
                return ResourceManager.GetString("PhysicalProperties_Parameters_Results_legend_label1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to to.
        /// </summary>
        public static string PhysicalProperties_Parameters_Results_legend_label2 {
            get {
                return ResourceManager.GetString("PhysicalProperties_Parameters_Results_legend_label2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameters in blue have been changed in Data Plot..
        /// </summary>
        public static string PhysicalProperties_Parameters_Results_legend_label3 {
            get {
                return ResourceManager.GetString("PhysicalProperties_Parameters_Results_legend_label3", resourceCulture);
            }
        }
    }
}
