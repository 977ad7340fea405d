// Stand-in for Microsoft.Office.Interop.Excel's Names and Name: the defined names of a sheet, each naming a range
// and keeping a comment. Enumerating the collection gives Name objects, as in Excel.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public partial class Names : Dictionary<string, Range>
    {
        internal readonly Dictionary<string, string> Comments = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public Names() : base(StringComparer.OrdinalIgnoreCase) { }

        public new Name Add(string Name, Range RefersTo)
        {
            this[Name] = RefersTo;
            return new DefinedName(this, Name);
        }

        public Name Item(object Index)
        {
            string key = Index is string ? (string)Index : Keys.ElementAt(Convert.ToInt32(Index) - 1);
            if (!ContainsKey(key))
                throw new ArgumentException("No name " + key + ".");
            return new DefinedName(this, key);
        }

        public new IEnumerator<Name> GetEnumerator()
        {
            return Keys.ToList().Select(k => (Name)new DefinedName(this, k)).GetEnumerator();
        }
    }

    public interface Name
    {
        string Name { get; }
        Range RefersToRange { get; }
        string Comment { get; set; }
        void Delete();
    }

    internal class DefinedName : Name
    {
        private readonly Names _owner;
        private readonly string _name;

        internal DefinedName(Names owner, string name) { _owner = owner; _name = name; }

        public string Name { get { return _name; } }

        public Range RefersToRange
        {
            get
            {
                Range range;
                if (!_owner.TryGetValue(_name, out range))
                    throw new System.Runtime.InteropServices.COMException("The name " + _name + " was deleted.");
                return range;
            }
        }

        public string Comment
        {
            get { string c; return _owner.Comments.TryGetValue(_name, out c) ? c : string.Empty; }
            set { _owner.Comments[_name] = value; }
        }

        public void Delete()
        {
            _owner.Remove(_name);
            _owner.Comments.Remove(_name);
        }
    }

    public enum XlSearchDirection { xlNext = 1, xlPrevious = 2 }
}
