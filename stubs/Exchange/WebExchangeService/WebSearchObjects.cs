// Stand-in for the Web Exchange search objects (WebSearchObjects): the products, versions and languages
// that the Exchange server knows.
using System.Runtime.Serialization;

namespace WebSearchObjects
{
    [DataContract]
    public enum ProductName
    {
        [EnumMember] Hysys,
        [EnumMember] LanroVex,
        [EnumMember] EDR,
        [EnumMember] Fidelis,
        [EnumMember] DMC3,
        [EnumMember] ACCE,
        [EnumMember] UNKNOWN
    }

    [DataContract]
    public enum ProductVersion
    {
        [EnumMember] AES12 = 38,
        [EnumMember] MSC12 = 20,
        [EnumMember] UNKNOWN = 0
    }

    [DataContract]
    public enum SupportedLanguage
    {
        [EnumMember] none,
        [EnumMember] en,
        EN = en,
        English = en,
        Default = en,
        [EnumMember] ChineseSimplified,
        [EnumMember] Russian,
        [EnumMember] Japanese
    }
}
