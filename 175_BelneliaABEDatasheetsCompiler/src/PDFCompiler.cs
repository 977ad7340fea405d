/*
 * Renders a datasheet document into a PDF file. For each page it loads an XML template from the
 * template folder, deserializes it, and lets it draw that page's content into one shared PDFjet
 * document. Print options are passed to every page; they come from a semicolon-separated string or
 * from the defaults. The folder paths are computed once, from the engineering folder or, when that
 * is empty, from the system drive root. Any exception during writing is logged at debug level and
 * swallowed, and the output stream is disposed in every case.
 */
using log4net;
using System;
using Bravilio.ixreRio.Service.ABE.ShowDatasheet;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Belnelia.ABE.Datasheets.Compiler
{
    public class PDFCompiler
    {
        public static readonly ILog logger = LogManager.GetLogger(typeof(PDFCompiler));
        private static string BEFolder = global::ABE.Shared.Utilities.ABEEnvironment.GetBasicEngineeringFolder("");

        /// <summary>
        /// When the engineering folder lookup returns null or empty, the base becomes the system
        /// drive root (for example C:\) followed by a fixed relative folder. The templates
        /// subfolder is appended to either base.
        /// </summary>
        public static string TemplateFolder = Path.Combine(string.IsNullOrEmpty(BEFolder) ? Path.Combine(GetSystemDriver(), "AspenZyqadServer\\Basic Engineering" + "38.0" + "\\") : BEFolder, "WorkspaceLibraries\\Templates");
        public static string DownloadFolder = Path.Combine(string.IsNullOrEmpty(BEFolder) ? Path.Combine(GetSystemDriver(), "AspenZyqadServer\\Basic Engineering" + "38.0" + "\\") : BEFolder, "WorkspaceLibraries\\webdownload");

        /// <summary>
        /// Static and overwritten on each call, so it holds the ID of the most recently compiled
        /// document, and concurrent calls share it.
        /// </summary>
        public static string documentID = String.Empty;

        public static void CompileToPDF(string inputFileName, ShowDatasheet document, string printOptions)
        {
            if (document == null) return;
            
            documentID = document.DocumentId;

            // The PDF is written into the template folder and named after the document title, with
            // characters illegal in Windows file names removed.
            string pdfFileName = SanitizeFileName(document.Title + ".pdf");
            string outFilePath = Path.Combine(TemplateFolder, pdfFileName);
                     
            // Deleting first means an existing PDF with the same title is removed even if writing
            // later fails.
            if (File.Exists(outFilePath))
            {
                File.Delete(outFilePath);
            }

            FileStream os = null;
            try
            {
                os = new FileStream(outFilePath, FileMode.Create);
                BufferedStream bs = new BufferedStream(os);
                PDFjet.NET.PDF pdf = new PDFjet.NET.PDF(bs);


                PrintOptions pOption = null;
                // An empty, single-space or lone ";" option string falls back to the defaults.
                // Anything else goes to the parsing constructor, which expects a behaviour-flag
                // string before the first ";".
                if (printOptions != ";" && !string.IsNullOrEmpty(printOptions) && printOptions != " ")
                {
                    pOption = new PrintOptions(printOptions);
                }
                else
                {
                    pOption = new PrintOptions();
                }


                foreach (OpenPage item in document.Pages)
                {
                    // Template files are named by the page's template ID with the .ztf extension.
                    string templateFile = Path.Combine(TemplateFolder, item.TemplateId + ".ztf");
                    if (!File.Exists(templateFile))
                    {
                        // A missing template stops the whole compile without flushing or closing
                        // the PDF, so the file left behind is incomplete.
                        return;
                    }
                    using (XmlReader reader = XmlReader.Create(templateFile))
                    {
                        XmlSerializer mySerializer = new XmlSerializer(typeof(AZTemplate));
                        AZTemplate tpl = (AZTemplate)mySerializer.Deserialize(reader);

                        // Every template draws into the same PDF object, so content is added in
                        // the order of document.Pages.
                        tpl.GetPageContent(pdf, item, document.Status, document.Title, pOption);
                    }
                }
                // Flush and Close run only when every page was drawn; an exception jumps straight
                // to the catch and skips them.
                pdf.Flush();
                pdf.Close();
                


            }
            catch (Exception ex)
            {
                logger.Debug(ex);
            }
            finally
            {
                if (os != null)
                {
                    os.Dispose();
                }
            }
        }

        /// <summary>
        /// The characters &lt;&gt;:"/\|?* are escaped and wrapped in a character class, so each
        /// listed character matches on its own; for example "A/B: C?" becomes "AB C".
        /// </summary>
        static readonly Regex InvalidFileRegex = new Regex(string.Format("[{0}]", Regex.Escape(@"<>:""/\|?*")));

        private static string SanitizeFileName(string fileName)
        {
            return InvalidFileRegex.Replace(fileName, string.Empty);
        }


        /// <summary>
        /// Returns the root of the Windows system directory path, such as C:\.
        /// </summary>
        public static string GetSystemDriver()
        {
            return Path.GetPathRoot(Environment.SystemDirectory);
        }
    }
}
