/*
 * Holds the common schema's XML namespace and its short prefix, Cmn, as constants.
 */
using System.Xml.Serialization;

namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    public struct Schema
    {
        public const string Namespace = @"http://www.belnelia.com/namespace/bpd/2008/Common";
        public const string Alias = @"Cmn";
    }
}
