using System;
using System.Linq;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.UnmanagedWrapper;

/// <summary>
/// IDs typed in the dialogs, and the engine's EO name and parameter lists walked node by node.
/// </summary>
public partial class IDHelper
{
    /// <summary>
    /// An ID (idType 0), prefix (1) or suffix (2) is valid when it is not empty and holds no blank (names are read
    /// back word by word); a blank gives the invalid-character message, an empty ID no message.
    /// </summary>
    public static bool ValidateID(string id, int idType, bool bMHeatX, out string message)
    {
        message = null;
        if (string.IsNullOrEmpty(id))
        {
            return false;
        }
        if (id.Any(char.IsWhiteSpace))
        {
            message = WpfMMDialogResources.InvalidChar;
            return false;
        }
        return true;
    }

    public static int GetEOName(ref IntPtr vparam, ref string oldName, ref string newName, ref int status)
    {
        return Module1.GetEOName(ref vparam, ref oldName, ref newName, ref status);
    }

    public static void SetEOName(IntPtr vparam, string newName, int status)
    {
        Module1.SetEOName(vparam, newName, status);
    }

    /// <summary>
    /// Reads one parameter node and returns the next one, IntPtr.Zero at the end.
    /// </summary>
    public static IntPtr GetParaVals(IntPtr node, out string name, out int id, out string value)
    {
        return Module1.GetParaVals(node, out name, out id, out value);
    }

    public static IntPtr SetParaVal(IntPtr node, string value)
    {
        return Module1.SetParaVal(node, value);
    }
}
