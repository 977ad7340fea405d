namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    public partial class PromptResources {

        /// <summary>
        ///   Looks up a localized string similar to Using the wrong compiler.&#xD;&#xA;Please use HFLPHASE=LIQ or VAP..
        /// </summary>
        public static string FILEPNUM_347_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Using the wrong compiler.&#xD;&#xA;Please use ENTHALPY-ACT=SAVE.
        /// </summary>
        public static string FILEPNUM_347_Prompt_200 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -LENGTH.
        /// </summary>
        public static string FILEPNUM_347_Prompt_201 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_201", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -PRESSURE.
        /// </summary>
        public static string FILEPNUM_347_Prompt_202 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_202", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -MASS.
        /// </summary>
        public static string FILEPNUM_347_Prompt_203 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_203", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Iterations.
        /// </summary>
        public static string FILEPNUM_347_Prompt_204 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_204", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Stable Iterations.
        /// </summary>
        public static string FILEPNUM_347_Prompt_205 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_205", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter How Many Digits To Replace E-Symbol With E.
        /// </summary>
        public static string FILEPNUM_347_Prompt_206 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_206", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream Name.
        /// </summary>
        public static string FILEPNUM_347_Prompt_207 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_207", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block Name.
        /// </summary>
        public static string FILEPNUM_347_Prompt_208 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_208", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A Block With Stream Results Is Not Specified, Use Keywords BLOCK=&lt;block-name&gt; set after with Stream Name.
        /// </summary>
        public static string FILEPNUM_347_Prompt_209 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_209", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mnemonic.
        /// </summary>
        public static string FILEPNUM_347_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Category.
        /// </summary>
        public static string FILEPNUM_347_Prompt_210 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_210", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify Enthalpy-Act=SAVE Before Using Stream Result.
        /// </summary>
        public static string FILEPNUM_347_Prompt_211 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_211", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cumulative Heat Duty.
        /// </summary>
        public static string FILEPNUM_347_Prompt_212 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_212", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cumulative Work.
        /// </summary>
        public static string FILEPNUM_347_Prompt_213 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_213", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Num.
        /// </summary>
        public static string FILEPNUM_347_Prompt_214 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_214", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Output Destination is Defined.
        /// </summary>
        public static string FILEPNUM_347_Prompt_215 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_215", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable Name.
        /// </summary>
        public static string FILEPNUM_347_Prompt_216 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_216", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream Name.
        /// </summary>
        public static string FILEPNUM_347_Prompt_217 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_217", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block Name.
        /// </summary>
        public static string FILEPNUM_347_Prompt_218 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_218", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify FLOW-BASIS=MOLE|MASS|STDVOL|NORMVOL.
        /// </summary>
        public static string FILEPNUM_347_Prompt_219 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_219", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compiler Input From Stream Results.
        /// </summary>
        public static string FILEPNUM_347_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify INPUT=SEPARATE.
        /// </summary>
        public static string FILEPNUM_347_Prompt_220 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_220", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MWat E110.
        /// </summary>
        public static string FILEPNUM_347_Prompt_221 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_221", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SCF/rRCF.
        /// </summary>
        public static string FILEPNUM_347_Prompt_222 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_222", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter Name.
        /// </summary>
        public static string FILEPNUM_347_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hierarchy.
        /// </summary>
        public static string FILEPNUM_347_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream Name.
        /// </summary>
        public static string FILEPNUM_347_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block Name.
        /// </summary>
        public static string FILEPNUM_347_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component ID.
        /// </summary>
        public static string FILEPNUM_347_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SubStream ID.
        /// </summary>
        public static string FILEPNUM_347_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Units.
        /// </summary>
        public static string FILEPNUM_347_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unfound Input Keyword.
        /// </summary>
        public static string FILEPNUM_347_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Substituted Precision.
        /// </summary>
        public static string FILEPNUM_347_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter Name.
        /// </summary>
        public static string FILEPNUM_347_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PIPE Diameter.
        /// </summary>
        public static string FILEPNUM_347_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component ID.
        /// </summary>
        public static string FILEPNUM_347_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hierarchy.
        /// </summary>
        public static string FILEPNUM_347_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gas Friction Factor.
        /// </summary>
        public static string FILEPNUM_347_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PIPE Diameter.
        /// </summary>
        public static string FILEPNUM_347_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Result Name.
        /// </summary>
        public static string FILEPNUM_347_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SubStream Name.
        /// </summary>
        public static string FILEPNUM_347_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block Name.
        /// </summary>
        public static string FILEPNUM_347_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To Indicate the Phase.
        /// </summary>
        public static string FILEPNUM_347_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component ID.
        /// </summary>
        public static string FILEPNUM_347_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model Parameter Reference is Not Found.
        /// </summary>
        public static string FILEPNUM_347_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To Reference the Stream.
        /// </summary>
        public static string FILEPNUM_347_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To Reference the Block.
        /// </summary>
        public static string FILEPNUM_347_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Character Attribute.
        /// </summary>
        public static string FILEPNUM_347_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute.
        /// </summary>
        public static string FILEPNUM_347_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tolerance.
        /// </summary>
        public static string FILEPNUM_347_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Number of Iterations.
        /// </summary>
        public static string FILEPNUM_347_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown Report Option.
        /// </summary>
        public static string FILEPNUM_347_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SUBROUTINE is Not Specified.
        /// </summary>
        public static string FILEPNUM_347_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Using the wrong compiler.&#xD;&#xA;Please use HFLPHASE=BOTH or HFLBASIS.
        /// </summary>
        public static string FILEPNUM_347_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify or Use STREAM=&lt;stream-name&gt; Keyword after VARIABLES Sentence.
        /// </summary>
        public static string FILEPNUM_347_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify DATABANK or DBPRINT=FILE|PRINTER |BOTH |NONE .
        /// </summary>
        public static string FILEPNUM_347_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify Label for Prn-Files File=filename.prn.
        /// </summary>
        public static string FILEPNUM_347_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify Label for Prn-Files PRNFILE=filename.prn.
        /// </summary>
        public static string FILEPNUM_347_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify Label for Prn-Files PRNFILE=filename.prn.
        /// </summary>
        public static string FILEPNUM_347_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify FLOW-BASIS with STREAM-RESULTS.
        /// </summary>
        public static string FILEPNUM_347_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phase Equilibrium Values are Missing.
        /// </summary>
        public static string FILEPNUM_347_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Entries for Column-Pressdrop Profile Tables is Specified is not a Number.
        /// </summary>
        public static string FILEPNUM_347_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing Keyword PARAM-LIS=-LENGTH And/Or -PRESSURE And/Or -MASS.
        /// </summary>
        public static string FILEPNUM_347_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mnemonic is Missing.
        /// </summary>
        public static string FILEPNUM_347_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream Name.
        /// </summary>
        public static string FILEPNUM_347_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Category is Missing.
        /// </summary>
        public static string FILEPNUM_347_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter Wextract Result Names.
        /// </summary>
        public static string FILEPNUM_347_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Define FLOW-BASIS Then Specify STREAM=&lt;stream-name&gt;.
        /// </summary>
        public static string FILEPNUM_347_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_62", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify INPUT=SEPARATE Then STREAM.
        /// </summary>
        public static string FILEPNUM_347_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TOPOLOGY Option TREE is Currently Not Supported, Use Directed-Graph To Analyze Flowsheet Structure.
        /// </summary>
        public static string FILEPNUM_347_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Partial Derivatives Per Tray. Assume.
        /// </summary>
        public static string FILEPNUM_347_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Partial Derivatives in Flash Blocks. Assume.
        /// </summary>
        public static string FILEPNUM_347_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_66", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table Variable Name.
        /// </summary>
        public static string FILEPNUM_347_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_67", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table Variable Name.
        /// </summary>
        public static string FILEPNUM_347_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_68", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VARIABLE is Not Found &quot;dv_variable&quot;.
        /// </summary>
        public static string FILEPNUM_347_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_69", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block Type.
        /// </summary>
        public static string FILEPNUM_347_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify VAR-NAME with VARY Sentence.
        /// </summary>
        public static string FILEPNUM_347_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_70", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify VALUES with VARY Sentence.
        /// </summary>
        public static string FILEPNUM_347_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_71", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify LIMITS with VARY Sentence.
        /// </summary>
        public static string FILEPNUM_347_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chemistry Name.
        /// </summary>
        public static string FILEPNUM_347_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Label.
        /// </summary>
        public static string FILEPNUM_347_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_74", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Install System Data Name is Resrved Name for System Data Directory.
        /// </summary>
        public static string FILEPNUM_347_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Units-Basis.
        /// </summary>
        public static string FILEPNUM_347_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_76", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INSTALLED-SYSTEM-DATA is not Valid, Valid ID is HYBRID.
        /// </summary>
        public static string FILEPNUM_347_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unfound Type.
        /// </summary>
        public static string FILEPNUM_347_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item.
        /// </summary>
        public static string FILEPNUM_347_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Using the wrong compiler.&#xD;&#xA;Please use HFLBASIS=LIQ or VAP..
        /// </summary>
        public static string FILEPNUM_347_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable.
        /// </summary>
        public static string FILEPNUM_347_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Matrix Row.
        /// </summary>
        public static string FILEPNUM_347_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_81", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Matrix Column.
        /// </summary>
        public static string FILEPNUM_347_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_82", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vector Element.
        /// </summary>
        public static string FILEPNUM_347_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_83", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Using the wrong compiler.&#xD;&#xA;Please use FLOW-BASIS=MOLE|MASS|STDVOL|NORMVOL.
        /// </summary>
        public static string FILEPNUM_347_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Using the wrong compiler.&#xD;&#xA;Please use FLOW-BASIS.
        /// </summary>
        public static string FILEPNUM_347_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_85", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Using the wrong compiler.&#xD;&#xA;Please use INPUT=SEPARATE.
        /// </summary>
        public static string FILEPNUM_347_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_86", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown Row Start.
        /// </summary>
        public static string FILEPNUM_347_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_87", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown Column Start.
        /// </summary>
        public static string FILEPNUM_347_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_88", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item Start.
        /// </summary>
        public static string FILEPNUM_347_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_89", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Using the wrong compiler.&#xD;&#xA;Please use Mole-Basis=LIQ or VAP..
        /// </summary>
        public static string FILEPNUM_347_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown Row End.
        /// </summary>
        public static string FILEPNUM_347_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_90", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown Column End.
        /// </summary>
        public static string FILEPNUM_347_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_91", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Using the wrong compiler.&#xD;&#xA;Please use QFRACT=HEAT   to obtain heatbased quality. Keyword QFRACT=MASS defaut for enthalpy based quality..
        /// </summary>
        public static string FILEPNUM_347_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_92", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown Item End.
        /// </summary>
        public static string FILEPNUM_347_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_93", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Using the wrong compiler.&#xD;&#xA;Please use QFRACT=HEAT   to obtain heat-based quality. Keyword QFRACT=MASS default for enthalpy-based quality..
        /// </summary>
        public static string FILEPNUM_347_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_94", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Using the wrong compiler.&#xD;&#xA;Please use ENTHALPY-ACT=SAVE.
        /// </summary>
        public static string FILEPNUM_347_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_95", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PROCESS-ONLY  ENTHUNITS by default。 When PROCESS-ONLY is not NO,  please use PROCESS-ONLY=MB|CP|RKS.
        /// </summary>
        public static string FILEPNUM_347_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_96", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QFRACT is Missing.
        /// </summary>
        public static string FILEPNUM_347_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_97", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QFRACT  Must be HEAT or MASS.
        /// </summary>
        public static string FILEPNUM_347_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_98", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enthalpy-Act Missing.
        /// </summary>
        public static string FILEPNUM_347_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_347_Prompt_99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FD.00_DEF-STREAMS CASSATTR-ERRMSG ATTR-NAME FLOW.
        /// </summary>
        public static string FILEPNUM_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported Cassette.&#xD;&#xA; VALUE is AssayData, Will Skip This Item.
        /// </summary>
        public static string FILEPNUM_35_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_35_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported Cassette.&#xD;&#xA; Cassette is ExpPetroleum-PropertyCassette, Will Skip This Item.
        /// </summary>
        public static string FILEPNUM_35_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_35_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported Cassette.&#xD;&#xA; Cassette is EndoPetroleum-PropertyCassette, Will Skip This Item.
        /// </summary>
        public static string FILEPNUM_35_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_35_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component List is Shared by PropertySet!&quot;.
        /// </summary>
        public static string FILEPNUM_35_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_35_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported Cassette.&#xD;&#xA; Cassette is Hid, Will Skip This Item.
        /// </summary>
        public static string FILEPNUM_35_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_35_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported Cassette.&#xD;&#xA; CLASS is PROX, Will Skip This Item.
        /// </summary>
        public static string FILEPNUM_35_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_35_Prompt_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported Cassette.&#xD;&#xA; VALUE is ModelAttr, Will Skip This Item.
        /// </summary>
        public static string FILEPNUM_35_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_35_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported Cassette.&#xD;&#xA; VALUE is ModelRankSys, Will Skip This Item.
        /// </summary>
        public static string FILEPNUM_35_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_35_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported Cassette.&#xD;&#xA; CLASS is EXERGY, Will Skip This Item.
        /// </summary>
        public static string FILEPNUM_35_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_35_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported Cassette.&#xD;&#xA; VALUE is WrongCassette, Will Skip This Item.
        /// </summary>
        public static string FILEPNUM_35_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_35_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported Cassette.&#xD;&#xA; VALUE is EOErrorMessage, Will Skip This Item.
        /// </summary>
        public static string FILEPNUM_35_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_35_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported Cassette.&#xD;&#xA; VALUE is EOSummaryInfo, Will Skip This Item.
        /// </summary>
        public static string FILEPNUM_35_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_35_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported Cassette.&#xD;&#xA; VALUE is ErrorMessage, Will Skip This Item.
        /// </summary>
        public static string FILEPNUM_35_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_35_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported Cassette.&#xD;&#xA; VALUE is Results-Summary, Will Skip This Item.
        /// </summary>
        public static string FILEPNUM_35_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_35_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get Aspen Solver Option.
        /// </summary>
        public static string FILEPNUM_351 {
            get {
                return ResourceManager.GetString("FILEPNUM_351", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol.
        /// </summary>
        public static string FILEPNUM_351_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_351_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Not Created).
        /// </summary>
        public static string FILEPNUM_351_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_351_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to THROW CxCloseFailed.
        /// </summary>
        public static string FILEPNUM_351_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_351_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CxDataSelect Failed for EWD file.
        /// </summary>
        public static string FILEPNUM_351_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_351_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to THROW CxGetObjInfoFailed Getting ExecSeq.
        /// </summary>
        public static string FILEPNUM_351_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_351_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to THROW CxGetInformationFailed Getting ExecSeq on Executed EWD file.
        /// </summary>
        public static string FILEPNUM_351_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_351_Prompt_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to THROW CxErrorsAndWarningsExist Executed EWD file.
        /// </summary>
        public static string FILEPNUM_351_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_351_Prompt_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string FILEPNUM_351_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_351_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string FILEPNUM_351_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_351_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Category.
        /// </summary>
        public static string FILEPNUM_351_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_351_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream Name.
        /// </summary>
        public static string FILEPNUM_351_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_351_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parent Name.
        /// </summary>
        public static string FILEPNUM_351_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_351_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flow Basis.
        /// </summary>
        public static string FILEPNUM_351_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_351_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream Count.
        /// </summary>
        public static string FILEPNUM_351_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_351_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compound-Name.
        /// </summary>
        public static string FILEPNUM_351_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_351_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retrieve Results for Block.
        /// </summary>
        public static string FILEPNUM_352 {
            get {
                return ResourceManager.GetString("FILEPNUM_352", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Not Stored).
        /// </summary>
        public static string FILEPNUM_352_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_352_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CxOpen--Aspen Open Failed.
        /// </summary>
        public static string FILEPNUM_352_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_352_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CxGetPropertyEx Failed.
        /// </summary>
        public static string FILEPNUM_352_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_352_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CxDataSelect --Make Results Cassette Active Failed.
        /// </summary>
        public static string FILEPNUM_352_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_352_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed in CxGetInformation--Get Cassette Data.
        /// </summary>
        public static string FILEPNUM_352_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_352_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CxRetrArrayEx Failed --Get Cassette Data.
        /// </summary>
        public static string FILEPNUM_352_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_352_Prompt_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CxClose -- Close Ewd File.
        /// </summary>
        public static string FILEPNUM_352_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_352_Prompt_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Unnamed).
        /// </summary>
        public static string FILEPNUM_352_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_352_Prompt_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Component %d).
        /// </summary>
        public static string FILEPNUM_352_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_352_Prompt_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NOT POINTING TO VALID STREAM.
        /// </summary>
        public static string FILEPNUM_352_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_352_Prompt_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Stream Has No Sub-Substreams).
        /// </summary>
        public static string FILEPNUM_352_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_352_Prompt_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interpolated text String.
        /// </summary>
        public static string FILEPNUM_352_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_352_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Substream Not Present).
        /// </summary>
        public static string FILEPNUM_352_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_352_Prompt_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CxFormatExDoubleArray00 Failed.
        /// </summary>
        public static string FILEPNUM_352_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_352_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CxFormatInt Failed.
        /// </summary>
        public static string FILEPNUM_352_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_352_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CxFormatExDoubleArray02 Failed.
        /// </summary>
        public static string FILEPNUM_352_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_352_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CxFormatExDoubleArray11 Failed.
        /// </summary>
        public static string FILEPNUM_352_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_352_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CxFormatExDoubleArray12 Failed.
        /// </summary>
        public static string FILEPNUM_352_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_352_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CxFormatExString11 Failed.
        /// </summary>
        public static string FILEPNUM_352_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_352_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CxFormatExString12 Failed.
        /// </summary>
        public static string FILEPNUM_352_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_352_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CxNewObjFind Failed.
        /// </summary>
        public static string FILEPNUM_353 {
            get {
                return ResourceManager.GetString("FILEPNUM_353", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CxFormatExInt02 Failed.
        /// </summary>
        public static string FILEPNUM_354 {
            get {
                return ResourceManager.GetString("FILEPNUM_354", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to March with Aspen...
        /// </summary>
        public static string FILEPNUM_355 {
            get {
                return ResourceManager.GetString("FILEPNUM_355", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initial Value.
        /// </summary>
        public static string FILEPNUM_355_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_355_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CxFormatExString22 Failed.
        /// </summary>
        public static string FILEPNUM_356 {
            get {
                return ResourceManager.GetString("FILEPNUM_356", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retrieve Results for Stream.
        /// </summary>
        public static string FILEPNUM_357 {
            get {
                return ResourceManager.GetString("FILEPNUM_357", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass Concentration (%ws).
        /// </summary>
        public static string FILEPNUM_357_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_357_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BubblePoint (%ws).
        /// </summary>
        public static string FILEPNUM_357_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_357_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to K-Value Hi Boil.
        /// </summary>
        public static string FILEPNUM_357_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_357_Prompt_100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to K-Value Lo Boil.
        /// </summary>
        public static string FILEPNUM_357_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_357_Prompt_101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Incompl. Elem).
        /// </summary>
        public static string FILEPNUM_357_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_357_Prompt_102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown Result Name.
        /// </summary>
        public static string FILEPNUM_357_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_357_Prompt_103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mole-Frac.
        /// </summary>
        public static string FILEPNUM_357_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_357_Prompt_106", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass-Frac.
        /// </summary>
        public static string FILEPNUM_357_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_357_Prompt_107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NCPSD-Frac.
        /// </summary>
        public static string FILEPNUM_357_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_357_Prompt_108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CPSD-Frac.
        /// </summary>
        public static string FILEPNUM_357_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_357_Prompt_109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flash Curve At Zero Pressure.
        /// </summary>
        public static string FILEPNUM_357_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_357_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature (%ws).
        /// </summary>
        public static string FILEPNUM_357_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_357_Prompt_110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure (%ws).
        /// </summary>
        public static string FILEPNUM_357_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_357_Prompt_111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Molar Enthalpy (%ws).
        /// </summary>
        public static string FILEPNUM_357_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_357_Prompt_112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Molar Density (%ws).
        /// </summary>
        public static string FILEPNUM_357_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_357_Prompt_113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Surface Tension (%ws).
        /// </summary>
        public static string FILEPNUM_357_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_357_Prompt_114", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thermal Conductivity (%ws).
        /// </summary>
        public static string FILEPNUM_357_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_357_Prompt_115", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Molar Entropy (%ws).
        /// </summary>
        public static string FILEPNUM_357_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_357_Prompt_116", resourceCulture);
            }
        }
    }
}
