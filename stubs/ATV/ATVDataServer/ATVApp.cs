// Stand-in for one application (case) of the EDR engine: the variables a case sets, held in memory by name.
// A data check tells every control of every variable to show it again and raises CheckDataAction.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ATVInterfacesVB;

namespace ATVDataServer
{
    public partial class ATVApp : IATVApp
    {
        private readonly ATVService service;
        private int helpId;

        public ATVApp(ATVService service, string name)
        {
            this.service = service;
            Name = name;
            Language = 0;
            UomSet = 1;
            NumberOfStreams = 2;
            RunID = name;
            Scalars = new ATVScalars();
            ResultScalars = new ATVScalars();
            TempScalars = new ATVScalars();
            Arrays = new ATVArrays();
            ResultArrays = new ATVArrays();
            TempArrays = new ATVArrays();
            RecapArrays = new ATVArrays();
            Objects = new ATVObjects();
            service.AddApp(this);
        }

        public event IATVApp.RunFinishedEventHandler RunFinished;
        public event IATVApp.UnitUpdatedEventHandler UnitUpdated;
        public Action CheckDataAction { get; set; }

        public string Name { get; private set; }
        public object ATVService { get { return service; } }
        public object ATVBrowser { get; set; }
        public short Language { get; set; }
        public short UomSet { get; set; }
        public bool IsDirty { get; set; }
        public string RunID { get; private set; }
        public short NumberOfStreams { get; set; }
        public IATVObjects Objects { get; private set; }
        public IATVScalars Scalars { get; private set; }
        public IATVArrays Arrays { get; private set; }
        public IATVScalars ResultScalars { get; private set; }
        public IATVArrays ResultArrays { get; private set; }
        public IATVScalars TempScalars { get; private set; }
        public IATVArrays TempArrays { get; private set; }
        public IATVArrays RecapArrays { get; private set; }

        /// <summary>Adds an input scalar of the quantity (or list) vType, holding value in uom.</summary>
        public ATVScalar AddScalar(string name, string vType, string value = "", string uom = "")
        {
            ATVScalar scalar = new ATVScalar(this, name, vType, uom);
            scalar.Uom0 = uom;
            scalar.szValue = value;
            ((ATVScalars)Scalars).Add(scalar);
            return scalar;
        }

        public ATVScalar AddResultScalar(string name, string vType, string value = "", string uom = "")
        {
            ATVScalar scalar = new ATVScalar(this, name, vType, uom);
            scalar.szValue = value;
            ((ATVScalars)ResultScalars).Add(scalar);
            return scalar;
        }

        public ATVArray AddArray(string name, string vType, short sizePerSet, string uom = "")
        {
            ATVArray array = new ATVArray(this, name, vType, sizePerSet, uom);
            Arrays.Add(array);
            return array;
        }

        /// <summary>The scalar, or for element above 0 the element of the array of that name.</summary>
        public IATVScalar GetScalar(string name, int element = 0)
        {
            return Find(Scalars, Arrays, name, element);
        }

        public IATVScalar GetResultScalar(string name, int element = 0)
        {
            return Find(ResultScalars, ResultArrays, name, element);
        }

        public IATVArray GetArray(string name, bool isResult = false)
        {
            return isResult ? ResultArrays[name] : Arrays[name];
        }

        public IATVArray GetResultArray(string name)
        {
            return ResultArrays[name];
        }

        public object GetCaption(ref string key, ref bool isResult)
        {
            return service.GetCaption(Name, key, Language, isResult);
        }

        public object GetCaption(ref string key, ref string isResult)
        {
            return service.GetCaption(Name, key, Language, string.Equals(isResult, "true", StringComparison.OrdinalIgnoreCase));
        }

        public object GetDescription(ref string key, bool isResult)
        {
            return service.GetDescription(Name, key, Language, isResult);
        }

        public object GetDescriptionByValue(string key, bool isResult)
        {
            return service.GetDescription(Name, key, Language, isResult);
        }

        public string GetCaptionByValue(string key, bool isResult)
        {
            return service.GetCaption(Name, key, Language, isResult);
        }

        public bool HasResults
        {
            get { return ((ATVScalars)ResultScalars).Any(s => !string.IsNullOrEmpty(s.szValue)); }
        }

        public string GetLabel(string key)
        {
            return service.GetLabel(Name, key, Language);
        }

