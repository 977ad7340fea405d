/*
 * Turns model variable paths and type codes into tooltip text. It builds the path a description or
 * data value is read from, and it swaps path segments and type keywords for labels from the
 * project's string resources. Every member is static and no fields are shared, so the methods can
 * be called in any order. Most methods do chained, case-sensitive substring replacement, so the
 * order of replacements shapes the result. The exact-match lookups either pass the input through
 * or return an empty string when nothing matches.
 */
namespace BelneLia.CydaRa.CxsViewModel
{
    public class CxvCustomTooltipHelper
    {
        /// <summary>
        /// Caution, this function assumes en-US forcibly.
        /// </summary>
        public static string ResolveDescriptionPath(string variablePath)
        {
            // The DESCRIPTION suffix is the default result. Each branch below replaces descPath
            // wholly, starting again from variablePath rather than from the suffixed string. A
            // null variablePath concatenates as empty, which yields just ".Input.DESCRIPTION".
            string descPath = variablePath + ".Input.DESCRIPTION";
            // This test in effect checks only variablePath, since the suffix holds no "Streams".
            // The match is a case-sensitive substring, so any segment that merely contains
            // "Streams" also triggers it.
            if (descPath.Contains("Streams"))
            {
                // Every "Streams" is swapped and the DESCRIPTION suffix is dropped, so
                // "Streams.S1" becomes "Setup.ReportOptions.Stream-Names.Input.TEXT.S1".
                descPath = variablePath.Replace("Streams", "Setup.ReportOptions.Stream-Names.Input.TEXT");
            }
            // This check runs after the stream branch and so wins when both match. The swap above
            // leaves this substring intact, so "Flowsheeting Options.Measurement.M1" always ends
            // here as "Flowsheeting Options.Measurement.M1.Input.NAME".
            if (descPath.Contains("Flowsheeting Options.Measurement."))
            {
                descPath = variablePath + ".Input.NAME";
            }
            // The result is the DESCRIPTION path, the stream-name path or the NAME path, according
            // to the last branch that matched.
            return descPath;
        }

        /// <summary>
        /// Description:
        /// 1st. Current UI use following wrong variable path: ssplit-1.Output.SPLITFRAC.Input.STREAMS.[Value]/stream(value should be "RFSTLS/Starch") 
        /// New level should be added after stream.
        /// So, current UI use below wrong path to find "Star Slurry" stream: FLEBD\Blocks\ssplit-1\Data\Blocks\ssplit-1\Data\Streams\RFSTLS
        /// Correct path: FLEBD\Blocks\ssplit-1\Data\Blocks\ssplit-1\Data\Blocks\ssplit-1\Data\Streams\RFSTLS
        ///
        /// 2nd. Given following variable path: S1.CO2.Input.FLOW.Input.BASIS
        /// When value is: HYSYS.MAIN_FLOWSHEETS.OASISV9\
        /// current UI will replace "S1" with "hysys.mainflowsheet.oasisv9".
        /// So, final path will be: HYSYS.MAIN_FLOWSHEETS.OASISV9.CO2.Input.FLOW.BASIS
        /// However, the path will not be correct when "HYSYS.MAIN_FLOWSHEETS.OASISV9" contains dot ("."), instead of backslash ("\")
        /// </summary>
        public static string ResolveDataPath(string variablePath, string value)
        {
            // The path starts unchanged. When it lacks "Streams.[Value]" but value holds a dot,
            // neither branch runs and the path is returned as given, "[Value]" included. Both
            // arguments must be non-null, since Contains is called on each.
            string dataPath = variablePath;
            // A dotted value is read as a chain of block names followed by a stream name, split at
            // the last dot.
            if (variablePath.Contains("Streams.[Value]") && value.Contains("."))
            {
                // LastIndexOf cannot be -1 here because the condition proved a dot exists.
                // flowsheetLevel stops before the last dot and variableLevel starts at it, so
                // "H1.H2.S5" gives "H1.H2" and ".S5", with the leading dot kept for appending.
                string flowsheetLevel = value.Substring(0, value.LastIndexOf("."));
                string variableLevel = value.Substring(value.LastIndexOf("."));

                // Each dot in the block chain becomes ".Data.Blocks." to step one level down. For
                // "X.Streams.[Value]" with "H1.H2.S5" the replacement is
                // "Blocks.H1.Data.Blocks.H2.Data.Streams.S5", giving
                // "X.Blocks.H1.Data.Blocks.H2.Data.Streams.S5". A one-level value "B1.S5" gives
                // "Blocks.B1.Data.Streams.S5".
                dataPath = variablePath.Replace("Streams.[Value]", "Blocks." + flowsheetLevel.Replace(".", ".Data.Blocks.") + ".Data.Streams" + variableLevel);
            }
            else if (!value.Contains("."))
            {
                // A plain value, including an empty one, replaces every "[Value]" in the path
                // whether or not it sits under Streams. For example, "B1.Streams.[Value]" with
                // "S2" gives "B1.Streams.S2".
                dataPath = dataPath.Replace("[Value]", value);
            }
            return dataPath;
        }

