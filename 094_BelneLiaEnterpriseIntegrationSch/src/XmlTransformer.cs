/*
 * Applies an XSL stylesheet embedded in this assembly, found by a resource name ending in
 * ProductionBalance.xsl, to the given XML string, and returns the transformed text.
 */
using System.Reflection;

using BelneLia.Enterprise.Integration.Transformation;
using BelneLia.Enterprise.Integration.ResourceManager;

namespace BelneLia.Enterprise.Integration.Schemas
{
    public static class XmlTransformer
    {
        #region [public] {static} (methods)

        public static string TransformProductionBalance( string xmlString )
        {
            // do transform method using runtime resolved XSL here.
            return Transformation.XmlTransformer.Transform( xmlString, 
                ResourceManager.ResourceManager.GetResourceStreamByPostfix( Assembly.GetExecutingAssembly(), "ProductionBalance.xsl" )
                );
        }

        #endregion
    }
}
