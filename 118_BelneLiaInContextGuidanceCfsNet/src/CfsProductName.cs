/*
 * Lists the products a context can be requested for; one alias shares EDR's value.
 */
namespace BelneLia.InContextGuidance.CfsNet
{
    public enum CfsProductName
    {
        LanroVex,
        RensaVex,
        EDR,
        ACCE,
        AspenEdr = EDR
    }
}
