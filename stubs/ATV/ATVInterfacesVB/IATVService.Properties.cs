// Stand-in for the file, licence and stream property members of the EDR engine's ATVInterfacesVB service interface.
namespace ATVInterfacesVB
{
    public partial interface IATVService
    {
        bool CheckOutAppLicense(IATVApp app);
        string GetUniqueName(string prefix);
        short ValidateFile(ref string fileName);
        void GetAspenCompFromFile(ref IATVApp app, ref string fileName, ref short stream);
        void GetStreamProperties(ref IATVApp app, ref short stream, ref string temperature, ref string temperatureOption, ref string variables);
    }
}
