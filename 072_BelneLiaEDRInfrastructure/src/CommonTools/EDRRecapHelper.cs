using ATVInterfacesVB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.EDR.Infrastructure.CommonTools
{
    /// <summary>
    /// Static helpers that map screen variable names to recap names, split array element names such
    /// as "arTubeLen(2)" into name and element, and build recap column headers.
    /// </summary>
    public class EDRRecapHelper
    {
        private static readonly string LeftBracket = "(";
        private static readonly string RightBracket = ")";

        private static readonly string HS = "HS";
        private static readonly string CS = "CS";
        private static readonly string Dot = ", ";

        /// <summary>
        /// The map is keyed first by application name ("Tasc", "Acol", "Aple") and then by screen
        /// variable name.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> _RecapMapRepository;
        private static Dictionary<string, Dictionary<string, string>> RecapMapRepository
        {
            get
            {
                // The map is built lazily on first use with no lock, so the first calls from two
                // threads could each build it.
                if (_RecapMapRepository == null)
                {
                    InitRecapMaprepository();
                }
                return _RecapMapRepository;
            }
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so each screen name may appear only once per
        /// application.
        /// </summary>
        private static void InitRecapMaprepository()
        {
            _RecapMapRepository = new Dictionary<string, Dictionary<string, string>>();

            var tascDict = new Dictionary<string, string>();
            tascDict.Add("TascProgMode", "ProgramMode");
            tascDict.Add("TascCalcMethod", "MethCalculationMethod");
            tascDict.Add("ShlID", "ShlCylID");
            tascDict.Add("ShlOD", "ShlCylOD");
            tascDict.Add("TubeNum", "arTubeNo");
            tascDict.Add("TubePassNum", "arTubePassSS");
            tascDict.Add("TubeMtl", "TubeMtlStr");
            tascDict.Add("TubeWallThkUnderFin", "TubeWallThickUnderFin");
            tascDict.Add("TubeRootDiam", "TubeFinRootDiam");
            tascDict.Add("LongitFinHt", "TubeLongFinHt");
            tascDict.Add("LongitFinThk", "TubeLongFinThk");
            tascDict.Add("LongitFinRootSpc", "TubeLongFinSpacing");
            tascDict.Add("LongitFinCutTwistLeng", "TubeLongFinLeng");
            tascDict.Add("BFTTwstTubePitch", "BFTtwistPitch");
            tascDict.Add("SuppNumatUbend", "SuppNumUbnd");
            tascDict.Add("SuppNumforKXShl", "SuppNumKXShl");
            tascDict.Add("SuppNumFrHdEndSpc", "SuppNumFrontHd");
            tascDict.Add("SuppNumReHdEndSpc", "SuppNumRearHd");
            tascDict.Add("ImpPltDiam", "ImpPlateDia");
            tascDict.Add("ImpPltLeng", "ImpPlateLength");
            tascDict.Add("ImpPltWidth", "ImpPlateWidth");
            tascDict.Add("ImpPltThk", "ImpPlateTks");
            tascDict.Add("ImpPltDist", "ImpPlateDist");
            _RecapMapRepository.Add("Tasc", tascDict);

            var acolDict = new Dictionary<string, string>();
            acolDict.Add("AcolProgMode", "ProgramMode");
            acolDict.Add("FanOD", "FanDiam");
            acolDict.Add("TubeLen", "arTubeLen");
            acolDict.Add("TubePerBund", "arTubesInBundle");
            acolDict.Add("TubeRowDeep", "TubeRowsDpPerUnit");
            acolDict.Add("ClrGround", "GroundClearance");
            acolDict.Add("LouverControl", "CntrLouver");
            acolDict.Add("EffTubeLng", "TubeLngEff");
            acolDict.Add("HdType", "HeaderType");
            acolDict.Add("DepthInletHeader", "HeaderDepthInlet");
            acolDict.Add("DepthOtherHeader", "HeaderDepthOther");
            acolDict.Add("FanDvEffy", "FanDriveEfficiency");
            acolDict.Add("HdMtl", "HeaderMtl");
            acolDict.Add("TubeThCo", "TubeMtlThCo");
            _RecapMapRepository.Add("Acol", acolDict);

            var apleDict = new Dictionary<string, string>();
            apleDict.Add("PlateProgMode", "ProgramMode");
            apleDict.Add("FlowRate", "arMassFlowRate");
            apleDict.Add("InletTemperature", "arInletTemperature");
            apleDict.Add("OutletTemperature", "arOutletTemperature");
            apleDict.Add("InletPressure", "arInletPressure");
            apleDict.Add("AllowablePressureDrop", "arMaxDP");
            apleDict.Add("FoulingResistance", "arFoulResistance");
            apleDict.Add("PortDiameter", "arPortDiam");
            apleDict.Add("AreaOfPlateS", "arPlateArea");
            _RecapMapRepository.Add("Aple", apleDict);
        }

        /// <summary>
        /// Map a EDR ui variable name to Recap variable name
        /// </summary>
        /// <param name="app">current app</param>
        /// <param name="varName">EDR ui variable name e.g. "DepthInletHeader"</param>
        /// <returns>Recap variable name e.g. "HeaderDepthInlet"</returns>
        public static string MapVarName(IATVApp app, string varName)
        {
            if (app == null || string.IsNullOrEmpty(varName))
            {
                return null;
            }
            // Applications and names with no entry fall through, and the input name is returned
            // unchanged.
            if (RecapMapRepository.Keys.Contains(app.Name))
            {
                var appRecapMap = RecapMapRepository[app.Name];
                if (appRecapMap.Keys.Contains(varName))
                {
                    return appRecapMap[varName];
                }
            }
            return varName;
        }

        /// <summary>
        /// Check if a variable name is an array element
        /// </summary>
        /// <param name="varName">Variable name</param>
        /// <returns>yes or no</returns>
        public static bool IsArrayElement(string varName)
        {
            string ignoredName;
            int ignoredElem;
            return IsArrayElement(varName, out ignoredName, out ignoredElem);
        }

        /// <summary>
        /// Check if a variable name is an array element
        /// </summary>
        /// <param name="varName">Variable name</param>
        /// <param name="arrayName">Return the array name if the the is an array element</param>
        /// <param name="elem">Return the array element number if the the is an array element</param>
        /// <returns>yes or no</returns>
        public static bool IsArrayElement(string varName, out string arrayName, out int elem)
        {
            arrayName = varName;
            elem = 0;

            if (string.IsNullOrEmpty(varName))
            {
                return false;
            }

            // Only the first "(" and the first ")" are looked at, so "arMaxDP(2)" gives array
            // "arMaxDP" and element 2.
            var leftBracketPos = varName.IndexOf(LeftBracket);
            var rightBracketPos = varName.IndexOf(RightBracket);

            // This also rejects a name with no ")" (index -1) and a ")" that comes before the "(".
            // A ")" with no "(" passes, leaving leftBracketPos at -1 for the Substring calls
            // below.
            if (rightBracketPos <= leftBracketPos)
            {
                return false;
            }
            else
            {
                arrayName = varName.Substring(0, leftBracketPos);
                // Convert.ToInt32 throws FormatException for a non-numeric element such as "x(a)"
                // and returns 0 for "x()" because the text is empty.
                elem = Convert.ToInt32(varName.Substring(leftBracketPos + 1, rightBracketPos - leftBracketPos - 1));

                return true;
            }
        }

        /// <summary>
        /// Return the array name of an array element
        /// </summary>
        /// <param name="varName">Variable name</param>
        /// <returns>The array name</returns>
        public static string GetArrayName(string varName)
        {
            // The result of the check is ignored. A name that is not an array element comes back
            // unchanged, because arrayName starts as varName.
            string arrayName;
            int elem;
            IsArrayElement(varName, out arrayName, out elem);
            return arrayName;
        }

        /// <summary>
        /// Return the element number of an array element
        /// </summary>
        /// <param name="varName">Variable name</param>
        /// <returns>The element number</returns>
        public static int GetArrayIndex(string varName)
        {
            // This returns 0 for any name that is not an array element.
            string arrayName;
            int elem;
            IsArrayElement(varName, out arrayName, out elem);
            return elem;
        }

        /// <summary>
        /// Get the variable name used in recaparrays for an array element
        /// </summary>
        /// <param name="arrayName">The original array name</param>
        /// <param name="elem">The element number</param>
        /// <returns>Array variable name in recapArrays, including the element part</returns>
        public static string GetArrayElementRecapName(string arrayName, int elem)
        {
            // This builds the format that IsArrayElement parses: ("arPortDiam", 1) gives
            // "arPortDiam(1)".
            return arrayName + LeftBracket + elem.ToString() + RightBracket;
        }

        /// <summary>
        /// Check if an array can be added to recapArrays
        /// </summary>
        /// <param name="aVar">Array</param>
        /// <returns>Yes or No</returns>
        public static bool CanAddArrayToRecapArrays(IATVApp app, IATVArray aVar)
        {
            if (aVar == null)
            {
                return false;
            }

            // Only two-element arrays of the "Aple" application qualify. The app is used without a
            // null check once aVar is non-null.
            if (aVar.GetSize() == 2)
            {
                if (app.Name == "Aple")
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Get recapdesc for a variable
        /// If the variabel is an array element, return recapdesc for an element of an array.
        /// </summary>
        /// <param name="app">EDRAPP</param>
        /// <param name="varName">EDR variable name</param>
        /// <returns>recapdesc; or empty string if not found</returns>
        public static string GetRecapDescription(IATVApp app, string varName)
        {
            string arrayName;
            int elem;
            IsArrayElement(varName, out arrayName, out elem);

            // The lookup uses the array name, so every element of an array shares one description
            // string.
            var desc = (app.ATVService as IATVService).GetRecapDescription(app.Name, arrayName, (short)app.Language);

            if (string.IsNullOrEmpty(desc))
            {
                return string.Empty;
            }

            // A semicolon-separated description is split per element, using a 1-based element
            // number. "Hot;Cold" with element 2 gives "Cold". An element beyond the number of
            // parts throws IndexOutOfRangeException.
            if (elem > 0 && desc.Contains(";"))
            {
                desc = desc.Split(new[] { ';' })[elem - 1];
            }

            return desc;
        }

        /// <summary>
        /// Get recapdesc for a variable or headers separated by semicolon
        /// </summary>
        /// <param name="app">EDRAPP</param>
        /// <param name="arrayName">EDR variable name</param>
        /// <returns>recapdesc; or empty string if not found</returns>
        public static string GetRecapDescriptionEx(IATVApp app, string arrayName)
        {
            var desc = GetRecapDescription(app, arrayName);
            if (!string.IsNullOrEmpty(desc))
            {
                return desc;
            }

            // This is reached only when no description exists. The indexer result is used without
            // a null check.
            var array = app.RecapArrays[arrayName];
            if (array.SizePerSet <= 1)
            {
                return GetRecapHeader(app, arrayName);
            }

            // Element numbers run from 1 to SizePerSet, matching the 1-based split in
            // GetRecapDescription. With SizePerSet 2 this gives "header(1);header(2)".
            for (var i = 1; i <= array.SizePerSet; i++)
            {
                if (i > 1)
                {
                    desc += ";";
                }
                desc += GetRecapHeader(app, GetArrayElementRecapName(arrayName, i));
            }
            return desc;
        }

        /// <summary>
        /// Generate column header for a variable
        /// Generate the column header automatically: RecapDescription, VarName (HS/CS)
        /// </summary>
        /// <param name="varName">EDR variable name</param>
        /// <returns>Recap Header for Excel</returns>
        public static string GetRecapHeader(IATVApp app, string varName)
        {
            if (app == null || string.IsNullOrEmpty(varName))
            {
                return string.Empty;
            }

            var desc = GetRecapDescription(app, varName);
            var arrayName = GetArrayName(varName);
            var service = app.ATVService as IATVService;
            // The caption looked up with true is preferred, and the one looked up with false is
            // the fallback.
            var caption = service.GetCaption(app.Name, arrayName, app.Language, true);
            if (string.IsNullOrEmpty(caption))
            {
                caption = service.GetCaption(app.Name, arrayName, app.Language, false);
            }

            // A description equal to the caption is not used directly, so that the side suffix
            // below can still be added.
            if (!string.IsNullOrEmpty(desc) && desc != caption)
            {
                return desc;
            }
            else if (!string.IsNullOrEmpty(caption))
            {
                switch (app.Name)
                {
                    case "Tasc":
                        // The "HS" test uses the full name, but the "CS" test uses only the array
                        // name. Both compare the upper-cased name against "HS" or "CS".
                        if (varName.ToUpper().Contains(HS))
                        {
                            return caption + Dot + HS;
                        }
                        else if (arrayName.ToUpper().Contains(CS))
                        {
                            return caption + Dot + CS;
                        }
                        break;
                    case "Aple":
                        // For "Aple", element 1 is labelled HS and element 2 CS, e.g. "Flow rate,
                        // HS". Other elements get the bare caption.
                        var index = GetArrayIndex(varName);
                        if (index == 1)
                        {
                            return caption + Dot + HS;
                        }
                        else if (index == 2)
                        {
                            return caption + Dot + CS;
                        }
                        break;
                    default:
                        break;
                }
                return caption;
            }
            else
            {
                // With neither a description nor a caption, the raw variable name becomes the
                // header.
                return varName;
            }
        }
    }
}
