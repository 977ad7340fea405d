/*
 * Opens a zip archive from a path or a stream and reads named entries out of it as streams, text
 * or XPath navigators. Each read extracts the entry fully into memory, so the returned objects do
 * not depend on the archive staying open.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using Ionic.Utils.Zip;

namespace BelneLia.IntegratedUI.Controls.Dialogs
{
    public class ZippedXmlFileSet : IDisposable
    {
        private ZipFile _set;
        private bool _disposed;

        public ZippedXmlFileSet(string fileName)
        {
            _set = new ZipFile(fileName);
        }

        public ZippedXmlFileSet(Stream stream)
        {
            _set = new ZipFile(stream);
        }

        public bool HasElement(string fileName)
        {
            // Linear scan comparing names case-insensitively, so "Data.XML" matches an entry named
            // "data.xml".
            foreach (ZipEntry entry in _set)
            {
                if (StringComparer.OrdinalIgnoreCase.Compare(entry.FileName, fileName) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        ~ZippedXmlFileSet()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                if (disposing)
                {
                    if (null != _set) _set.Dispose();
                }
                this._disposed = true;
            }
        }

        public XPathNavigator GetNavigator(string name)
        {
            // A name without an extension gets .xml, so "settings" reads "settings.xml";
            // "notes.txt" is kept as is.
            if (string.IsNullOrEmpty(System.IO.Path.GetExtension(name)))
            {
                name = System.IO.Path.ChangeExtension(name, ".xml");
            }
            using (Stream stream = GetStream(name))
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs are parsed, but with no resolver set, external references they name are not
                // loaded.
                settings.DtdProcessing = DtdProcessing.Parse;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(stream, settings))
                {
                    // XPathDocument holds the whole tree in memory, so the navigator stays usable
                    // after the reader and stream are disposed.
                    XPathDocument dataProvider = new XPathDocument(reader);
                    return dataProvider.CreateNavigator();
                }
            }
        }

        public Stream GetStream(string name)
        {
            MemoryStream stream = new MemoryStream();
            _set.Extract(name, stream);
            // Rewind after extraction, otherwise readers would start at the end and see nothing.
            stream.Position = 0;
            return stream;
        }

        public string GetString(string name)
        {
            // Disposing the reader also disposes the extracted memory stream.
            using (StreamReader reader = new StreamReader(this.GetStream(name)))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
