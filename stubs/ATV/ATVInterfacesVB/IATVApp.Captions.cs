// Stand-in for the caption overloads of the EDR engine's ATVInterfacesVB application interface that take the key by value.
namespace ATVInterfacesVB
{
    public partial interface IATVApp
    {
        /// <summary>The input caption of the variable.</summary>
        object GetCaption(string key);

        /// <summary>The caption of the variable, of its result when isResult is set.</summary>
        object GetCaption(string key, ref bool isResult);
    }
}
