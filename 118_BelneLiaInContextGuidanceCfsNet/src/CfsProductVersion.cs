/*
 * Lists the product versions a context request can name.
 */
namespace BelneLia.InContextGuidance.CfsNet
{
    public enum CfsProductVersion
    {
        V12,
        V112
    }
}