        /// <summary>
        /// Description:
        /// get value of localized string from Resources.resx.
        /// </summary>
        /// <param name="objectType">Input value</param>
        /// <returns>Output value</returns>
        public static string LocalizeObjectType(string objectType)
        {
            // Null or empty input skips the chain and is handed back as is: null for null, "" for
            // empty.
            if (!string.IsNullOrEmpty(objectType))
            {
                // Each Replace runs on the output of the one before. It matches case-sensitive
                // substrings anywhere in the path, not whole segments, so the order of this chain
                // decides the result. The model prefix is stripped first, then container names
                // with their trailing dot become a resource label plus a space, then ".Data."
                // becomes the hierarchy label between spaces. The dot-to-space step must stay
                // last, because every earlier key relies on its dots.
                // "Top.appModelV8.Blocks.B1.Data.Blocks.B2" gives "[Blocks] B1 [Hierarchy]
                // [Blocks] B2", where each bracketed name is the matching resource text.
                return objectType
                    .Replace("Top.appModelV8.", string.Empty)
                    .Replace("Blocks.", Properties.Resources.BrowserBlocks + " ")
                    .Replace("Streams.", Properties.Resources.BrowserStreams + " ")
                    .Replace("Stream Results.", Properties.Resources.BrowserStreamResults + " ")
                    .Replace("Table.", Properties.Resources.BrowserTable + " ")
                    .Replace("Results Summary.", Properties.Resources.BrowserResultsSummary + " ")
                    .Replace("Stream-Sum.", Properties.Resources.BrowserStreamSum + " ")
                    .Replace("Output.", Properties.Resources.BrowserOutputres + " ")
                    .Replace("Properties.", Properties.Resources.BrowserProperties + " ")
                    .Replace("Prop-Sets.", Properties.Resources.BrowserPropSet + " ")
                    .Replace("Comp-Groups.", Properties.Resources.BrowserCompGroups + " ")
                    .Replace("Comp-Lists.", Properties.Resources.BrowserCompLists + " ")
                    .Replace("Analysis.", Properties.Resources.BrowserAnalysis + " ")
                    .Replace("Flowsheet.", Properties.Resources.BrowserFlowsheet + " ")
                    .Replace("Section.", Properties.Resources.BrowserSection + " ")
                    .Replace("Custom Forms.", Properties.Resources.BrowserCustomForms + " ")
                    .Replace("Utilities.", Properties.Resources.BrowserUtilities + " ")
                    .Replace("Reactions.", Properties.Resources.BrowserReactions + " ")
                    .Replace("Flowsheeting Options.", Properties.Resources.BrowserFlowsheetingOptions + " ")
                    .Replace("Design-Spec.", Properties.Resources.BrowserDesignSpec + " ")
                    .Replace("Balance.", Properties.Resources.BrowserBalance + " ")
                    .Replace("Calculator.", Properties.Resources.BrowserCalculator + " ")
                    .Replace("Transfer.", Properties.Resources.BrowserTransfer + " ")
                    .Replace("Measurement.", Properties.Resources.BrowserMeasurement + " ")
                    .Replace("Pres-Relief.", Properties.Resources.BrowserPresRelief + " ")
                    .Replace("Model Analysis Tools.", Properties.Resources.BrowserModelAnalysisTools + " ")
                    .Replace("Sensitivity.", Properties.Resources.BrowserSensitivity + " ")
                    .Replace("Optimization.", Properties.Resources.BrowserOptimization + " ")
                    .Replace("Constraint.", Properties.Resources.BrowserConstraint + " ")
                    .Replace("Data-Fit.", Properties.Resources.BrowserDataFit + " ")
                    .Replace("Data-Set.", Properties.Resources.BrowserDataSet + " ")
                    .Replace("Regression.", Properties.Resources.BrowserRegression + " ")
                    .Replace("EO Configuration", Properties.Resources.BrowserEOConfiguration + " ")
                    .Replace("Objective.", Properties.Resources.BrowserObjective + " ")
                    .Replace("Ports.", Properties.Resources.BrowserPorts + " ")
                    .Replace("Local Scripts.", Properties.Resources.BrowserLocalScripts + " ")
                    .Replace("Global Scripts.", Properties.Resources.BrowserGlobalScripts + " ")
                    .Replace("EO Sensitivity.", Properties.Resources.BrowserEOSensitivity + " ")
                    .Replace("Setup.", Properties.Resources.BrowserSetup + " ")
                    .Replace("Units-Sets", Properties.Resources.BrowserUnitsSets + " ")
                    .Replace("Components.", Properties.Resources.BrowserComponents + " ")
                    .Replace("Molecular Structure.", Properties.Resources.BrowserMolecularStructure + " ")
                    .Replace("Assay/Blend.", Properties.Resources.BrowserAssayBlend + " ")
                    .Replace("PetroCharacterization.", Properties.Resources.BrowserPetroCharacterization + " ")
                    .Replace("Generation.", Properties.Resources.BrowserGeneration + " ")
                    .Replace("Henry-Comps.", Properties.Resources.BrowserHenryComps + " ")
                    .Replace("Property Methods.", Properties.Resources.BrowserPropertyMethods + " ")
                    .Replace("Parameters.", Properties.Resources.BrowserParameters + " ")
                    .Replace("Pure Components.", Properties.Resources.BrowserPureComponents + " ")
                    .Replace("Binary Interaction.", Properties.Resources.BrowserBinaryInteraction + " ")
                    .Replace("Electrolyte Pair.", Properties.Resources.BrowserElectrolytePair + " ")
                    .Replace("Electrolyte Ternary.", Properties.Resources.BrowserElectrolyteTernary + " ")
                    .Replace("UNIFAC Groups.", Properties.Resources.BrowserUNIFACGroups + " ")
                    .Replace("UNIFAC Groups Binary.", Properties.Resources.BrowserUNIFACGroupsBinary + " ")
                    .Replace("Advanced.", Properties.Resources.BrowserAdvanced + " ")
                    .Replace("Route.", Properties.Resources.BrowserRoutes + " ")
                    .Replace("Tabpoly.", Properties.Resources.BrowserTabpoly + " ")
                    .Replace("Chemistry.", Properties.Resources.BrowserChemistry + " ")
                    .Replace("User-Property.", Properties.Resources.BrowserUserProperties + " ")
                    .Replace("CO-Package.", Properties.Resources.BrowserCOPACKAGE + " ")
                    .Replace(".Data.", " " + Properties.Resources.BrowserHierarchy + " ")
                    .Replace(".", " ");
                    
            }
            else
            {
                return objectType; 
            }
        }

