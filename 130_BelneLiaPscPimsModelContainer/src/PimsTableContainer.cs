/*
 * Keeps one PimsTableDictionary per model tag and round-trips the whole set through XML. Callers
 * add whole dictionaries or single tables. GetPimsTables, AddPimsTable and AddCase create a
 * missing tag on demand, while GetCaseTable only reads. ConvertToXDocument builds a PimsContainer
 * root with one Model element per tag, and each dictionary's own ToXml fills that element.
 * LoadFromXDocument reverses this and first clears every existing tag, so a load replaces rather
 * than merges. The file and stream methods only wrap these two conversions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace BelneLia.Psc.PimsModelContainer
{
    [Serializable]
    public class PimsTableContainer
    {
        private IDictionary<string, PimsTableDictionary> _pimsDictionary;

        /// <summary>
        /// Returns the live dictionary, not a copy, so changes made through it alter the container.
        /// </summary>
        public IDictionary<string, PimsTableDictionary> PimsDictionary
        {
            get { return _pimsDictionary; }
        }


        public PimsTableContainer()
        {
            // Default string comparer, so model tags are case-sensitive.
            _pimsDictionary = new Dictionary<string, PimsTableDictionary>();
        }

        /// <summary>
        /// A null dictionary is ignored. An existing tag is overwritten, discarding its earlier
        /// tables and cases.
        /// </summary>
        public void AddPimsTables(string modelTag, PimsTableDictionary dic)
        {
            if (dic != null)
            {
                _pimsDictionary[modelTag] = dic;
            }
        }

        public PimsTableDictionary GetPimsTables(string modelTag)
        {
            // A lookup miss changes the container. An empty dictionary is stored under the tag, so
            // ConvertToXDocument will later write a Model element for it.
            if (!_pimsDictionary.TryGetValue(modelTag, out PimsTableDictionary result))
            {
                // Add an empty dictionary to initialize the table container for the 'modelTag'
                
                result = new PimsTableDictionary();
                _pimsDictionary.Add(modelTag, result);
            }
            return result;

        }

        public void AddPimsTable(string modelTag, string tableName, Array data, DataImportAction importAction)
        {
            // Null data is dropped and does not create the tag. Otherwise the tag's dictionary is
            // created if needed before the call is delegated to it.
            if (data != null)
            {
                if (!_pimsDictionary.TryGetValue(modelTag, out PimsTableDictionary dic))
                {
                    dic = new PimsTableDictionary();
                    AddPimsTables(modelTag, dic);
                }
                dic.AddPimsTable(tableName, data, importAction);
            }
        }

        public void AddCase(string modelTag, PimsCaseData caseData)
        {
            // Goes through GetPimsTables, so adding a case to an unknown tag creates that tag
            // first.
            PimsTableDictionary d = GetPimsTables(modelTag);
            d.Cases.Add(caseData);
        }

        public PimsCaseTable GetCaseTable(string modelTag, string tableName, int caseNum)
        {
            PimsCaseTable result = null;
            if (_pimsDictionary.ContainsKey(modelTag))
            {
                // Takes the first case with this number in the list's order. A missing tag, case,
                // Tables map or table all yield null.
                PimsCaseData caseData = _pimsDictionary[modelTag].Cases.FirstOrDefault(x => x.Number == caseNum);
                if (caseData != null && caseData.Tables != null)
                    caseData.Tables.TryGetValue(tableName, out result);
            }
            return result;
        }
        public void WriteXmlToFile(string fileName)
        {
            var doc = ConvertToXDocument();
            // Indent gives one element per line in the written file.
            using (XmlWriter writer = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true }))
            {
                doc.WriteTo(writer);
                writer.Close();
            }
        }

        public void WriteToStream(Stream stream)
        {
            var doc = ConvertToXDocument();
            // Disposing the StreamWriter also closes the caller's stream, so the stream can't be
            // used after this call.
            using (StreamWriter strWriter = new StreamWriter(stream))
            {
                using (XmlTextWriter writer = new XmlTextWriter(strWriter))
                {
                    doc.WriteTo(writer);
                    writer.Close();
                }
                strWriter.Close();
            }
        }

        /// <summary>
        /// Convert PimsTableContainer to XDocument
        /// </summary>
        public XDocument ConvertToXDocument()
        {
            XDocument doc = new XDocument(new XElement("PimsContainer"));
            foreach (string modelTag in this.PimsDictionary.Keys)
            {
                PimsTableDictionary dic = PimsDictionary[modelTag];
                XElement xEle = new XElement("Model");
                // Each tag becomes <Model key="tag">. Elements follow the dictionary's enumeration
                // order.
                xEle.SetAttributeValue("key", modelTag);
                dic.ToXml(xEle);
                doc.Root.Add(xEle);
            }
            return doc;
        }

        public void ReadXmlFromFile(string fileName)
        {
            // A missing file returns quietly and leaves the current contents untouched. A
            // successful load clears them first.
            if (!File.Exists(fileName))
                return;

            XDocument doc = XDocument.Load(fileName);
            LoadFromXDocument(doc);
        }

        public void ReadFromStream(Stream stream)
        {
            // Disposing the reader closes the caller's stream as well.
            using (StreamReader strWriter = new StreamReader(stream))
            {
                using (XmlTextReader reader = new XmlTextReader(strWriter))
                {
                    // With no resolver, the reader won't fetch external DTDs or entities.
                    reader.XmlResolver = null;
                    XDocument doc = XDocument.Load(reader);
                    LoadFromXDocument(doc);
                    reader.Close();
                }
                strWriter.Close();
            }
        }

        public void LoadFromXDocument(XDocument doc)
        {
            // Tags absent from the XML are gone after the load.
            _pimsDictionary.Clear();
            foreach (var xEle in doc.Root.Elements("Model"))
            {
                PimsTableDictionary dic = new PimsTableDictionary();
                // A Model element without a key attribute gives a null tag. The dictionary indexer
                // in AddPimsTables throws on a null key.
                string modelTag = xEle.AttributeValue("key");
                dic.FromXml(xEle);
                AddPimsTables(modelTag, dic);
            }

        }

    }
}
