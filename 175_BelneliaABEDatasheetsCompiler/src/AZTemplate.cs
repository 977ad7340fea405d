/*
 * Maps an "AZTemplate" XML element and its Page children to an HTML tab strip and to PDF pages.
 * GetHtml writes the template attributes into an outer div and adds one radio-button tab per Page,
 * in list order. For PDF output, a caller picks a GetPageContent overload. The first matches
 * document pages to template pages by id, and the second indexes a single template page directly.
 * Both build a fresh PDFPageSetting for each page drawn and call that page's GetPDF.
 */
using Bravilio.ixreRio.Service.ABE.ShowDatasheet;
using PDFjet.NET;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace Belnelia.ABE.Datasheets.Compiler
{
    [XmlRoot("AZTemplate")]
    public class AZTemplate : HtmlConverter
    {
        public HtmlWorkspace htmlWorkspace;
        #region Properties
        [XmlAttribute("Version")]
        public string Version { get; set; }

        [XmlAttribute("Title")]
        public string Title { get; set; }

        [XmlAttribute("Type")]
        public string Type { get; set; }

        [XmlAttribute("TemplateID")]
        public string TemplateID { get; set; }

        [XmlAttribute("ClassView")]
        public string ClassView { get; set; }

        [XmlAttribute("SourceFile")]
        public string SourceFile { get; set; }

        [XmlAttribute("Checknum")]
        public string Checknum { get; set; }

        [XmlAttribute("HelpUrl")]
        public string HelpUrl { get; set; }
        #endregion

        #region XmlElement
        [XmlElement("Page")]
        public List<Page> Page { get; set; }

        #endregion


        #region Custom Method
        public void initWorkspace(HtmlWorkspace htmlws)
        {
            htmlWorkspace = htmlws;
        }

        public override string GetHtml(PageSetting maps)
        {
            // Every attribute goes through Encode, so quotes and angle brackets in template values
            // cannot end an attribute early, and a null value ends up as an empty attribute.
            return @"<div class=""tabs"" Version=""" + Encode(Version) + @""" title=""" + Encode(Title) + @""" type=""" + Encode(Type) + @""" template-id=""" + Encode(TemplateID) + @""" class-view=""" + Encode(ClassView) + @""" source-file=""" + Encode(SourceFile) + @""" checknum=""" + Encode(Checknum) + @""" help-url=""" + Encode(HelpUrl) + @""" >" + System.Environment.NewLine + BuildPageIndex() + System.Environment.NewLine + @"</div>" + System.Environment.NewLine;
        }
        private static string Encode(string value)
        {
            return System.Net.WebUtility.HtmlEncode(value);
        }
        private string BuildPageIndex()
        {
            var sb = new StringBuilder();
            this.Page.ForEach(p =>
            {
                var pageinfo = new PageSetting();
                pageinfo.TeamplateID = TemplateID;
                sb.AppendLine(@"<div class=""tab"" template-id=""" + Encode(TemplateID) + @""" name=""" + Encode(p.Title) + @""" template-page-id=""" + Encode(p.PageId) + @""" page-id=""" + Encode(p.PageId) + @""">");
                // Only pages whose PageId is exactly "0" get the checked attribute, and the shared
                // tab-group name makes the radios mutually exclusive in a browser.
                sb.AppendLine(@"<input type=""radio"" id=""" + Encode(p.GetId()) + @""" name=""tab-group""" + (p.PageId.Equals("0") ? " checked />" : " />"));
                // The label's for attribute uses the same GetId value as the radio input above, so
                // clicking the title selects that tab.
                sb.AppendLine(@"<label class=""pagelabel"" for=""" + Encode(p.GetId()) + @""">" + Encode(p.Title) + @"</label>");
                sb.AppendLine("</div>");
            });
            return sb.ToString();
        }

        /// <summary>
        /// Draws nothing itself; PDF output goes through GetPageContent, which calls GetPDF on the
        /// individual pages.
        /// </summary>
        public override void GetPDF(PDFPageSetting maps)
        {
        }
        public void GetPageContent(PDF pdf, ShowDatasheet document, PrintOptions print)
        {
            // find page need to output depend on ipd file content.
            var pageList = document.Pages.FindAll(pg => pg.TemplateId.Equals(TemplateID));
            // Pages are drawn in the order of the template's Page list, not the document's. A
            // template page with no matching document page is skipped, and if several document
            // pages share its TemplatePageId, only the first is used.
            this.Page.ForEach(p =>
            {
                if (pageList.Exists(pg => pg.TemplatePageId.Equals(p.PageId)))
                {
                    var maps = new PDFPageSetting()
                    {
                        PDFFile = pdf,
                        PDFOptions = print,
                        Data = pageList.FirstOrDefault(pg => pg.TemplatePageId.Equals(p.PageId)),
                        State = document.Status,
                        PDFPageTitle = document.Title
                    };
                    p.GetPDF(maps);
                }
            });
        }

        public void GetPageContent(PDF pdf, OpenPage page, string documentStatus, string documentTitle, PrintOptions print) {
            // TemplatePageId is used as a zero-based position in Page, so it must parse as an
            // integer within the list's range, or Convert or the indexer throws; for "2", the
            // third Page is drawn.
            int value = Convert.ToInt32(page.TemplatePageId);
            var maps = new PDFPageSetting()
            {
                PDFFile = pdf,
                PDFOptions = print
            };
            maps.Data = page;
            maps.State = documentStatus;
            maps.PDFPageTitle = documentTitle;
            this.Page[value].GetPDF(maps);
        }
        
        #endregion
    }
}