        /// <summary>
        /// Description:
        /// get value of localized string from Resources.resx.
        /// Note that the property name in variablePath string must be same as the name which is displayed in streams tab
        /// or streams subfolders
        /// </summary>
        /// <param name="objectType">Input value</param>
        /// <returns>Output value</returns>
        public static string LocalizeObjectType2(string objectType)
        {
            if (!string.IsNullOrEmpty(objectType))
            {
                // This uses the same scheme as LocalizeObjectType, but only blocks, streams and
                // the ".Data." separator are labelled, with the singular BrowserBlock and
                // BrowserStream texts. "Blocks.B1.Data.Streams.S3" gives "[Block] B1 [Hierarchy]
                // [Stream] S3".
                return objectType
                    .Replace("Top.appModelV8.", string.Empty)
                    .Replace("Blocks.", Properties.Resources.BrowserBlock + " ")
                    .Replace("Streams.", Properties.Resources.BrowserStream + " ")
                    .Replace(".Data.", " " + Properties.Resources.BrowserHierarchy + " ")
                    .Replace(".", " ");

            }
            else
            {
                // Null and empty input come back unchanged, as in LocalizeObjectType.
                return objectType;
            }
        }

        /// <summary>
        /// Description:
        /// get value of localized string from Resources.resx.
        /// </summary>
        /// <param name="obj">Input value</param>
        /// <returns>Output value</returns>
        public static string LocalizeRevealObject(string obj)
        {
            // Null or empty input is returned as given.
            if (!string.IsNullOrEmpty(obj))
            {
                // These keys carry no trailing dot and get no added space, so each occurrence of
                // the words is swapped in place, including "Blocks" inside a longer word. "NQ
                // Curves" is replaced after "Blocks", on the already changed text.
                return obj.Replace("Blocks", Properties.Resources.BrowserBlocks)
                    .Replace("NQ Curves", Properties.Resources.BrowserNQCurves);
            }
            else
            {
                return obj;
            }
        }

