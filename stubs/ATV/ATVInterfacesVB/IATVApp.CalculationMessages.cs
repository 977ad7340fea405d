// Stand-in for the calculation-message member of the EDR engine's ATVInterfacesVB application interface.
namespace ATVInterfacesVB
{
    public partial interface IATVApp
    {
        /// <summary>The calculation message with the given 1-based number.</summary>
        string GetCalculationMessage(short index);
    }
}
