// Stand-in for the result states of the EDR engine's type library ATVInterfacesVB, compared with IATVApp.ResultStatus.
namespace ATVInterfacesVB
{
    public enum enum_ResultStatus
    {
        resNone = 0,
        resAvail = 1,
    }
}
