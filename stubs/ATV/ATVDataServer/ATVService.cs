// Stand-in for ATVDataServer.ATVService, the EDR engine's service object: it holds the applications, the units of
// each quantity, the option lists, captions, descriptions, labels and limits the screens ask for. Whatever a case
// needs is defined on it with the Define/Set methods; help links are only recorded (no help viewer here).
using System;
using System.Collections.Generic;
using System.IO;
using ATVInterfacesVB;

namespace ATVDataServer
{
    public partial class ATVService : IATVService
    {
        public enum StartUpModes
        {
            Normal = 0,
            FileCheck = 3,
            WhatIf = 4,
        }

        private readonly Dictionary<string, IATVApp> apps = new Dictionary<string, IATVApp>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, ATVUOMCls> units = new Dictionary<string, ATVUOMCls>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, ATVList> lists = new Dictionary<string, ATVList>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> texts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Tuple<float, float, string>> bounds = new Dictionary<string, Tuple<float, float, string>>(StringComparer.OrdinalIgnoreCase);

        public ATVService()
        {
            ConvertPQValue = true;
        }

        public bool ConvertPQValue { get; set; }
        public short Language { get; set; }
        public short StartUpMode { get; set; }
        public short VarDragDropType { get; set; }
        public int ExcelDropCount { get; set; }
        public bool AppTransferring { get; set; }
        public bool IsDirty { get; set; }
        public string Filename { get; set; }
        public string VersionPub { get { return typeof(ATVService).Assembly.GetName().Version.ToString(); } }

        /// <summary>The last help topic asked for.</summary>
        public string LastHelpLink { get; private set; }

        public Dictionary<string, IATVApp> Apps { get { return apps; } }

        /// <summary>Defines the units of a quantity: value in SI = factor * value + offset; the first unit is SI.</summary>
        public void DefineUnits(string quantityType, string[] names, double[] factors, double[] offsets = null)
        {
            units[quantityType] = new ATVUOMCls(names, factors, offsets ?? new double[names.Length]);
        }

        /// <summary>Defines a list: pairs of key and text, in order.</summary>
        public void DefineList(string listName, params string[] keysAndItems)
        {
            ATVList list = new ATVList();
            for (int i = 0; i + 1 < keysAndItems.Length; i += 2)
            {
                list.Add(keysAndItems[i], keysAndItems[i + 1]);
            }

            lists[listName] = list;
        }

        public void SetCaption(string appName, string key, string caption) { texts["C|" + appName + "|" + key] = caption; }
        public void SetDescription(string appName, string key, string description) { texts["D|" + appName + "|" + key] = description; }
        public void SetLabel(string appName, string key, string label) { texts["L|" + appName + "|" + key] = label; }
        public void SetVocab(string appName, string key, string vocab) { texts["V|" + appName + "|" + key] = vocab; }

        /// <summary>Sets the limits of a variable, in the unit given.</summary>
        public void SetBound(string appName, string key, float lower, float upper, string uom)
        {
            bounds[appName + "|" + key] = Tuple.Create(lower, upper, uom);
        }

        public IATVApp GetAppByName(string name)
        {
            IATVApp app;
            return apps.TryGetValue(name ?? string.Empty, out app) ? app : null;
        }

        public IATVUOMCls GetUom(string quantityType)
        {
            ATVUOMCls table;
            return quantityType != null && units.TryGetValue(quantityType, out table) ? table : null;
        }

        public IATVList GetList(string listName, int language, ref bool loaded)
        {
            ATVList list;
            loaded = listName != null && lists.TryGetValue(listName, out list);
            return loaded ? lists[listName] : null;
        }

        /// <summary>Equal limits (both 0) mean the variable has none.</summary>
        public void GetBound(ref string appName, ref string key, ref float lower, ref float upper, ref string uom)
        {
            Tuple<float, float, string> bound;
            if (bounds.TryGetValue(appName + "|" + key, out bound))
            {
                lower = bound.Item1;
                upper = bound.Item2;
                uom = bound.Item3;
            }
            else
            {
                lower = 0;
                upper = 0;
                uom = string.Empty;
            }
        }

