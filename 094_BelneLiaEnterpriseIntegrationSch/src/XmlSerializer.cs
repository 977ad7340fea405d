/*
 * Wraps Serialization.XmlSerializer of T, passing deserialization straight through. For
 * serialization it adds a fixed prefix map: Cmn for the Common namespace, Hdr for the Header
 * namespace, and a third prefix that is SupplyChain unless the caller supplies another alias and
 * namespace.
 */
using System.Xml.Serialization;
using System.Text;

namespace BelneLia.Enterprise.Integration.Schemas
{
    public static class XmlSerializer<T> where T : class
    {
        #region [public] {static} (methods)

        public static T DeSerializeFile( string xmlFile )
        {
            return Serialization.XmlSerializer<T>.DeSerializeFile( xmlFile );
        }

        public static T DeSerializeString( string xmlString )
        {
            return Serialization.XmlSerializer<T>.DeSerializeString( xmlString );
        }

        public static string Serialize( T instance, Encoding encoding )
        {
            return Serialization.XmlSerializer<T>.Serialize( instance, 
                getXmlSerializerNamespaces( "SupplyChain", "http://www.belnelia.com/namespace/bpd/2008/SupplyChain" ),
                encoding );
        }

        /// <summary>
        /// Same as the overload with an encoding, with UTF-8 as the encoding.
        /// </summary>
        public static string Serialize( T instance )
        {
            return Serialization.XmlSerializer<T>.Serialize( instance, 
                getXmlSerializerNamespaces( "SupplyChain", "http://www.belnelia.com/namespace/bpd/2008/SupplyChain" ),
                Encoding.UTF8 );
        }

        /// <summary>
        /// Lets a root type from another schema use its own prefix and namespace. The Cmn and Hdr
        /// prefixes are still added, and UTF-8 is used.
        /// </summary>
        public static string Serialize( T instance, string alias, string @namespace )
        {
            return Serialization.XmlSerializer<T>.Serialize( instance, 
                getXmlSerializerNamespaces( alias, @namespace ),
                Encoding.UTF8 );
        }

        #endregion

        #region [private] {static} (methods)

        /// <summary>
        /// Builds a new prefix set on every call, so changes made by one caller never reach
        /// another.
        /// </summary>
        private static XmlSerializerNamespaces getXmlSerializerNamespaces( string alias, string @namespace )
        {
            var namespaces = new XmlSerializerNamespaces();

            namespaces.Add( "Cmn", "http://www.belnelia.com/namespace/bpd/2008/Common" );
            namespaces.Add( "Hdr", "http://www.belnelia.com/namespace/bpd/2008/Header" );

            namespaces.Add( alias, @namespace );

            return namespaces;
        }

        #endregion
    }
}
