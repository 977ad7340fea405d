using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.Adb.Interfaces;

namespace BelneLia.Adb.AdsAccessor
{
    /// <summary>
    /// Path access over an <see cref="IAdbTop"/>: the first part of a path names a record type, the next parts
    /// name fields; a field holding a record or a list of records is walked into; "#n" takes the n-th child.
    /// </summary>
    public class Accessor : IAccessor
    {
        private readonly IAdbTop _top;
        private int _locks;

        public Accessor(IAdbTop top)
        {
            _top = top;
        }

        public AccessorElement ObjectAtPath(AccessorElement start, string path)
        {
            object node = start == null ? (object)_top : start.Node;
            string fullPath = start == null ? string.Empty : start.cxsPath;
            string name = start?.attribute;
            foreach (string part in (path ?? string.Empty).Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries))
            {
                node = Step(node, part);
                fullPath = string.IsNullOrEmpty(fullPath) ? part : fullPath + "." + part;
                name = part;
                if (node == null)
                    return new AccessorElement { success = false, attribute = name, cxsPath = fullPath };
            }
            return Element(node, name, fullPath);
        }

        public int NumberOfChildren(AccessorElement element)
        {
            return ChildNodes(element?.Node).Count;
        }

        public IEnumerable<AccessorElement> Children(AccessorElement element)
        {
            IList<object> children = ChildNodes(element?.Node);
            for (int i = 0; i < children.Count; i++)
                yield return Element(children[i], "#" + i, element.cxsPath + ".#" + i);
        }

        public void Lock() { _locks++; }

        public void Unlock() { if (_locks > 0) _locks--; }

        private static AccessorElement Element(object node, string name, string path)
        {
            object value = node is IAdbRecord || node is IAdbTop ? null : node;
            return new AccessorElement { success = true, attribute = name, cxsPath = path, Node = node, value = value, type = value?.GetType() };
        }

        private object Step(object node, string part)
        {
            if (part.StartsWith("#"))
            {
                IList<object> children = ChildNodes(node);
                return int.TryParse(part.Substring(1), out int index) && index >= 0 && index < children.Count ? children[index] : null;
            }
            if (node is IAdbTop top)
                return top.Records.FirstOrDefault(r => r.RecordType == part);
            if (node is IAdbRecord record)
                return record[part];
            return null;
        }

        private static IList<object> ChildNodes(object node)
        {
            if (node is IAdbTop top)
                return top.Records.Cast<object>().ToList();
            if (node is System.Collections.IEnumerable list && !(node is string))
                return list.Cast<object>().ToList();
            return new List<object>();
        }
    }
}
