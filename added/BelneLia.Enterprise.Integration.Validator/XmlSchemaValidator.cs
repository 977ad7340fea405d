using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace BelneLia.Enterprise.Integration.Validator
{
    /// <summary>
    /// Validates XML documents against the schemas given as streams; each validation returns the
    /// list of errors and warnings found (empty when the document is valid).
    /// </summary>
    public sealed class XmlSchemaValidator : IDisposable
    {
        private readonly XmlSchemaSet _schemas = new XmlSchemaSet();
        private readonly List<Stream> _streams = new List<Stream>();

        public XmlSchemaValidator(IEnumerable<Stream> schemaStreams)
        {
            foreach (Stream stream in schemaStreams)
            {
                _streams.Add(stream);
                using (XmlReader reader = XmlReader.Create(stream))
                {
                    _schemas.Add(null, reader);
                }
            }
            _schemas.Compile();
        }

        public List<string> ValidateXmlString(string xmlString)
        {
            using (StringReader text = new StringReader(xmlString))
            {
                return validate(XmlReader.Create(text, createSettings(out List<string> errors)), errors);
            }
        }

        public List<string> ValidateXmlFile(string xmlFile)
        {
            return validate(XmlReader.Create(xmlFile, createSettings(out List<string> errors)), errors);
        }

        public void Dispose()
        {
            foreach (Stream stream in _streams)
            {
                stream.Dispose();
            }
            _streams.Clear();
        }

        private XmlReaderSettings createSettings(out List<string> errors)
        {
            List<string> found = new List<string>();
            XmlReaderSettings settings = new XmlReaderSettings { ValidationType = ValidationType.Schema, Schemas = _schemas };
            settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
            settings.ValidationEventHandler += (_sender, _e) =>
                found.Add(string.Format("{0} (line {1}, position {2}): {3}", _e.Severity, _e.Exception.LineNumber, _e.Exception.LinePosition, _e.Message));
            errors = found;
            return settings;
        }

        private static List<string> validate(XmlReader reader, List<string> errors)
        {
            using (reader)
            {
                try
                {
                    while (reader.Read()) { }
                }
                catch (XmlException ex)
                {
                    errors.Add(ex.Message);
                }
            }
            return errors;
        }
    }
}
