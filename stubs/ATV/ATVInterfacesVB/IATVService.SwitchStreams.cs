// Stand-in for the stream members of the EDR engine's ATVInterfacesVB service interface used by the fired heater screens.
namespace ATVInterfacesVB
{
    public partial interface IATVService
    {
        /// <summary>Moves the input values of stream fromStream of every array of the application to stream toStream.</summary>
        void SwitchStreams(IATVApp app, int fromStream, int toStream);

        /// <summary>A new, empty list of options of the name given, filled by the caller.</summary>
        IATVList CreateDynaList(ref string listName);
    }
}
