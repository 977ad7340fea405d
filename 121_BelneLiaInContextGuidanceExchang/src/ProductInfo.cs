/*
 * Lists the known products and versions; ProductName keeps UNKNOWN apart from NotSpecified, and
 * ProductVersion members have explicit numeric values.
 */
namespace BelneLia.InContextGuidance.ExchangeIntegration
{
    public enum ProductName
    {
        Hysys,
        LanroVex,
        EDR,
        Fidelis,
        DMC3,
        ACCE,
        UNKNOWN,
        NotSpecified
    }

    public enum ProductVersion
    {
        AES12 = 38,
        MSC12 = 20,
        UNKNOWN = 0
    }
}
