// Stand-in for the caption overload of the EDR engine's ATVInterfacesVB application interface that takes both arguments by value.
namespace ATVInterfacesVB
{
    public partial interface IATVApp
    {
        object GetCaption(string key, bool isResult);
    }
}