        /// <summary>
        /// Description:
        /// get value of localized string from Resources.resx.
        /// </summary>
        /// <param name="strSubobjectType">Input value</param>
        /// <returns>Output value</returns>
        public static string LocalizeSubobjectType(string strSubobjectType)
        {
            // The whole code must match exactly and case-sensitively. Stream kinds map to
            // StreamType texts and the other codes to rectype texts.
            switch (strSubobjectType)
            {
                case "MATERIAL":
                    return Properties.Resources.StreamType_Material;
                case "HEAT":
                    return Properties.Resources.StreamType_Heat;
                case "WORK":
                    return Properties.Resources.StreamType_Work;
                case "EMULSION":
                    return Properties.Resources.rectype_reactions_emulsion;
                case "FREE-RAD":
                    return Properties.Resources.rectype_reactions_free_rad;
                case "GENERAL":
                    return Properties.Resources.rectype_reactions_general;
                case "IONIC":
                    return Properties.Resources.rectype_reactions_ionic;
                case "LHHW":
                    return Properties.Resources.rectype_reactions_lhhw;
                case "POWERLAW":
                    return Properties.Resources.rectype_reactions_powerlaw;
                case "REAC-DIST":
                    return Properties.Resources.rectype_reactions_reac_dist;
                case "SEGMENT-BAS":
                    return Properties.Resources.rectype_reactions_segment_bas;
                case "STEP-GROWTH":
                    return Properties.Resources.rectype_reactions_step_growth;
                case "USER":
                    return Properties.Resources.rectype_reactions_user;
                case "USERACM":
                    return Properties.Resources.rectype_reactions_useracm;
                case "ZIEGLER-NAT":
                    return Properties.Resources.rectype_reactions_ziegler_nat;
                case "UTILITY":
                    return Properties.Resources.rectype_utility;
                case "BROYDEN":
                    return Properties.Resources.rectype_convergence_broyden;
                case "COMPLEX":
                    return Properties.Resources.rectype_convergence_complex;
                case "DIRECT":
                    return Properties.Resources.rectype_convergence_direct;
                case "NEWTON":
                    return Properties.Resources.rectype_convergence_newton;
                case "SECANT":
                    return Properties.Resources.rectype_convergence_secant;
                case "SQP":
                    return Properties.Resources.rectype_convergence_sqp;
                case "WEGSTEIN":
                    return Properties.Resources.rectype_convergence_wegstein;
                case "POINT-DATA":
                    return Properties.Resources.rectype_data_set_point_data;
                case "PROFILE-DATA":
                    return Properties.Resources.rectype_data_set_profile_data;
                case "MIXTURE":
                    return Properties.Resources.rectype_data_mixture;
                case "PURE-COMP":
                    return Properties.Resources.rectype_data_pure_comp;
                // Any other code, including null, an empty string or a lower-case spelling, comes
                // back unchanged, so the tooltip shows the raw code rather than nothing.
                default:
                    return strSubobjectType;
            }
        }

        /// <summary>
        /// Description:
        /// get value of localized string from Resources.resx.
        /// </summary>
        /// <param name="strAnalysisType">Input value</param>
        /// <returns>Output value</returns>
        public static string LocalizeAnalysisType(string strAnalysisType)
        {
            // Null or empty input is returned as given.
            if (!string.IsNullOrEmpty(strAnalysisType))
            {
                // Each keyword is replaced wherever it appears, so the input may be one code or a
                // longer string holding several, and the text around them is kept. The
                // replacements run in the listed order on the already changed text.
                return strAnalysisType
                    .Replace("GENERIC", Properties.Resources.AnalysisType_Generic)
                    .Replace("PTENVELOPE", Properties.Resources.AnalysisType_Ptenvelope)
                    .Replace("RESIDUE", Properties.Resources.AnalysisType_Residue)
                    .Replace("TERDIAGRAM", Properties.Resources.AnalysisType_Terdiagram)
                    .Replace("BINARY", Properties.Resources.AnalysisType_Binary);
            }
            else
            {
                return strAnalysisType;
            }
        }

