// Stand-in for members of the EDR engine's ATVInterfacesVB interfaces that the plate-fin views call: element
// error and engine states and pure-SI values of an array, temporary arrays created and removed by name, and the
// event raised after a data check.
namespace ATVInterfacesVB
{
    public partial interface IATVArray
    {
        object get_Values(short index);
        void set_ErrorElement(short index, bool error);
        ATVEngineStatus get_EngineStatus(short index);
        void set_EngineStatus(short index, ATVEngineStatus status);
        void set_ValuesPureSI(short index, object value);
    }

    public partial interface IATVArrays
    {
        /// <summary>Creates the array name of the quantity vType with size elements per set and adds it.</summary>
        IATVArray Add(IATVApp app, string group, int size, string name, string vType, short category, string uom, bool isInput = true);

        void Remove(ref string name);
    }

    public partial interface IATVApp
    {
        delegate void DataCheckedEventHandler();

        /// <summary>Raised after a data check has run.</summary>
        event DataCheckedEventHandler DataChecked;
    }
}
