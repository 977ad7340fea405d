using System;
using System.Collections.Generic;
using System.Linq;
using static Module1;

namespace BelneLia.LanroVex.UnmanagedWrapper;

/// <summary>
/// The rest of the wrappers: each one works on the engine's component, parameter, structure and record store
/// (kept in memory by the engine stand-in in Module1.Smge.cs).
/// </summary>
public partial class SmgeHelper
{
    private static int listIndex, paramIndex, recordCount;

    public static void SMgetglobalunitM(int row, ref int unit) { unit = 0; }

    public static int SMgetdbanksM(out string name, bool first) { name = null; return 0; }

    public static int SMfetchdbkM(string dbkName, out DbankComponentItem item, int first) { item = null; return 0; }

    public static int SMfindsynonymM(string formula, string search, int option, out string synonym, ref int len) { synonym = null; return 0; }

    /// <summary>Adds the databank component at the row (appended when the row is not in the list).</summary>
    public static int SMinsertcompM(string databank, string dbName, int row)
    {
        if (string.IsNullOrEmpty(dbName) || components.Exists(c => c.Id == dbName))
            return 0;
        var comp = new UserComponent { Id = dbName, Type = "CONV", Formula = dbName };
        components.Insert(row >= 0 && row < components.Count ? row : components.Count, comp);
        return 1;
    }

    public static IEnumerable<PropertyItem> FetchAllProperties(bool isPure, bool excludeRefsys) { return new List<PropertyItem>(); }

