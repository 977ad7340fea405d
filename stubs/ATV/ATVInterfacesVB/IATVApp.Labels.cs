// Stand-in for the label lookup by key of the EDR engine's ATVInterfacesVB application interface.
namespace ATVInterfacesVB
{
    public partial interface IATVApp
    {
        /// <summary>The short label of the variable named key.</summary>
        string GetLabelByValue(string key);
    }
}
