/*
 * Turns a datasheet template, deserialized from XML into an AZTemplate, into HTML. Compile writes
 * the result to html5/<TemplateID>/index.html beside the input file, while getHtmlPage returns
 * either the whole template or one page as a string. The Gen helpers build the markup in a
 * StringBuilder, and GenDiv wraps both the written file and the index view. Compile and
 * CompilePage set the shared static HtmlGlobal.workspace before rendering. Compile also replaces
 * the static TemplateFolder on every call.
 */
namespace Belnelia.ABE.Datasheets.Compiler
{
    using System;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    public class Html5Compiler
    {
        /// <summary>
        /// This field is shared by all instances and holds the output folder of the latest Compile
        /// call.
        /// </summary>
        public static string TemplateFolder;

        private void GenDocument(AZTemplate temp, StringBuilder sb)
        {
            sb.AppendLine("<!DOCTYPE html>");
            sb.AppendLine();
            sb.AppendLine("<html lang=\"en\" xmlns=\"http://www.w3.org/1999/xhtml\">");
            GenHtmlHeader(temp, sb);
            GenBody(temp, sb);
            sb.AppendLine("</html>");
        }

        private void GenHtmlHeader(AZTemplate temp, StringBuilder sb)
        {
            sb.AppendLine("<head>");
            sb.AppendLine("<meta charset=\"utf-8\" />");
            sb.Append("<title>");
            sb.Append(temp.Title);
            sb.AppendLine("</title>");
            GenHtmlStyle(temp, sb);

            GenScript(temp, sb);
            sb.AppendLine("</head>");
        }

        /// <summary>
        /// The path is relative, so it resolves one folder above the page's own folder.
        /// </summary>
        private void GenHtmlStyle(AZTemplate temp, StringBuilder sb)
        {
            sb.AppendLine("<link href=\"..\\datasheets.css\" rel=\"stylesheet\" />");
        }

        /// <summary>
        /// The inline script that declares debugVersion and cavasObjs comes before the loader
        /// script, so both variables already exist when the loader runs.
        /// </summary>
        private void GenScript(AZTemplate temp, StringBuilder sb)
        {
            sb.AppendLine("<script>");
            sb.Append("var debugVersion=true;");
            sb.AppendLine("var cavasObjs={};");
            sb.AppendLine("</script>");

            sb.AppendLine("<script src=\"..\\DatasheetLoader.js\"></script>");
        }

        private void GenBody(AZTemplate temp, StringBuilder sb)
        {
            sb.AppendLine("<body>");
            sb.AppendLine(temp.GetHtml(null));
            sb.AppendLine("<div class=\"footer\"></div>");
            sb.AppendLine("</body>");
            sb.AppendLine("</html>");
        }

        /// <summary>
        /// Emits a fragment rather than a full document: a div titled with the template title, a
        /// fresh cavasObjs, and then the template markup.
        /// </summary>
        private void GenDiv(AZTemplate temp, StringBuilder sb)
        {
            Common.AppendLine(sb, new string[] { "<div title=\"", temp.Title, "\">" });
            sb.AppendLine("<script>");
            sb.AppendLine("var cavasObjs={};");
            sb.AppendLine("</script>");
            sb.AppendLine(temp.GetHtml(null));
            sb.AppendLine("</div>");
        }

        public void Compile(string inputFileName, HtmlWorkspace htmlws)
        {
            HtmlGlobal.workspace = htmlws;
            using (XmlReader reader = XmlReader.Create(inputFileName))
            {
                string inputFolder = Path.GetDirectoryName(inputFileName);
                XmlSerializer serializer = new XmlSerializer(typeof(AZTemplate));
                AZTemplate temp = (AZTemplate)serializer.Deserialize(reader);

                // For example, input dir\t.ztf with TemplateID T1 is written to
                // dir\html5\T1\index.html.
                string html5Folder = Path.Combine(inputFolder, "html5");
                if (!Directory.Exists(TemplateFolder))
                {
                    Directory.CreateDirectory(html5Folder);
                }
                TemplateFolder = Path.Combine(html5Folder, temp.TemplateID);
                if (!Directory.Exists(TemplateFolder))
                {
                    Directory.CreateDirectory(TemplateFolder);
                }
                StringBuilder sb = new StringBuilder();
                GenDiv(temp, sb);
                string outputFileName = Path.Combine(TemplateFolder, "index.html");
                try
                {
                    // The file is rewritten only when its text differs, so an unchanged template
                    // leaves index.html and its timestamp as they were.
                    if (File.Exists(outputFileName))
                    {
                        if (File.ReadAllText(outputFileName) != sb.ToString())
                        {
                            File.WriteAllText(outputFileName, sb.ToString());
                        }
                    }
                    else
                    {
                        File.WriteAllText(outputFileName, sb.ToString());
                    }
                }
                catch (Exception e)
                {
                    // Only reading and writing index.html is covered here; errors from
                    // XmlReader.Create and from deserialization reach the caller. The error goes
                    // to the Windows Application event log with event id 100, and the source is
                    // registered first if it is absent.
                    string eventSource = "DataSheetCompilerTool.exe";
                    string eventLog = "Application";
                    if (!System.Diagnostics.EventLog.SourceExists(eventSource))
                    {
                        System.Diagnostics.EventLog.CreateEventSource(eventSource, eventLog);
                    }
                    string eventLogText = "Exception processing the file: " + inputFileName + ". Exception is: \r\n" + e.ToString();
                    System.Diagnostics.EventLog.WriteEntry(eventSource, eventLogText, System.Diagnostics.EventLogEntryType.Error, 100);
                }
            }
        }

        /// <summary>
        /// Reads &lt;PathPC&gt;\&lt;template&gt;.ztf and returns the same div fragment that Compile
        /// would write, without writing anything to disk.
        /// </summary>
        private string CompileIndex(HtmlWorkspace htmlws, string template)
        {
            using (XmlReader reader = XmlReader.Create(htmlws.PathPC + "\\" + template + ".ztf"))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(AZTemplate));
                AZTemplate temp = (AZTemplate)serializer.Deserialize(reader);
                StringBuilder sb = new StringBuilder();
                GenDiv(temp, sb);
                return sb.ToString();
            }
        }

        /// <summary>
        /// idPage is a zero-based index into temp.Page, so a value outside the page list throws.
        /// The page is rendered with a PageSetting whose TeamplateID is set to the template id.
        /// </summary>
        private string CompilePage(HtmlWorkspace htmlws, string template, int idPage)
        {
            HtmlGlobal.workspace = htmlws;
            using (XmlReader reader = XmlReader.Create(htmlws.PathPC + "\\" + template + ".ztf"))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(AZTemplate));
                AZTemplate temp = (AZTemplate)serializer.Deserialize(reader);
                StringBuilder sb = new StringBuilder();
                PageSetting maps = new PageSetting() { TeamplateID = temp.TemplateID };
                sb.AppendLine(temp.Page[idPage].GetHtml(maps));
                return sb.ToString();
            }
        }

        /// <summary>
        /// The value "index" returns the whole-template fragment. Any other value must parse as an
        /// integer; for example, "2" renders temp.Page[2], and a non-numeric value makes int.Parse
        /// throw FormatException.
        /// </summary>
        public string getHtmlPage(string workspace, string template, string page)
        {
            HtmlWorkspace htmlWorkspace = new HtmlWorkspace(workspace);
            StringBuilder sb = new StringBuilder();
            if (page == "index")
            {
                sb.AppendLine(this.CompileIndex(htmlWorkspace, template));
            }
            else
            {
                sb.AppendLine(this.CompilePage(htmlWorkspace, template, int.Parse(page)));
            }
            return sb.ToString();
        }
    }
}
