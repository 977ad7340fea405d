using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Schema;

using BelneLia.Enterprise.Integration.ResourceManager;
using BelneLia.Enterprise.Integration.Validator;

namespace BelneLia.Enterprise.Integration.Schemas
{
    public static class XmlSchemaValidator
    {
        #region [public] {static} (methods)

        /// <summary>
        /// Every embedded .xsd resource is handed to the validator, so adding a schema resource
        /// changes what gets validated.
        /// </summary>
        public static ICollection<string> ValidateXmlString( string xmlString )
        {
            // In case we need to handle Header specific validation (which is not included in schema), get a list of all the 
            // XSDs in this assembly so we can notify the validator about them.
            using( var validator = new Validator.XmlSchemaValidator( getSchemaStreams() ) )
            {
                // The "as" cast yields null if the validator's result is not an ICollection of
                // strings.
                return validator.ValidateXmlString( xmlString ) as ICollection<string>;
            }
        }

        public static ICollection<string> ValidateXmlFile( string xmlFile )
        {
            // In case we need to handle Header specific validation (which is not included in schema), get a list of all the 
            // XSDs in this assembly so we can notify the validator about them.
            using( var validator = new Validator.XmlSchemaValidator( getSchemaStreams() ) )
            {
                // Same embedded schema set as ValidateXmlString, applied to a file path.
                return validator.ValidateXmlFile( xmlFile ) as ICollection<string>;
            }
        }

        #endregion

        #region [private] {static} (methods)

        /// <summary>
        /// This is deferred: a stream is opened only when the validator enumerates the sequence,
        /// and each enumeration opens new streams.
        /// </summary>
        private static IEnumerable<Stream> getSchemaStreams()
        {
            var currentAssembly = Assembly.GetExecutingAssembly();

            return ResourceManager.ResourceManager
                .GetResourceNamesByPostfix( currentAssembly, ".xsd" )
                .Select( _s => ResourceManager.ResourceManager.GetResourceStreamByName( currentAssembly, _s ) );
        }

        #endregion
    }
}
