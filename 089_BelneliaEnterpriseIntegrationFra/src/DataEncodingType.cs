/*
 * Declares the encodings that are exchanged as a data contract. UTF8 and Text are aliases that
 * share the values of UTF_8 and ASCII, so they compare equal to those members.
 */
using System.Runtime.Serialization;

namespace Belnelia.Enterprise.Integration.Framework.Communication
{
  [DataContract(
    Name = "DataEncodingType",
    Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/Communication"
    )]
  public enum DataEncodingType
  {
    [EnumMember]
    NONE,

    [EnumMember]
    UTF_8,
    
    [EnumMember]
    UTF_16,

    [EnumMember]
    UTF_32,

    [EnumMember]
    UTF_64,

    [EnumMember]
    ASCII,

    // Names the application access layer and the document exchange use.
    UTF8 = UTF_8,
    Text = ASCII
  }
}
