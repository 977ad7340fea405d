/*
 * Lists the languages a context request can name, each sent as a two-letter code.
 */
namespace BelneLia.InContextGuidance.CfsNet
{
    public enum CfsProductLanguage
    {
        English,
        
        Chinese,

        Japanese,

        Russian
    }
}
