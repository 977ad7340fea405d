using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// XML serialization helpers and tolerance comparisons shared by the column data types.
    /// </summary>
    public class CADataHelper
    {
        /// <summary>
        /// Defined the relative tolerance is 1e-5
        /// </summary>
        public const double Tol = 1e-5;

        /// <summary>
        /// serialize an object into an XmlDocument
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>

        public static XmlDocument SerializeToXml<T>(T input)
        {
            return SerializeToXml((Object)input);
        }

        public static XmlDocument SerializeToXml(Object input)
        {
            // serializer for the type of the input object
            XmlSerializer xs = new XmlSerializer(input.GetType());

            //new XmlDocument for store result
            XmlDocument xmlModelDoc = new XmlDocument();

            // write the serialized object to a memory stream, then load the document from it
            using (MemoryStream mem = new MemoryStream())
            {
                xs.Serialize(mem, input);

                // Rewind so the load starts at the beginning of what was just written.
                mem.Position = 0;
                xmlModelDoc.Load(mem);
            }

            return xmlModelDoc;
        }

        /// <summary>
        /// desSerialize a xml document into a new instance of diagram section data object
        /// </summary>
        /// <param name="xdoc"></param>
        /// <returns></returns>
        public static DiagramSectionData DiagramSectionDataDeSerialize(XmlDocument xdoc)
        {
            // Any parse or type mismatch is swallowed and reported as null, so callers must check
            // for null.
            DiagramSectionData results = null;
            try
            {
                // Reads from InnerXml, so the document is parsed again from text.
                using (TextReader tReader = new StringReader(xdoc.InnerXml))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(DiagramSectionData));
                    results = xs.Deserialize(tReader) as DiagramSectionData;
                }
            }
            catch (Exception)
            {
                results = null;
            }
            return results;
        }

        /// <summary>
        /// desSerialize a xml document into a new instance of packing diagram section data object
        /// </summary>
        /// <param name="xdoc"></param>
        /// <returns></returns>
        public static PackingDiagramSectionData PackDiagramSectionDataDeSerialize(XmlDocument xdoc)
        {
            PackingDiagramSectionData results = null;
            try
            {
                using (TextReader tReader = new StringReader(xdoc.InnerXml))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(PackingDiagramSectionData));
                    results = xs.Deserialize(tReader) as PackingDiagramSectionData;
                }
            }
            catch (Exception)
            {
                results = null;
            }
            return results;
        }


        /// <summary>
        /// Compare two double with relative tolerance
        /// </summary>
        /// <param name="a" desc = "the first input argument">trray A RT </param>
        /// <param name="b" desc = "the second input argment">tray B RT</param>
        /// <returns>true if a is less than b by more than the tolerance</returns>
        public static bool IsALessThanB(double a, double b)
        {
            // The difference is divided by |a|, so the tolerance scales with a. Example: a=100000,
            // b=100000.5 gives 5e-6 < 1e-5, so the values count as equal. When a is 0 the division
            // gives Infinity or NaN; neither is below Tol, so the plain comparison decides.
            if (Math.Abs(a - b) / Math.Abs(a) < Tol)
                return false;
            

            // Reached only when the values differ by more than the tolerance.
            if (a < b)
                return true;


            return false;
        }


        /// <summary>
        /// Compare two double with relative tolerance
        /// </summary>
        /// <param name="a" desc = "the first input argument">tray A RT </param>
        /// <param name="b" desc = "the second input argment">tray B RT</param>
        /// <returns>the result. if A is bigger than b with Tol, return true. It  means A closed toward top</returns>

        public static bool IsABiggerThanB (double a, double b)
        {
            // Uses the same relative test as IsALessThanB, with |a| as the scale.
            if (Math.Abs(a - b) / Math.Abs(a) < Tol)
                return false;
            

            if (a > b)
                return true;


            return false;
        }
        /// <summary>
        /// Compare two double with relative tolerance
        /// </summary>
        /// <param name="a" desc = "the first input argument">tray A RT </param>
        /// <param name="b" desc = "the second input argment">tray B RT</param>
        /// <returns>true if a is bigger than b or equal to b within the tolerance</returns>
        public static bool IsABiggerEqualB (double a, double b)
        {
            // Within the tolerance the values count as equal, which satisfies greater-or-equal.
            if (Math.Abs(a - b) / Math.Abs(a) < Tol)
                return true;

            
            if (a >= b)
                return true;

            return false;
        }

      
        /// <summary>
        /// Compare two double with relative tolerance
        /// </summary>
        /// <param name="a" desc = "the first input argument">tray A RT </param>
        /// <param name="b" desc = "the second input argment">tray B RT</param>
        /// <returns>true if a is less than b or equal to b within the tolerance</returns>
        public static bool IsALessEqualB(double a, double b)
        {
            // Within the tolerance the values count as equal, which satisfies less-or-equal.
            if (Math.Abs(a - b) / Math.Abs(a) < Tol )
                return true;

          
            if (a <= b)
                return true;

            return false;
        }

        /// <summary>
        /// desSerialize a xml string document into a Packing section result
        /// </summary>
        /// <param name="xdoc">xml string object that stored Packing section result</param>
        /// <returns></returns>

        public static CAPackingSectionResults PackSectionResultDataDeSerialize(XmlDocument xdoc)
        {
            CAPackingSectionResults results = null;
            try
            {
                using (TextReader tReader = new StringReader(xdoc.InnerXml))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(CAPackingSectionResults));
                    results = xs.Deserialize(tReader) as CAPackingSectionResults;
                }
            }
            catch (Exception)
            {
                results = null;
            }
            return results;
        }

        /// <summary>
        /// desSerialize a xml string document into a Tray section result
        /// </summary>
        /// <param name="xdoc">xml string object that stored tray section result</param>
        /// <returns></returns>

        public static TraySectionResultData TraySectionResultDataDeSerialize(XmlDocument xdoc)
        {
            TraySectionResultData results = null;
            try
            {
                using (TextReader tReader = new StringReader(xdoc.InnerXml))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(TraySectionResultData));
                    results = xs.Deserialize(tReader) as TraySectionResultData;
                }
            }
            catch (Exception)
            {
                results = null;
            }
            return results;
        }

        /// <summary>
        /// desSerialize a xml string document into a CAColumnInternalResults
        /// </summary>
        /// <param name="xdoc">xml string object that stored CAColumnInternalResults</param>
        /// <returns></returns>

        public static CAColumnInternalResults ColumnInternalResultDataDeSerialize(XmlDocument xdoc)
        {
            CAColumnInternalResults results = null;
            try
            {
                using (TextReader tReader = new StringReader(xdoc.InnerXml))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(CAColumnInternalResults));
                    results = xs.Deserialize(tReader) as CAColumnInternalResults;
                }
            }
            catch (Exception)
            {
                results = null;
            }
            return results;
        }

        /// <summary>
        /// Unlike the others it uses a bare catch, which also covers non-CLS exceptions.
        /// </summary>
        public static XmlSerializableDictionary<int, TrayHydraulicPerformance> XmlDictionaryIntTrayHydraulicPerformanceDeSerialize(XmlDocument xdoc)
        {
            XmlSerializableDictionary<int, TrayHydraulicPerformance> results = null;
            try
            {
                using (TextReader tReader = new StringReader(xdoc.InnerXml))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(XmlSerializableDictionary<int, TrayHydraulicPerformance>));
                    results = xs.Deserialize(tReader) as XmlSerializableDictionary<int, TrayHydraulicPerformance>; 
                }
            }
            catch
            {
                results = null;
            }

            return results;
        }

        /// <summary>
        ///  Export export object to xml file
        /// </summary>
        /// <param name="fileName">full path</param>
        /// <param name="source">export package</param>
        public static void ExportDataToXml(string fileName, object source)

        {
            // A null or empty path writes nothing and returns without any error.
            if (String.IsNullOrEmpty(fileName)) return;

            try
            {
                if (File.Exists(fileName))
                {
                    try
                    {
                        // If the old file cannot be deleted, the export is abandoned silently and
                        // the old file remains.
                        File.Delete(fileName);
                    }
                    catch
                    {
                        return;
                    }
                }

                // FileMode.Create truncates anything present, so the data is always written from
                // the start.
                using (var fileStreamToWrite = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    using (var streamWriter = new StreamWriter(fileStreamToWrite, System.Text.Encoding.UTF8))
                    {
                        XmlSerializer xmlSerializer = new XmlSerializer(source.GetType());
                        xmlSerializer.Serialize(streamWriter, source);
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }


        /// <summary>
        /// DeSerializeExPortData
        /// </summary>
        /// <param name="filePath">full file path</param>
        /// <returns></returns>
        public static object DeSerializeExportData (string filePath, Type exportType)
        {
            object objet = null;

            try
            {
                if (!File.Exists(filePath))
                    return null;

                using (var fileStreamToWrite = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    XmlSerializer xmlSerializer = new XmlSerializer(exportType);
                    objet = xmlSerializer.Deserialize(fileStreamToWrite);
                }
            }
            catch
            {
                objet = null;
            }

            return objet;
        }

        /// <summary>
        /// use the configuration option key and the name of section to generate the unique string 
        /// </summary>
        /// <param name="sConfigOptionKey">refect full name of config option</param>
        /// <param name="sectionKey">the string name of section</param>
        /// <returns></returns>
        public static string KeyGeneration(string sConfigOptionKey, string sectionKey)
        {
            // Example: "Opt" and "Sec1" give "Opt/$Sec1". The "/$" separator keeps pairs apart
            // unless a key itself contains "/$".
            return sConfigOptionKey + "/$" + sectionKey;
        }
    }
}