        /// <summary>
        /// Description:
        /// get value of localized string from Resources.resx.
        /// </summary>
        /// <param name="strRegressionType">Input value</param>
        /// <returns>Output value</returns>
        public static string LocalizeRegressionType(string strRegressionType)
        {
            // Null or empty input is returned as given.
            if (!string.IsNullOrEmpty(strRegressionType))
            {
                // Only the substring "REGRESSION" is localized; anything else in the string is
                // left as it is.
                return strRegressionType
                    .Replace("REGRESSION", Properties.Resources.Type_Regression);
            }
            else
            {
                return strRegressionType;
            }
        }

        /// <summary>
        /// Description:
        /// get value of localized string from Resources.resx.
        /// </summary>
        /// <param name="strDataType">Input value</param>
        /// <returns>Output value</returns>
        public static string LocalizeDataType(string strDataType)
        {
            // The result starts empty, so an unmatched type yields "" rather than the input,
            // unlike the Replace-based methods. strDataType must be non-null, as Equals is called
            // on it. Matching is exact and ordinal, so "real" also gives "".
            string strStatus = string.Empty;
            if (strDataType.Equals("Real"))
            {
                strStatus = Properties.Resources.Type_Real;
            }
            else if (strDataType.Equals("Integer"))
            {
                strStatus = Properties.Resources.Type_Integer;
            }
            else if (strDataType.Equals("Text"))
            {
                strStatus = Properties.Resources.Type_Text;
            }
            else if (strDataType.Equals("Leaf"))
            {
                strStatus = Properties.Resources.Type_Leaf;
            }
            // The result is one of the four type texts, or "" for anything else.
            return strStatus;
        }

        // Description:
        // get value of localized string from Resources.resx
        // Input as following values:
        //      text = "Calculated";
        //      text = "Default";
        //      text = "Fixed";
        //      text = "Missing";
        //      text = "Not calculated";
        //      text = "Specified";
         
        public static string LocalizeDataType1(string strDataType)
        {
            // This works as LocalizeDataType but for status words, and an unmatched status gives
            // "". "Not calculated" must match with a lower-case c and a single space, and a null
            // argument throws on Equals.
            string strStatus = string.Empty;
            if (strDataType.Equals("Calculated"))
            {
                strStatus = Properties.Resources.StaType_Calculated;
            }
            else if (strDataType.Equals("Not calculated"))
            {
                strStatus = Properties.Resources.StaType_Not_Calculated;
            }
            else if (strDataType.Equals("Fixed"))
            {
                strStatus = Properties.Resources.StaType_Fixed;
            }
            else if (strDataType.Equals("Default"))
            {
                strStatus = Properties.Resources.StaType_Default;
            }
            else if (strDataType.Equals("Missing"))
            {
                strStatus = Properties.Resources.StaType_Missing;
            }
            else if (strDataType.Equals("Specified"))
            {
                strStatus = Properties.Resources.StaType_Specified;
            }
            return strStatus;
        }

