// Stand-in for the simulation application behind a CydaRa case adapter: the node actions the forms
// invoke (the engine node at a path, inserting and deleting the children of a list node, by position or id), renaming a child by setting its id,
// and "#n" path pieces, which name a node's n-th child (counting from 0); SendMessage runs a fluid's command (SimulationHostFluid.cs).
using System;
using System.Globalization;
using System.Linq;
using BelneLia.CydaRa;

namespace CxsSimulationHost
{
    public partial class SimulationHostCase
    {
        public object InvokeAction(string path, string action, object[] args)
        {
            path = ResolveIndexes(path);
            if (path == null || !_nodes.ContainsKey(path))
                throw new CxsException("The simulation host has no node " + path);
            object arg = args != null && args.Length > 0 ? args[0] : null;
            switch (action)
            {
                case "SendMessage":
                    if (Fluid(path) == null)
                        throw new CxsException("The simulation host node " + path + " is no fluid");
                    return Fluid(path).Send(Convert.ToString(arg, CultureInfo.InvariantCulture));
                case "HappNode":
                    return HappNode(Convert.ToString(arg, CultureInfo.InvariantCulture));
                case "InsertChild":
                    return InsertChild(path, arg);
                case "DeleteChild":
                    // An integer names the child by its position, text by its id.
                    string[] children = ChildPaths(path).ToArray();
                    string child = arg is int ? ((int)arg >= 0 && (int)arg < children.Length ? children[(int)arg] : null)
                                              : path + "." + Convert.ToString(arg, CultureInfo.InvariantCulture);
                    if (child == null || !_nodes.ContainsKey(child))
                        throw new CxsException("The simulation host has no node " + child);
                    foreach (string p in Subtree(child))
                    {
                        _nodes.Remove(p);
                        _order.Remove(p);
                    }
                    return true;
            }
            throw new CxsException("The simulation host has no action " + action);
        }

        // An integer inserts a new child at that position (its id the next free number); text inserts
        // a child of that id at the end.
        private string InsertChild(string parent, object arg)
        {
            string[] children = ChildPaths(parent).ToArray();
            string id;
            int position = children.Length;
            if (arg is int)
            {
                position = Math.Min(Math.Max((int)arg, 0), children.Length);
                int next = children.Length + 1;
                while (_nodes.ContainsKey(parent + "." + next.ToString(CultureInfo.InvariantCulture)))
                    next++;
                id = next.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                id = Convert.ToString(arg, CultureInfo.InvariantCulture);
            }
            string path = parent + "." + id;
            if (_nodes.ContainsKey(path))
                throw new CxsException("The simulation host already has node " + path);
            // Placed before the child now at that position, or after the parent's last descendant.
            int at = position < children.Length ? _order.IndexOf(children[position])
                                                 : _order.FindLastIndex(p => p == parent || p.StartsWith(parent + ".", StringComparison.Ordinal)) + 1;
            _nodes[path] = new System.Collections.Generic.Dictionary<string, string>();
            _order.Insert(at, path);
            return id;
        }

        private void Rename(string path, string id)
        {
            int dot = path.LastIndexOf('.');
            string renamed = path.Substring(0, dot + 1) + id;
            if (renamed == path)
                return;
            if (_nodes.ContainsKey(renamed))
                throw new CxsException("The simulation host already has node " + renamed);
            foreach (string p in Subtree(path))
            {
                string q = renamed + p.Substring(path.Length);
                _nodes[q] = _nodes[p];
                _nodes.Remove(p);
                _order[_order.IndexOf(p)] = q;
            }
        }

        private string[] Subtree(string path)
        {
            return _order.Where(p => p == path || p.StartsWith(path + ".", StringComparison.Ordinal)).ToArray();
        }

        private string ResolveIndexes(string path)
        {
            if (path == null || path.IndexOf(".#", StringComparison.Ordinal) < 0)
                return path;
            string[] pieces = path.Split('.');
            string resolved = pieces[0];
            foreach (string piece in pieces.Skip(1))
            {
                int index;
                if (piece.StartsWith("#", StringComparison.Ordinal) && int.TryParse(piece.Substring(1), NumberStyles.Integer, CultureInfo.InvariantCulture, out index))
                {
                    string[] children = ChildPaths(resolved).ToArray();
                    if (index < 0 || index >= children.Length)
                        return null;
                    resolved = children[index];
                }
                else
                {
                    resolved += "." + piece;
                }
            }
            return resolved;
        }
    }
}
