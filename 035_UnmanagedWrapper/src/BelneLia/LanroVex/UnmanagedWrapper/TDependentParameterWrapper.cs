// Stand-in for the engine's T-dependent parameter tables (pure-component and binary-interaction correlation
// parameters), read and written through the parameter's node. The records are the children of its Input\RECORDS node;
// a record's COMPONENT (COMP_I and COMP_J for a pair), SOURCE, TUNIT and PUNIT children hold its keys, VALUES\<n>
// its n-th value (0 first), with that value's databank alternatives as children named by their source, and MODIFIED
// lists the fields the user entered. The choices are the children of the node's Lists\COMPONENTS, SOURCES, TUNITS and
// PUNITS nodes (named by the choice, their value its description).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BelneLia.LanroVex.Happ;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    /// <summary>
    /// A choice of a table cell and its description.
    /// </summary>
    public class TdValueItem
    {
        public TdValueItem(string value) : this(value, null)
        {
        }

        public TdValueItem(string value, string description)
        {
            Value = value;
            Description = description;
        }

        public string Value { get; private set; }

        public string Description { get; private set; }
    }

    /// <summary>
    /// The outcome of a change to a table; ErrorMessage says why it failed.
    /// </summary>
    public class UpdatingResult
    {
        public bool Succeeded { get; set; }

        public string ErrorMessage { get; set; }

        internal static UpdatingResult Ok() { return new UpdatingResult { Succeeded = true }; }

        internal static UpdatingResult Fail(string message) { return new UpdatingResult { Succeeded = false, ErrorMessage = message }; }
    }

    public abstract class TDependentParameterWrapper
    {
        private IHNode _node;

        protected TDependentParameterWrapper(IHNode node)
        {
            _node = node;
        }

        /// <summary>
        /// Lets go of the parameter's node when the form closes; the table is empty from then on.
        /// </summary>
        public void UnloadMe()
        {
            _node = null;
        }

        private List<IHNode> Records { get { return BasePageWrapperManager.Children(_node, @"Input\RECORDS"); } }

        /// <summary>
        /// The records and the empty row below them, where a new record is entered.
        /// </summary>
        public int GetRowsCount() { return Records.Count + 1; }

        protected string Text(int row, string field)
        {
            var records = Records;
            return row >= 0 && row < records.Count ? BasePageWrapperManager.NodeText(records[row], field) : null;
        }

        protected IList<TdValueItem> Choices(string list)
        {
            return BasePageWrapperManager.Children(_node, @"Lists\" + list)
                .Select(n => new TdValueItem(n[null], n.Value == null ? null : Convert.ToString(n.Value, CultureInfo.InvariantCulture))).ToList();
        }

        protected string Description(string list, string value)
        {
            var item = Choices(list).FirstOrDefault(x => string.Equals(x.Value, value, StringComparison.OrdinalIgnoreCase));
            return item == null ? null : item.Description;
        }

        protected bool IsDefault(int row, string field)
        {
            var modified = Text(row, "MODIFIED");
            return modified == null || !modified.Split(',').Contains(field, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Writes a key of a record (the empty row makes a new record) after checking it against its choices.
        /// </summary>
        protected UpdatingResult UpdateKey(int row, string field, string list, string value)
        {
            if (list != null && !Choices(list).Any(x => string.Equals(x.Value, value, StringComparison.OrdinalIgnoreCase)))
                return UpdatingResult.Fail("'" + value + "' is not a valid choice.");
            return Write(row, field, value);
        }

        private UpdatingResult Write(int row, string field, object value)
        {
            var records = Records;
            if (row < 0 || row > records.Count)
                return UpdatingResult.Fail("There is no row " + (row + 1) + ".");
            var record = row < records.Count ? records[row] : InsertRecord(row);
            if (record == null)
                return UpdatingResult.Fail("A record can't be added here.");
            Ensure(record, field).Value = value;
            if (IsDefault(row, field))
                Ensure(record, "MODIFIED").Value = string.Join(",", new[] { Text(row, "MODIFIED"), field }.Where(s => !string.IsNullOrEmpty(s)));
            return UpdatingResult.Ok();
        }

        /// <summary>
        /// The node at a backslash path below a node, adding the missing nodes on the way.
        /// </summary>
        private static IHNode Ensure(IHNode node, string path)
        {
            foreach (var name in path.Split('\\'))
                node = node.Elements[name] ?? node.Elements.Insert(name, node.Elements.Count);
            return node;
        }

        public UpdatingResult UpdateSource(int row, string value) { return UpdateKey(row, "SOURCE", "SOURCES", value); }

        public UpdatingResult UpdateTemperatureUnit(int row, string value) { return UpdateKey(row, "TUNIT", "TUNITS", value); }

        public UpdatingResult UpdatePropertyUnit(int row, string value) { return UpdateKey(row, "PUNIT", "PUNITS", value); }

        /// <summary>
        /// Text is a number, maybe followed by the databank it comes from (e.g. "1.5 DB-PURE"); an empty text clears
        /// the value.
        /// </summary>
        public UpdatingResult UpdateValue(int row, int valueIndex, string value)
        {
            double number;
            var text = (value ?? string.Empty).Trim().Split(' ')[0];
            if (text.Length == 0)
                return UpdateValue(row, valueIndex, (double?)null);
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return UpdatingResult.Fail("'" + value + "' is not a number.");
            return UpdateValue(row, valueIndex, number);
        }

        public UpdatingResult UpdateValue(int row, int valueIndex, double? value)
        {
            return Write(row, @"VALUES\" + valueIndex.ToString(CultureInfo.InvariantCulture), value);
        }

        public string GetSourceValue(int row) { return Text(row, "SOURCE"); }

        public string GetTemperatureUnitValue(int row) { return Text(row, "TUNIT"); }

        public string GetPropertyUnitValue(int row) { return Text(row, "PUNIT"); }

        public double? GetValueValue(int row, int valueIndex)
        {
            double value;
            var text = Text(row, @"VALUES\" + valueIndex.ToString(CultureInfo.InvariantCulture));
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : (double?)null;
        }

        public IList<TdValueItem> GetSourceList(int row) { return Choices("SOURCES"); }

        public IList<TdValueItem> GetTemperatureUnitsList() { return Choices("TUNITS"); }

        public IList<TdValueItem> GetPropertyUnitsList() { return Choices("PUNITS"); }

        /// <summary>
        /// A value's databank alternatives, as "value source".
        /// </summary>
        public IList<TdValueItem> GetValuesList(int row, int valueIndex)
        {
            var records = Records;
            if (row < 0 || row >= records.Count)
                return new List<TdValueItem>();
            return BasePageWrapperManager.Children(records[row], @"VALUES\" + valueIndex.ToString(CultureInfo.InvariantCulture))
                .Select(n => new TdValueItem(Convert.ToString(n.Value, CultureInfo.InvariantCulture) + " " + n[null], n[null])).ToList();
        }

        public bool IsDefaultSourceValue(int row) { return IsDefault(row, "SOURCE"); }

        public bool IsDefaultTemperatureUnitValue(int row) { return IsDefault(row, "TUNIT"); }

        public bool IsDefaultPropertyUnitValue(int row) { return IsDefault(row, "PUNIT"); }

        public bool IsDefaultValueValue(int row, int valueIndex) { return IsDefault(row, @"VALUES\" + valueIndex.ToString(CultureInfo.InvariantCulture)); }

        public string GetSourceDescription(int row) { return Description("SOURCES", GetSourceValue(row)); }

        public string GetTemperatureUnitDescription(int row) { return Description("TUNITS", GetTemperatureUnitValue(row)); }

        public string GetPropertyUnitDescription(int row) { return Description("PUNITS", GetPropertyUnitValue(row)); }

        public string GetValueDescription(int row, int valueIndex)
        {
            var value = GetValueValue(row, valueIndex);
            return value.HasValue ? value.Value.ToString(CultureInfo.CurrentCulture) : null;
        }

        /// <summary>
        /// Inserts an empty record before the row (after the last record for the empty row).
        /// </summary>
        public UpdatingResult InsertNewReocrd(int row)
        {
            return InsertRecord(row) != null ? UpdatingResult.Ok() : UpdatingResult.Fail("A record can't be inserted here.");
        }

        private IHNode InsertRecord(int row)
        {
            var parent = _node == null ? null : _node.FindNode(@"Input\RECORDS");
            if (parent == null || row < 0 || row > parent.Elements.Count)
                return null;
            int id = parent.Elements.Count + 1;
            while (parent.Elements[id.ToString(CultureInfo.InvariantCulture)] != null)
                id++;
            return parent.Elements.Insert(id.ToString(CultureInfo.InvariantCulture), row);
        }

        public UpdatingResult DeleteRecords(IEnumerable<int> rows)
        {
            var records = Records;
            var parent = _node == null ? null : _node.FindNode(@"Input\RECORDS");
            var doomed = rows.Where(r => r >= 0 && r < records.Count).Distinct().OrderByDescending(r => r).ToList();
            if (parent == null || doomed.Count == 0)
                return UpdatingResult.Fail("There are no such records.");
            foreach (int row in doomed)
                parent.Elements.Remove(row);
            return UpdatingResult.Ok();
        }

        /// <summary>
        /// Moves a record to another position: the record is inserted again at its new place with its fields.
        /// </summary>
        public UpdatingResult ReorderRow(int oldPosition, int newPosition)
        {
            var records = Records;
            var parent = _node == null ? null : _node.FindNode(@"Input\RECORDS");
            if (parent == null || oldPosition < 0 || oldPosition >= records.Count || newPosition < 0 || newPosition >= records.Count)
                return UpdatingResult.Fail("There is no such record.");
            if (oldPosition == newPosition)
                return UpdatingResult.Ok();
            var fields = Fields(records[oldPosition], string.Empty);
            var name = records[oldPosition][null];
            parent.Elements.Remove(oldPosition);
            var moved = parent.Elements.Insert(name, newPosition);
            foreach (var field in fields)
                Ensure(moved, field.Key).Value = field.Value;
            return UpdatingResult.Ok();
        }

        private static List<KeyValuePair<string, object>> Fields(IHNode node, string prefix)
        {
            var list = new List<KeyValuePair<string, object>>();
            foreach (var child in BasePageWrapperManager.Children(node, null))
            {
                list.Add(new KeyValuePair<string, object>(prefix + child[null], child.Value));
                list.AddRange(Fields(child, prefix + child[null] + "\\"));
            }
            return list;
        }
    }

    /// <summary>
    /// The T-dependent parameters of pure components: one record per component.
    /// </summary>
    public class TDependentPureComponentWrapper : TDependentParameterWrapper
    {
        public TDependentPureComponentWrapper(IHNode node) : base(node)
        {
        }

        public string GetComponentValue(int row) { return Text(row, "COMPONENT"); }

        public IList<TdValueItem> GetComponentList() { return Choices("COMPONENTS"); }

        public UpdatingResult UpdateComponent(int row, string value) { return UpdateKey(row, "COMPONENT", "COMPONENTS", value); }

        public bool IsDefaultComponentValue(int row) { return IsDefault(row, "COMPONENT"); }

        public string GetComponentDescription(int row) { return Description("COMPONENTS", GetComponentValue(row)); }
    }

    /// <summary>
    /// The T-dependent binary interaction parameters: one record per component pair.
    /// </summary>
    public class TDependentBinaryInteractionWrapper : TDependentParameterWrapper
    {
        public TDependentBinaryInteractionWrapper(IHNode node) : base(node)
        {
        }

        public string GetComponentIValue(int row) { return Text(row, "COMP_I"); }

        public string GetComponentJValue(int row) { return Text(row, "COMP_J"); }

        public IList<TdValueItem> GetComponentListI() { return Choices("COMPONENTS"); }

        public IList<TdValueItem> GetComponentListJ() { return Choices("COMPONENTS"); }

        public UpdatingResult UpdateComponentI(int row, string value) { return UpdateKey(row, "COMP_I", "COMPONENTS", value); }

        public UpdatingResult UpdateComponentJ(int row, string value) { return UpdateKey(row, "COMP_J", "COMPONENTS", value); }

        public bool IsDefaultComponentIValue(int row) { return IsDefault(row, "COMP_I"); }

        public bool IsDefaultComponentJValue(int row) { return IsDefault(row, "COMP_J"); }

        public string GetComponentIDescription(int row) { return Description("COMPONENTS", GetComponentIValue(row)); }

        public string GetComponentJDescription(int row) { return Description("COMPONENTS", GetComponentJValue(row)); }
    }
}
