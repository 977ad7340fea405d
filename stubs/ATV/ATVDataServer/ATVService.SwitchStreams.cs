// Stand-in for the stream members of the EDR engine's service used by the fired heater screens.
using ATVInterfacesVB;

namespace ATVDataServer
{
    public partial class ATVService
    {
        public void SwitchStreams(IATVApp app, int fromStream, int toStream)
        {
            foreach (IATVArray array in app.Arrays)
            {
                if (array.Streams < fromStream || array.Streams < toStream)
                {
                    continue;
                }

                for (short set = 1; set <= array.SetsPerStream; set++)
                {
                    for (short i = 1; i <= array.SizePerSet; i++)
                    {
                        array.set_szValues3(i, set, (short)toStream, array.get_szValues3(i, set, (short)fromStream));
                        array.set_szValues3(i, set, (short)fromStream, string.Empty);
                    }
                }
            }
        }

        public IATVList CreateDynaList(ref string listName)
        {
            ATVList list = new ATVList();
            lists[listName] = list;
            return list;
        }
    }
}