        /// <summary>
        /// Description:
        /// get value of localized string from Resources.resx
        /// In LDB Browser, you can find the database by track the following icon:
        /// 
        /// REAL_COMMAND_80_DATABASE_BROWSER.png
        /// </summary>
        /// <param name="key">Input value</param>
        /// <returns>Output value</returns>
        public static string LocalizationLDBToolTip(string key)
        {
            // The result stays empty for any key that no case below matches.
            string result = string.Empty;
            // Hyphens become underscores and the prefix is added, so the key selects the resource
            // property of the same name: "NRTL-SAC" becomes "DBANK_HELP_NRTL_SAC". Matching is
            // case-sensitive, and a null key throws on Replace.
            switch ("DBANK_HELP_" + key.Replace('-', '_'))
            {
                case "DBANK_HELP_AQUEOUS":
                    result = Properties.Resources.DBANK_HELP_AQUEOUS;
                    break;

                case "DBANK_HELP_ASPENPCD":
                    result = Properties.Resources.DBANK_HELP_ASPENPCD;
                    break;

                case "DBANK_HELP_COMBUST":
                    result = Properties.Resources.DBANK_HELP_COMBUST;
                    break;

                case "DBANK_HELP_ETHYLENE":
                    result = Properties.Resources.DBANK_HELP_ETHYLENE;
                    break;

                case "DBANK_HELP_FACTPCD":
                    result = Properties.Resources.DBANK_HELP_FACTPCD;
                    break;

                case "DBANK_HELP_HYSYS":
                    result = Properties.Resources.DBANK_HELP_HYSYS;
                    break;

                case "DBANK_HELP_INITIATO":
                    result = Properties.Resources.DBANK_HELP_INITIATO;
                    break;

                case "DBANK_HELP_INORGANIC":
                    result = Properties.Resources.DBANK_HELP_INORGANIC;
                    break;

                case "DBANK_HELP_NRTL_SAC":
                    result = Properties.Resources.DBANK_HELP_NRTL_SAC;
                    break;

                case "DBANK_HELP_PC_SAFT":
                    result = Properties.Resources.DBANK_HELP_PC_SAFT;
                    break;

                case "DBANK_HELP_POLYMER":
                    result = Properties.Resources.DBANK_HELP_POLYMER;
                    break;

                case "DBANK_HELP_POLYPCSF":
                    result = Properties.Resources.DBANK_HELP_POLYPCSF;
                    break;

                case "DBANK_HELP_PPDS":
                    result = Properties.Resources.DBANK_HELP_PPDS;
                    break;

                case "DBANK_HELP_PURE11":
                    result = Properties.Resources.DBANK_HELP_PURE11;
                    break;

                case "DBANK_HELP_PURE12":
                    result = Properties.Resources.DBANK_HELP_PURE12;
                    break;

                case "DBANK_HELP_PURE13":
                    result = Properties.Resources.DBANK_HELP_PURE13;
                    break;

                case "DBANK_HELP_PURE20":
                    result = Properties.Resources.DBANK_HELP_PURE20;
                    break;

                case "DBANK_HELP_PURE22":
                    result = Properties.Resources.DBANK_HELP_PURE22;
                    break;

                case "DBANK_HELP_PURE24":
                    result = Properties.Resources.DBANK_HELP_PURE24;
                    break;

                case "DBANK_HELP_PURE25":
                    result = Properties.Resources.DBANK_HELP_PURE25;
                    break;

                case "DBANK_HELP_PURE26":
                    result = Properties.Resources.DBANK_HELP_PURE26;
                    break;

                case "DBANK_HELP_PURE27":
                    result = Properties.Resources.DBANK_HELP_PURE27;
                    break;


                case "DBANK_HELP_PURE28":
                    result = Properties.Resources.DBANK_HELP_PURE28;
                    break;


                case "DBANK_HELP_PURE32":
                    result = Properties.Resources.DBANK_HELP_PURE32;
                    break;


                case "DBANK_HELP_PURE35":
                    result = Properties.Resources.DBANK_HELP_PURE35;
                    break;

                case "DBANK_HELP_PURE36":
                    result = Properties.Resources.DBANK_HELP_PURE36;
                    break;


                case "DBANK_HELP_PURE37":
                    result = Properties.Resources.DBANK_HELP_PURE37;
                    break;


                case "DBANK_HELP_PURE38":
                    result = Properties.Resources.DBANK_HELP_PURE38;
                    break;


                case "DBANK_HELP_SEGMENT":
                    result = Properties.Resources.DBANK_HELP_SEGMENT;
                    break;

                case "DBANK_HELP_SOLIDS":
                    result = Properties.Resources.DBANK_HELP_SOLIDS;
                    break;


                case "DBANK_HELP_USRPP1A":
                    result = Properties.Resources.DBANK_HELP_USRPP1A;
                    break;


                case "DBANK_HELP_USRPP1B":
                    result = Properties.Resources.DBANK_HELP_USRPP1B;
                    break;


                case "DBANK_HELP_USRPP2A":
                    result = Properties.Resources.DBANK_HELP_USRPP2A;
                    break;


                case "DBANK_HELP_USRPP2B":
                    result = Properties.Resources.DBANK_HELP_USRPP2B;
                    break;

                case "DBANK_HELP_USRPP2C":
                    result = Properties.Resources.DBANK_HELP_USRPP2C;
                    break;
            }
            
            
            // The result is the resource text for a listed databank, otherwise "".
            return result;
        }
    }
}