        public event EventHandler<RunAppCompletedEventArgs> RunAppCompleted;
        public void SetFormCaption(string formKey, string caption) { texts["F||" + formKey] = caption; }
        public string GetFormCaption(string formKey, short unitSystem) { return Text("F", string.Empty, formKey, formKey); }

        /// <summary>Tells the listeners that the application's run has finished.</summary>
        public void RaiseRunAppCompleted(IATVApp app)
        {
            EventHandler<RunAppCompletedEventArgs> handler = RunAppCompleted;
            if (handler != null)
            {
                handler(this, new RunAppCompletedEventArgs(app.Name));
            }
        }
        public string GetCaption(string appName, string key, int language, bool isResult = false) { return Text("C", appName, key, key); }
        public string GetDescription(string appName, string key, int language, bool isResult = false) { return Text("D", appName, key, string.Empty); }
        public string GetLabel(string appName, string key, int language) { return Text("L", appName, key, key); }
        public string GetVocab(string appName, string key, int language) { return Text("V", appName, key, key); }
        public string GetRecapDescription(string appName, string arrayName, short language) { return Text("D", appName, arrayName, string.Empty); }

        public string GetMaterialName(string id, short type)
        {
            bool loaded = false;
            IATVList materials = GetList("Materials", 0, ref loaded);
            IATVListItem item = materials == null ? null : materials[id];
            return item == null ? string.Empty : item.Item;
        }

        public string GetFullFileName() { return Filename; }
        public string GetPath() { return AppDomain.CurrentDomain.BaseDirectory; }
        public object GetTempPath() { return Path.GetTempPath(); }
        public void DisplayHtmlHelpLink(string link) { LastHelpLink = link; }

        /// <summary>A reference to the variable, "!App!Var" (or "!App!Result!Var").</summary>
        public string GetDragDropString(ref object variable, ref int index, ref bool isResult)
        {
            IATVScalar scalar = variable as IATVScalar;
            if (scalar == null)
            {
                return string.Empty;
            }

            return "!" + scalar.App.Name + (isResult ? "!Result!" : "!") + scalar.VName + (index > 0 ? "!" + index : string.Empty);
        }

        public string GetArrayDragDropString(ref IATVArray array, ref bool isResult, short orientation, int first, int last)
        {
            IATVArray data = array;
            return data == null ? string.Empty : "!" + data.App.Name + (isResult ? "!Result!" : "!") + data.VName;
        }

        public string GetArraySectionDragDropString(ref IATVArray array, ref bool isResult, short orientation, short first, short last, short dataSet, short stream)
        {
            return GetArrayDragDropString(ref array, ref isResult, orientation, first, last) + "!" + first + ":" + last;
        }

        /// <summary>Copies the input values of the source application into the same variables of the target.</summary>
        public void TransferData(ref string source, ref string target, ref bool switchRunMode)
        {
            IATVApp from = GetAppByName(source);
            IATVApp to = GetAppByName(target);
            if (from == null || to == null)
            {
                return;
            }

            foreach (IATVScalar scalar in (ATVScalars)from.Scalars)
            {
                IATVScalar destination = to.Scalars[scalar.VName];
                if (destination != null)
                {
                    destination.szValue = scalar.szValue;
                }
            }
        }

        /// <summary>"Boolean" for a yes/no variable, else "String".</summary>
        public string GetValueType(string appName, string key, bool isResult)
        {
            IATVApp app = GetAppByName(appName);
            IATVScalar scalar = app == null ? null : isResult ? app.ResultScalars[key] : app.Scalars[key];
            return scalar != null && string.Equals(scalar.VType, "Boolean", StringComparison.OrdinalIgnoreCase) ? "Boolean" : "String";
        }

        internal void AddApp(ATVApp app)
        {
            apps[app.Name] = app;
        }

        private string Text(string kind, string appName, string key, string fallback)
        {
            string text;
            return texts.TryGetValue(kind + "|" + appName + "|" + key, out text) ? text : fallback;
        }
    }
}
