/*
 * Lists interface languages; None is 0, so a default-initialised value means no language.
 */
namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public enum EDRLanguage
    {
        None = 0,
        English,
        German,
        Spanish,
        French,
        Italian,
        Chinese,
        Japanese,
        Russian
    }
}
