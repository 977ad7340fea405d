/*
 * Gives the supply chain schema its XML namespace and the prefix text SupplyChain.
 */
using System.Xml.Serialization;

namespace BelneLia.Enterprise.Integration.Schemas.SupplyChain
{
    public struct Schema
    {
        public const string Namespace = @"http://www.belnelia.com/namespace/bpd/2008/SupplyChain";
        public const string Alias = @"SupplyChain";
    }
}