    /// <summary>The properties whose name or alias holds the text, ignoring case; all of them for empty text.</summary>
    public static IEnumerable<PropertyItem> GetMatchedProperties(string text, IEnumerable<PropertyItem> properties)
    {
        if (string.IsNullOrEmpty(text))
            return properties;
        return properties.Where(p => p.Name.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0 || p.Alias.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
    }

    public static List<PropertyItem> FetchPropertiesM(string text, bool isPure, bool includeRefsys)
    {
        return GetMatchedProperties(text, FetchAllProperties(isPure, !includeRefsys)).ToList();
    }

    public static int SMchkpropM(string alias) { return 0; }

    public static void SMinsertpropM(string alias) { records["PROP:" + alias] = alias; }

    public static int HasChemRecordM(string name) { return records.ContainsKey("CHEM:" + name) ? 1 : 0; }

    public static int HasHcompRecordM(string name) { return records.ContainsKey("HCOMP:" + name) ? 1 : 0; }

    /// <summary>The Henry components (kind 4) that are selected, space separated.</summary>
    public static string HasHcompCompsM(int n) { return string.Join(" ", selectedSpecies.Where(s => s.Key.StartsWith("4:") && s.Value != 0).Select(s => s.Key.Substring(2))); }

    public static void SetAllSpecsSelected(int kind, int selected)
    {
        foreach (var key in selectedSpecies.Keys.Where(k => k.StartsWith(kind + ":")).ToList())
            selectedSpecies[key] = selected;
    }

    public static void SetSpecsSelected(string species, int kind, int selected) { selectedSpecies[kind + ":" + species] = selected; }

    public static void SetAllRxnsSelected(int selected) { SetAllSpecsSelected(0, selected); }

    public static void SetRxnSelected(string reaction, int selected) { SetSpecsSelected(reaction, 0, selected); }

    public static void WriteChemRecordM(string name, ref int dbankmsgs, int approach, int flag, int refState) { records["CHEM:" + name] = name; }

    public static void WriteHcompRecordM(string name, int flag) { records["HCOMP:" + name] = HasHcompCompsM(0); }

    public static void SetGlobalOpsetM(string optSet, string method) { records["OPSET"] = optSet; }

    public static int CollectBaseAvailComponentsM(out IList<string> comps)
    {
        comps = components.Select(c => c.Id).ToList();
        return comps.Count;
    }

    public static List<string> CollectAqueousSpeciesM() { return new List<string>(aqueousSpecies); }

    public static List<string> CollectSaltsM() { return new List<string>(salts); }

    public static List<string> CollectReactionsM() { return new List<string>(reactions); }

    /// <summary>Selected aqueous species and salts (kinds 2 and 3) that are not components yet become components.</summary>
    public static void WriteNewBaseCompsM(ref int dbankmsgs, int flag)
    {
        foreach (var s in selectedSpecies.Where(s => (s.Key.StartsWith("2:") || s.Key.StartsWith("3:")) && s.Value != 0).ToList())
            SMinsertcompM("", s.Key.Substring(2), -1);
    }

    public static int GetReacDatabanksListM(ref string[] banks) { return 0; }

    public static void GetReacDatabankM(string bank, int flag) { records["REACDB"] = bank; }

    public static string SMgetpurescalarIDM() { return "PURE-" + ++recordCount; }

    public static string SMgetNCIDM() { return "NC-" + ++recordCount; }

    /// <summary>Lists the parameter records of the type, one a call; first = 1 starts again.</summary>
    public static int SMlistparamsM(int type, out string paramId, int first, out string prompt)
    {
        var list = records.Keys.Where(k => k.StartsWith("PARAM" + type + ":")).ToList();
        paramIndex = first != 0 ? 0 : paramIndex + 1;
        paramId = paramIndex < list.Count ? list[paramIndex].Substring(list[paramIndex].IndexOf(':') + 1) : null;
        prompt = paramId;
        return paramId != null ? 1 : 0;
    }

    public static int SMCreateRecordM(int paramType, string param, out string message)
    {
        message = null;
        if (records.ContainsKey("PARAM" + paramType + ":" + param))
        {
            message = param;
            return 0;
        }
        records["PARAM" + paramType + ":" + param] = param;
        return 1;
    }

    /// <summary>Gives the user-defined components one a call (first = 1 starts again); empty after the last.</summary>
    public static void ListUserDefCompM(ref string component, int first)
    {
        listIndex = first != 0 ? 0 : listIndex + 1;
        component = listIndex < components.Count ? components[listIndex].Id : "";
    }

    /// <summary>Moves the component to the place of the other one.</summary>
    public static void SMreorderM(ref string fromId, ref string toId)
    {
        string from = fromId, to = toId;
        var comp = components.Find(c => c.Id == from);
        int index = components.FindIndex(c => c.Id == to);
        if (comp == null || index < 0)
            return;
        components.Remove(comp);
        components.Insert(index, comp);
    }

    public static void GetComponentM(ref string compId, ref string formula, ref string compType, int record)
    {
        if (record < 0 || record >= components.Count)
            return;
        compId = components[record].Id;
        formula = components[record].Formula;
        compType = components[record].Type;
    }

    public static void GetDefaultUnitsM(ref int nbp, ref int enthalpy, ref int freeEnergy) { nbp = enthalpy = freeEnergy = 0; }

    public static int IsMolFileExistM(string compId) { return molFiles.TryGetValue(compId, out var parts) ? parts.Length : 0; }

    public static void GetMolFileExistM(string compId, ref string[] parts)
    {
        if (molFiles.TryGetValue(compId, out var stored))
            Array.Copy(stored, parts, Math.Min(stored.Length, parts.Length));
    }

    public static void SetMolFilePathM(ref string compId, ref string path, ref string[] chunks, int count) { molFiles[compId] = chunks.Take(count).ToArray(); }

    public static void DelStructM(ref string compId) { molFiles.Remove(compId); }

    /// <summary>Passes back the data record the component has in the table; 0 when it has none.</summary>
    public static int ChkDataRecordM(ref string recordId, ref string compId, ref string table)
    {
        string key = "DATA:" + table + ":" + compId;
        if (!records.TryGetValue(key, out var id))
            return 0;
        recordId = id;
        return 1;
    }

    /// <summary>-1 when the record ID is taken.</summary>
    public static int CreateDataRecordM(ref string recordId, ref string compId, ref string table)
    {
        if (records.ContainsKey("RECORD:" + recordId))
            return -1;
        records["RECORD:" + recordId] = compId;
        records["DATA:" + table + ":" + compId] = recordId;
        return 1;
    }

    public static void CreateRecordM(ref string recordName, ref string compId) { records["RECORD:" + recordName] = compId; }

    public static int CheckifCIDisUsedM(ref string compId)
    {
        string id = compId;
        return components.Exists(c => c.Id == id) ? 1 : 0;
    }

    public static int CheckFormulaInDBM(ref string formula)
    {
        string f = formula;
        return components.Exists(c => string.Equals(c.Formula, f, StringComparison.OrdinalIgnoreCase)) ? 1 : 0;
    }

    /// <summary>With an empty type, reads the component's type and formula; else writes them.</summary>
    public static int SetUserDefCompM(ref string compId, ref string compType, ref string formula)
    {
        string id = compId;
        var comp = components.Find(c => c.Id == id);
        if (string.IsNullOrEmpty(compType))
        {
            if (comp == null)
                return 0;
            compType = comp.Type;
            formula = comp.Formula;
            return 1;
        }
        if (comp == null)
            components.Add(comp = new UserComponent { Id = id });
        comp.Type = compType;
        comp.Formula = formula;
        return 1;
    }

    public static void DeleteCompM(ref string compId)
    {
        string id = compId;
        components.RemoveAll(c => c.Id == id);
        molFiles.Remove(id);
    }

    public static int GetParameterM(ref string name, ref string compId, ref string value, ref int unit)
    {
        if (!parameters.TryGetValue(compId + ":" + name, out var stored))
            return 0;
        value = stored.Key;
        unit = stored.Value;
        return 1;
    }

    public static void SetParameterM(ref string name, ref string compId, ref string value, int unit) { parameters[compId + ":" + name] = new KeyValuePair<string, int>(value, unit); }

    public static void SetNCDummyM(ref string compId) { SetParameterM(ref dummyName, ref compId, ref dummyName, 0); }

    private static string dummyName = "NCDUMMY";
}
