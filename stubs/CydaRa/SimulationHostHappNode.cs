// Stand-in for the simulation application's engine objects (Happ IHNode, IHNodeCol) on the host's node tree, as the
// "HappNode" custom action hands them to LanroVex forms: a node's value is its "value" attribute, its attribute n the
// "attr<n>" attribute, its name its id, its elements its children; "A\B" paths below a node name its descendants; its
// application the case's (SimulationHostHapp.cs), and its run status (CommonRun.DryFlowsheet), where the case holds
// none, no run: the host runs no simulation.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using BelneLia.LanroVex.Happ;

namespace CxsSimulationHost
{
    public partial class SimulationHostCase
    {
        /// <summary>
        /// The engine node at a path of the case, or null when the case has no such node.
        /// </summary>
        public IHNode HappNode(string path)
        {
            path = ResolveIndexes(path);
            return path != null && _nodes.ContainsKey(path) ? new SimulationHostHappNode(this, path) : null;
        }

        // Inserts a child of that id at a zero-based position (at the end past the last child).
        internal string InsertNamedChild(string parent, string id, int position)
        {
            var children = ChildPaths(parent).ToArray();
            InsertChild(parent, id);
            string path = parent + "." + id;
            if (position >= 0 && position < children.Length)
            {
                _order.Remove(path);
                _order.Insert(_order.IndexOf(children[position]), path);
            }
            return path;
        }

        internal string[] Children(string path)
        {
            return ChildPaths(path).ToArray();
        }

        // The engine application over the case, once one is made.
        internal IHapp Application { get; set; }
    }

    public class SimulationHostHappNode : IHNode, IHNodeCol
    {
        private readonly SimulationHostCase _case;
        private readonly string _path;

        public SimulationHostHappNode(SimulationHostCase hostCase, string path)
        {
            _case = hostCase;
            _path = path;
        }

        public string Path { get { return _path; } }

        internal SimulationHostCase Case { get { return _case; } }

        // The node's name.
        public string this[object force]
        {
            get { return Convert.ToString(_case.Get(_path, "id"), CultureInfo.InvariantCulture); }
            set { _case.Set(_path, "id", value); }
        }

        public dynamic this[int attributeId, object index = null]
        {
            get { return _case.Get(_path, "attr" + attributeId.ToString(CultureInfo.InvariantCulture)) ?? (attributeId == (int)CommonRun.DryFlowsheet ? (object)0 : null); }
            set { _case.Set(_path, "attr" + attributeId.ToString(CultureInfo.InvariantCulture), value); }
        }

        public dynamic AttributeValue { get { return new Attributes(this); } }

        public object Value
        {
            get { return _case.Get(_path, "value"); }
            set { _case.Set(_path, "value", value); }
        }

        public IHapp Application { get { return _case.Application; } }

        public IHNodeCol Elements { get { return this; } }

        public IHNode FindNode(string path)
        {
            return _case.HappNode(_path + "." + path.Replace('\\', '.'));
        }

        public void Export(string fileName)
        {
            _case.SaveAs(fileName);
        }

        int IHNodeCol.Count { get { return _case.Children(_path).Length; } }

        IHNode IHNodeCol.this[object locOrName]
        {
            get
            {
                var children = _case.Children(_path);
                if (locOrName is int)
                    return (int)locOrName >= 0 && (int)locOrName < children.Length ? _case.HappNode(children[(int)locOrName]) : null;
                return _case.HappNode(_path + "." + Convert.ToString(locOrName, CultureInfo.InvariantCulture));
            }
        }

        IHNode IHNodeCol.this[object loc_or_name, object loc_or_name2, object loc_or_name3, object loc_or_name4, object loc_or_name5]
        {
            get
            {
                IHNode node = this;
                foreach (var level in new[] { loc_or_name, loc_or_name2, loc_or_name3, loc_or_name4, loc_or_name5 }.Where(l => l != null && l != Type.Missing))
                {
                    node = node == null ? null : node.Elements[level];
                }
                return node;
            }
        }

        IHNode IHNodeCol.Insert(string name, int location)
        {
            return _case.HappNode(_case.InsertNamedChild(_path, name, location));
        }

        void IHNodeCol.Remove(object locOrName)
        {
            _case.InvokeAction(_path, "DeleteChild", new[] { locOrName });
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _case.Children(_path).Select(p => _case.HappNode(p)).GetEnumerator();
        }

        // The node's attributes by number.
        public class Attributes
        {
            private readonly SimulationHostHappNode _node;

            internal Attributes(SimulationHostHappNode node)
            {
                _node = node;
            }

            public object this[int attributeId]
            {
                get { return _node[attributeId]; }
                set { _node[attributeId] = value; }
            }
        }
    }
}