        /// <summary>The values of the input scalars whose text (comment) is the one given.</summary>
        public List<string> GetValueByComment(string comment)
        {
            return ((ATVScalars)Scalars).Where(s => s.Text == comment).Select(s => s.szValue).ToList();
        }

        /// <summary>Checks the data: every control of every variable shows it again, then CheckDataAction.</summary>
        public void AsyncCheckData(bool wait = false)
        {
            UpdateControlsInScalars(Scalars);
            UpdateControlsInArrays(Arrays);
            Action handler = CheckDataAction;
            if (handler != null)
            {
                handler();
            }

            DataChecked?.Invoke();
        }

        public bool EnableExcelChange { get; set; }

        /// <summary>The cells the dragged variables were last dropped on.</summary>
        public object ConnectedExcelCells { get; private set; }

        public void ConnectExcelCells(object cells)
        {
            ConnectedExcelCells = cells;
        }

        public void RaiseSimulatorInputChanged()
        {
            IsDirty = true;
        }

        /// <summary>Ends a run: result controls are told and RunFinished is raised.</summary>
        public void FinishRun()
        {
            UpdateControlsInScalars(ResultScalars);
            UpdateControlsInArrays(ResultArrays);
            IATVApp.RunFinishedEventHandler handler = RunFinished;
            if (handler != null)
            {
                handler();
            }
            service.RaiseRunAppCompleted(this);
        }

        /// <summary>Switches the unit set and tells the unit selectors.</summary>
        public void ChangeUnitSet(short unitSet)
        {
            UomSet = unitSet;
            IATVApp.UnitUpdatedEventHandler handler = UnitUpdated;
            if (handler != null)
            {
                handler(unitSet);
            }
        }

        public void UpdateControlsInScalars(IATVScalars scalars)
        {
            foreach (ATVScalar scalar in scalars)
            {
                scalar.NotifyControls();
            }
        }

        public void UpdateControlsInArrays(IATVArrays arrays)
        {
            foreach (ATVArray array in arrays)
            {
                array.NotifyControls();
            }
        }

        internal int NextHelpID()
        {
            return ++helpId;
        }

        private static IATVScalar Find(IATVScalars scalars, IATVArrays arrays, string name, int element)
        {
            IATVScalar scalar = scalars[name];
            if (scalar != null)
            {
                return scalar;
            }

            IATVArray array = arrays[name];
            return array != null && element > 0 ? array.GetElement((short)element) : null;
        }
    }

    /// <summary>Scalars by name; a name not held gives null.</summary>
    public partial class ATVScalars : IATVScalars, IEnumerable<IATVScalar>
    {
        private readonly Dictionary<string, IATVScalar> items = new Dictionary<string, IATVScalar>(StringComparer.OrdinalIgnoreCase);

        public IATVScalar this[object name]
        {
            get
            {
                IATVScalar scalar;
                return name != null && items.TryGetValue(name.ToString(), out scalar) ? scalar : null;
            }
        }

        public int Count { get { return items.Count; } }

        public void Add(IATVScalar scalar) { items[scalar.VName] = scalar; }

        public IEnumerator<IATVScalar> GetEnumerator() { return items.Values.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Arrays by name; a name not held gives null.</summary>
    public partial class ATVArrays : IATVArrays
    {
        private readonly Dictionary<string, IATVArray> items = new Dictionary<string, IATVArray>(StringComparer.OrdinalIgnoreCase);

        public IATVArray this[object name]
        {
            get
            {
                IATVArray array;
                return name != null && items.TryGetValue(name.ToString(), out array) ? array : null;
            }
        }

        public int Count { get { return items.Count; } }

        public void Add(IATVArray array) { items[array.VName] = array; }

        public void Remove(object name) { items.Remove(name.ToString()); }

        public IEnumerator GetEnumerator() { return items.Values.GetEnumerator(); }
    }

    public partial class ATVObjects : IATVObjects
    {
        private readonly Dictionary<string, IATVObject> items = new Dictionary<string, IATVObject>();

        public IATVObject this[string name]
        {
            get
            {
                IATVObject item;
                return items.TryGetValue(name, out item) ? item : null;
            }
        }

        public void Set(string name, object value) { items[name] = new ATVObject { Value = value }; }
    }

    public class ATVObject : IATVObject
    {
        public object Value { get; set; }
    }
}
