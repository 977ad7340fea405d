namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public partial class HelperFuncs
    {
        /// <summary>
        /// Reads a column analysis parameter of an option: its text and its data type code (3 = real).
        /// </summary>
        public static void GetColAnalysisOptionParams(string blockId, string optionId, string variable, out string value, out int dataType)
        {
            Module1.SMRadCA_GetParam(blockId, optionId, null, variable, out value, out dataType);
        }

        /// <summary>
        /// Reads a column analysis parameter of a section of an option.
        /// </summary>
        public static void GetColAnalysisSectionParams(string blockId, string optionId, string sectionId, string variable, out string value, out int dataType)
        {
            Module1.SMRadCA_GetParam(blockId, optionId, sectionId, variable, out value, out dataType);
        }

        /// <summary>
        /// Whether the user entered a section variable: null when the engine does not know the variable.
        /// </summary>
        public static bool? SMRadCA_GetVarUserEntFlagMM(string blockId, string optionId, string sectionId, string variable)
        {
            int flag = Module1.SMRadCA_GetVarUserEntFlag(blockId, optionId, sectionId, variable);
            return flag < 0 ? (bool?)null : flag == 1;
        }

        /// <summary>
        /// Whether the user entered an option variable: null when the engine does not know the variable.
        /// </summary>
        public static bool? SMRadCA_GetOptionVarUserEntFlagMM(string blockId, string optionId, string variable)
        {
            return SMRadCA_GetVarUserEntFlagMM(blockId, optionId, null, variable);
        }

        /// <summary>The units of the unit row, ';' separated.</summary>
        public static string GetUnitList(int iRow)
        {
            return Module1.GRGetUnitList(iRow);
        }

        /// <summary>The unit the user shows values of the unit row in.</summary>
        public static string GetUserUnit(int iRow)
        {
            return Module1.GRGetUserUnit(iRow);
        }

        /// <summary>Converts a value from a unit of the unit row to the user's unit.</summary>
        public static double ConvertValueToUserUnit(int iRow, string fromUnit, double value)
        {
            return Module1.GRcnvUnits(iRow, value, fromUnit, GetUserUnit(iRow));
        }
    }
}
