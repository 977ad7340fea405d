using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace BelneLia.Enterprise.Integration.Serialization
{
    /// <summary>
    /// Serializes T to an XML string with the given namespace prefixes and encoding, and reads T
    /// back from an XML string or file.
    /// </summary>
    public static class XmlSerializer<T> where T : class
    {
        private static readonly System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer( typeof( T ) );

        public static T DeSerializeFile( string xmlFile )
        {
            using( var reader = XmlReader.Create( xmlFile ) )
            {
                return (T)serializer.Deserialize( reader );
            }
        }

        public static T DeSerializeString( string xmlString )
        {
            using( var reader = new StringReader( xmlString ) )
            {
                return (T)serializer.Deserialize( reader );
            }
        }

        public static string Serialize( T instance, XmlSerializerNamespaces namespaces, Encoding encoding )
        {
            using( var stream = new MemoryStream() )
            {
                using( var writer = XmlWriter.Create( stream, new XmlWriterSettings { Encoding = encoding, Indent = true } ) )
                {
                    serializer.Serialize( writer, instance, namespaces );
                }
                return encoding.GetString( stream.ToArray() ).TrimStart( '\uFEFF' );
            }
        }
    }
}
