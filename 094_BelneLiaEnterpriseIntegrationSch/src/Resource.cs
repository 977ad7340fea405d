/*
 * Holds file-name suffix constants as compile-time strings: an XSD extension, an XSL extension and
 * one full stylesheet name.
 */
namespace BelneLia.Enterprise.Integration.Schemas
{
    internal static class Resource
    {
        internal struct Postfix
        {
            public const string XSD = ".xsd";
            public const string XSL = ".xsl";
            public const string PRODUCTIONBALANCEXSL = "ProductionBalance.xsl";
        }
    }
}
