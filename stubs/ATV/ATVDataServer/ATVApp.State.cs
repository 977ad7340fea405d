// Stand-in for the life and input-check members of the EDR engine's application: a destroyed application runs no more
// checks; the named inputs (empty names skipped) become required and are counted when set.
using System.Linq;
using ATVInterfacesVB;

namespace ATVDataServer
{
    public partial class ATVApp
    {
        public bool IsDestroyed { get; private set; }

        public void Destroy()
        {
            IsDestroyed = true;
            CheckDataAction = null;
        }

        public bool CCheck(short count, string name1, string name2, string name3, string name4, string name5, string name6, string name7, string name8)
        {
            return RequireSet(name1, name2, name3, name4, name5, name6, name7, name8) >= count;
        }

        public bool IsSet(string name1, string name2, string name3, string name4, string name5, string name6, string name7, string name8)
        {
            string[] names = { name1, name2, name3, name4, name5, name6, name7, name8 };
            return RequireSet(names) == names.Count(n => !string.IsNullOrEmpty(n));
        }

        private int RequireSet(params string[] names)
        {
            int set = 0;
            foreach (IATVScalar scalar in names.Where(n => !string.IsNullOrEmpty(n)).Select(n => Scalars[n]).Where(s => s != null))
            {
                scalar.Required = true;
                set += scalar.IsEmpty() ? 0 : 1;
            }

            return set;
        }
    }
}
