// Stand-in for the engine's array collection creating an array on request (result message arrays...).
using System;
using ATVInterfacesVB;

namespace ATVDataServer
{
    public partial class ATVArrays
    {
        public IATVArray Add(IATVApp app, string group, int size, string name, string vType, short dataType, string uom, bool isInput, int category)
        {
            ATVArray array = new ATVArray(app as ATVApp, name, vType, (short)Math.Max(size, 1), uom, (short)category);
            Add(array);
            return array;
        }
    }
}
