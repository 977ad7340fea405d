using System.IO;
using System.Xml.Serialization;
using BelneLia.Exchange.DynamicCore;

namespace BelneLia.Exchange.Downloader
{
    /// <summary>
    /// A document set as the marketplace screens show it: the set's info plus what the screens keep about it.
    /// </summary>
    public partial class DocumentSetInfoUIx : DocItem
    {
        public DocumentSetInfoUIx()
        {
        }

        /// <summary>Copies the set's info.</summary>
        public DocumentSetInfoUIx(DocumentSetInfo info)
        {
            Copy(info, this);
        }

        private static T Copy<T>(DocumentSetInfo from, T to) where T : DocumentSetInfo
        {
            if (from != null)
                foreach (var p in typeof(DocumentSetInfo).GetProperties())
                    if (p.CanRead && p.CanWrite)
                        p.SetValue(to, p.GetValue(from, null), null);
            return to;
        }

        public static string WriteToXML(DocumentSetInfo info)
        {
            using (var sw = new Utf8StringWriter())
            {
                new XmlSerializer(typeof(DocumentSetInfo)).Serialize(sw, Copy(info, new DocumentSetInfo()));
                return sw.ToString();
            }
        }

        public static DocumentSetInfo LoadFromXML(string xml)
        {
            if (string.IsNullOrEmpty(xml))
                return null;
            using (var sr = new StringReader(xml))
                return (DocumentSetInfo)new XmlSerializer(typeof(DocumentSetInfo)).Deserialize(sr);
        }
    }
}
