// Stand-in for the engine's array: error and engine state of each element, values in the current unit and in SI.
using ATVInterfacesVB;

namespace ATVDataServer
{
    public partial class ATVArray
    {
        public object get_Values(short index) { return Element(index).get_Value(); }
        public void set_ErrorElement(short index, bool error) { Element(index).Error_Renamed = error; }
        public ATVEngineStatus get_EngineStatus(short index) { return Element(index).EngineStatus; }
        public void set_EngineStatus(short index, ATVEngineStatus status) { Element(index).EngineStatus = status; }
        public void set_ValuesPureSI(short index, object value) { set_szValuesPureSI(index, value == null ? string.Empty : value.ToString()); }
    }

    public partial class ATVArrays
    {
        public IATVArray Add(IATVApp app, string group, int size, string name, string vType, short category, string uom, bool isInput = true)
        {
            return Add(app, group, size, name, vType, 0, uom, isInput, category);
        }

        public void Remove(ref string name) { Remove((object)name); }
    }

    public partial class ATVApp
    {
        public event IATVApp.DataCheckedEventHandler DataChecked;
    }
}
