// Stand-in for the product-version member of SECSERVEROBJECTLib's ISLMUsageLog2 (the licence server's usage log).
namespace Interop.SECSERVEROBJECTLib
{
    public partial interface ISLMUsageLog2
    {
        void SetProductVersion(string bstrShortProdName, string bstrVersion);
    }
}
