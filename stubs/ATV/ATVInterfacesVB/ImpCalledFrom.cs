// Stand-in for the ImpCalledFrom enum of the EDR engine's type library ATVInterfacesVB: who asks an application to import a PSF.
namespace ATVInterfacesVB
{
    public enum ImpCalledFrom
    {
        atvBatchPsfImporter = 1
    }
}
