// Stand-in for the number and stream members of the EDR engine's ATVInterfacesVB service interface.
namespace ATVInterfacesVB
{
    public partial interface IATVService
    {
        string TrimNum(float value, int decimals);
        void InitializeThermoInfo(ref IATVApp app);
        void ReLoadAppForMultiStreams(ref IATVApp app, ref short streams);
        void ResizeArrays(ref IATVApp app, ref string scalarName, ref bool added);
        void ResetJaldevikTempDatabaseConnection();
    }
}
