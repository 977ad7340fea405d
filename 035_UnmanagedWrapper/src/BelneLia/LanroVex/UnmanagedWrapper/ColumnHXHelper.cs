// The engine side of this wrapper (the flowsheet's input tree) is a stand-in: no engine runs here, so the
// input tree of blocks, streams, calculators and their variables is kept in memory, addressed by the node a
// form was opened on and the path segments the callers give ("..\\..\\", "Blocks", "B1\\Input", "QN").
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    /// <summary>
    /// Input-tree calls of the column/heat exchanger integration dialog: read and write block variables, create and
    /// delete blocks, name new objects and connect streams.
    /// </summary>
    public class ColumnHXHelper
    {
        private static readonly Dictionary<string, object> variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, string> blockTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, int> connections = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private static int settingValue;

        private static string Key(IntPtr pNode, IEnumerable<string> path)
        {
            IEnumerable<string> parts = path.SelectMany(p => p.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries));
            return pNode.ToInt64() + "\\" + string.Join("\\", parts);
        }

        private static List<string> Path(List<string> path, params string[] more)
        {
            return path.Concat(more).ToList();
        }

        public static bool GetVarValue(IntPtr pNode, List<string> path, out object value)
        {
            return variables.TryGetValue(Key(pNode, path), out value);
        }

        public static bool SetBlockVariable(IntPtr pNode, List<string> path, string value)
        {
            variables[Key(pNode, path)] = value;
            return true;
        }

        public static bool SetBlockVariable(IntPtr pNode, List<string> path, double value, int units)
        {
            variables[Key(pNode, path)] = value;
            return true;
        }

        /// <summary>
        /// Inserts a line into the list at path (a calculator's sequence or Fortran lines) at index seqNo.
        /// </summary>
        public static bool InsertAndSetVariable(IntPtr pNode, List<string> path, string value, int seqNo, bool bCalculate = true)
        {
            object lines;
            string key = Key(pNode, path);
            if (!variables.TryGetValue(key, out lines))
            {
                variables[key] = lines = new List<string>();
            }
            List<string> list = (List<string>)lines;
            list.Insert(Math.Min(Math.Max(seqNo, 0), list.Count), value);
            return true;
        }

        /// <summary>
        /// True when the variable at path holds the given vary type.
        /// </summary>
        public static bool GetVaryType(IntPtr pNode, List<string> path, string varyType)
        {
            object value;
            return GetVarValue(pNode, path, out value) && string.Equals(Convert.ToString(value, CultureInfo.InvariantCulture), varyType, StringComparison.OrdinalIgnoreCase);
        }

        public static bool CheckBlockVarValue(IntPtr pNode, List<string> path, string name)
        {
            return Exists(Key(pNode, Path(path, name)));
        }

        public static bool IsBlockExist(IntPtr pNode, string path)
        {
            return Exists(Key(pNode, new[] { path }));
        }

        private static bool Exists(string key)
        {
            return blockTypes.ContainsKey(key) || variables.Keys.Any(k => k.StartsWith(key + "\\", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The first free default ID under path: S1, S2... for streams, C1... for calculators, B1... for blocks.
        /// </summary>
        public static void GetDefaultName(IntPtr pNode, List<string> path, out string name)
        {
            string folder = Key(pNode, path);
            string prefix = folder.EndsWith("Streams", StringComparison.OrdinalIgnoreCase) ? "S" : folder.EndsWith("Calculator", StringComparison.OrdinalIgnoreCase) ? "C" : "B";
            int n = 1;
            while (Exists(folder + "\\" + prefix + n))
            {
                n++;
            }
            name = prefix + n;
            blockTypes[folder + "\\" + name] = prefix;
        }

        public static string GetHierName(IntPtr pNode)
        {
            return "";
        }

        /// <summary>
        /// The blocks beside the column: heat exchangers, flashes and hierarchies, each list sorted by ID.
        /// </summary>
        public static void FindeComboxItems(IntPtr pNode, string up, string blocks, string hierName, out List<string> blockIDs, out List<string> flashBlockIDs, out List<string> moveToBlocks)
        {
            string folder = Key(pNode, new[] { up, blocks }) + "\\";
            Func<string, List<string>> ofType = type => blockTypes.Where(b => b.Key.StartsWith(folder, StringComparison.OrdinalIgnoreCase) && b.Value == type)
                .Select(b => b.Key.Substring(folder.Length)).OrderBy(id => id).ToList();
            blockIDs = ofType("Heatx");
            flashBlockIDs = ofType("Flash2");
            moveToBlocks = ofType("Hierarchy");
        }

        /// <summary>
        /// Moving blocks into a hierarchy needs the engine's flowsheet: no node comes back, so the dialog keeps the
        /// column where it is.
        /// </summary>
        public static IntPtr MoveColumnToHier(IntPtr pNode, string columnID, string blockID, string flashBlockID, out string moveToBlock, string hierName)
        {
            moveToBlock = "";
            return IntPtr.Zero;
        }

        public static int GetSettingValue()
        {
            return settingValue;
        }

        public static void SetSettingValue(int value)
        {
            settingValue = value;
        }

        public static bool CreateCalculatorBlock(IntPtr pNode, string blockID)
        {
            blockTypes[Key(pNode, new[] { "..\\..\\", "Flowsheeting Options\\Calculator", blockID })] = "Calculator";
            return true;
        }

        public static bool InitDiffBlock(IntPtr pNode, List<string> path, string blockID, string streamID, string blockType, int port)
        {
            blockTypes[Key(pNode, Path(path, blockID))] = blockType;
            return true;
        }

        public static void DeleteBlock(IntPtr pNode, List<string> path, string blockID)
        {
            string key = Key(pNode, Path(path, blockID));
            blockTypes.Remove(key);
            foreach (string k in variables.Keys.Where(k => k.StartsWith(key + "\\", StringComparison.OrdinalIgnoreCase)).ToList())
            {
                variables.Remove(k);
            }
        }

        /// <summary>
        /// Connects a stream to the block's inlet (inOut 0) or outlet (1) side; port picks the block's port.
        /// </summary>
        public static void SetGRcrehystm(string streamID, string blockID, int inOut, int port)
        {
            string key = blockID + "\\" + inOut;
            int count;
            connections.TryGetValue(key, out count);
            connections[key] = count + 1;
        }

        public static int GetGRgetbcn(string blockID, int inOut)
        {
            int count;
            connections.TryGetValue(blockID + "\\" + inOut, out count);
            return count;
        }

        /// <summary>
        /// The duty at path and its unit; 0 and no unit when none is set.
        /// </summary>
        public static void GetDutyAndUnit(IntPtr pNode, List<string> path, out double value, out string unit)
        {
            object duty, units;
            value = GetVarValue(pNode, path, out duty) ? Convert.ToDouble(duty, CultureInfo.InvariantCulture) : 0.0;
            unit = GetVarValue(pNode, Path(path, "UNITS"), out units) ? Convert.ToString(units, CultureInfo.InvariantCulture) : "";
        }

        /// <summary>
        /// The value with an explicit sign and the given decimals, for Fortran lines: 0.5 gives "+0.50".
        /// </summary>
        public static string DoublewithSignToString(double value, int decimals)
        {
            return value.ToString("+0." + new string('0', decimals) + ";-0." + new string('0', decimals), CultureInfo.InvariantCulture);
        }
    }
}
