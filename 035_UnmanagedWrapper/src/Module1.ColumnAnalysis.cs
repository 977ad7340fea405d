// Stand-in for the engine's column analysis parameter entry points: parameters are kept in memory by block, option,
// section and variable, as text with a data type code and a user-entered flag; unit rows hold SI units only.
using System.Collections.Generic;

internal partial class Module1
{
    internal class CAParam
    {
        public string Value;
        public int DataType;
        public bool UserEntered;
    }

    internal static readonly Dictionary<string, CAParam> caParams = new Dictionary<string, CAParam>();

    internal static string CAKey(string blockId, string optionId, string sectionId, string variable)
    {
        return blockId + "|" + optionId + "|" + sectionId + "|" + variable;
    }

    internal static void SMRadCA_GetParam(string blockId, string optionId, string sectionId, string variable, out string value, out int dataType)
    {
        CAParam param;
        caParams.TryGetValue(CAKey(blockId, optionId, sectionId, variable), out param);
        value = param?.Value;
        dataType = param?.DataType ?? 0;
    }

    internal static int SMRadCA_GetVarUserEntFlag(string blockId, string optionId, string sectionId, string variable)
    {
        CAParam param;
        return caParams.TryGetValue(CAKey(blockId, optionId, sectionId, variable), out param) ? (param.UserEntered ? 1 : 0) : -1;
    }

    internal static string GRGetUnitList(int iRow) { return GRGetUserUnit(iRow); }
    internal static string GRGetUserUnit(int iRow) { return "SI"; }
}

internal partial class Module1
{
    internal static readonly System.Collections.Generic.HashSet<string> incompleteUserSetBlocks = new System.Collections.Generic.HashSet<string>();

    // A block's user set is complete unless the engine marked it incomplete.
    internal static int GRinqUSOBlockComplete(string blockId) { return incompleteUserSetBlocks.Contains(blockId) ? 0 : 1; }
}
