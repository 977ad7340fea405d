/*
 * Turns one XML-deserialized datasheet page into either an HTML fragment or PDF output. Both paths
 * first work out the page extent from its primitives and template and write it, with the page ID,
 * into the shared settings object. Both paths also call GetCss, which names every page font and
 * registers it in the settings so child fields can look their fonts up later. When the RepeatArea
 * attribute is set, the repeat area taken from the template drives repeat lines in the SVG and,
 * for PDF, a repeat count, a direction and paging through RepeatPageHelper. Otherwise the PDF path
 * draws one page inside a centred white box. DeepClone copies a page through an XML round trip.
 */
using Bravilio.ixreRio.Service.ABE.ShowDatasheet;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace Belnelia.ABE.Datasheets.Compiler
{
    [XmlType("Page")]
    public class Page : HtmlConverter
    {
        [XmlAttribute("PageWidth")]
        public string PageWidth { get; set; }

        [XmlAttribute("PageHeight")]
        public string PageHeight { get; set; }

        [XmlAttribute("PageId")]
        public string PageId { get; set; }

        [XmlAttribute("Title")]
        public string Title { get; set; }

        [XmlAttribute("RepeatArea")]
        public string RepeatArea { get; set; }

        public List<Font> Fonts { get; set; }

        public Primitives Primitives { get; set; }

        [XmlElement("Template")]
        public Belnelia.ABE.Datasheets.Compiler.Template Template { get; set; }

        public override string GetHtml(PageSetting maps)
        {
            // General settings
            var rb = GetRightBottom();

            // The page size written to maps is the larger of the primitives' and the template's
            // extents, taken separately for right and bottom by GetRightBottom.
            maps.PageWidth = rb.Right;
            maps.PageHeight = rb.Bottom;
            maps.LineRightBottom = this.Primitives.LineRightBottom();
            maps.PageId = PageId;

            // The outer div carries pageId and repeatArea attributes and reserves only the scaled
            // size. Its auto side margins centre it, and its bottom margin separates stacked
            // pages.
            var pageDiv = new HtmlElement("div", cls: "content");
            pageDiv.AddProp("pageId", PageId);
            pageDiv.AddProp("repeatArea", RepeatArea);
            pageDiv.AddStyle("width", maps.ScaledWdith);
            pageDiv.AddStyle("height", maps.ScaledHeight);
            pageDiv.AddStyle("margin", "0 auto 56px auto");


            // The inner container keeps the full unscaled page size and is shrunk by a CSS scale
            // transform anchored at the top-left. This lets its contents be laid out in page units
            // while the outer div reserves the scaled space.
            var zoomContainer = new HtmlElement("div", cls: "zoom-container");
            zoomContainer.AddStyle("width", maps.FullPageWidth);
            zoomContainer.AddStyle("height", maps.FullPgaeHeight);

            // The scale is printed with the current culture, then the culture's currency decimal
            // separator is replaced by a dot, so under a comma culture 0,75 becomes 0.75. The same
            // string is repeated for each vendor prefix.
            zoomContainer.AddStyle("-ms-transform", "scale(" + maps.Scale.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator, ".") + ")");
            zoomContainer.AddStyle("-ms-transform-origin", "left top");

            zoomContainer.AddStyle("-moz-transform", "scale(" + maps.Scale.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator, ".") + ")");
            zoomContainer.AddStyle("-moz-transform-origin", "left top");

            zoomContainer.AddStyle("-webkit-transform", "scale(" + maps.Scale.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator, ".") + ")");
            zoomContainer.AddStyle("-webkit-transform-origin", "left top");

            // GetCss must run before any child renders, because it registers each font in maps and
            // child fields such as Revision fetch their font from there.
            var sb = new StringBuilder();
            GetCss(maps, sb);
            // GetSVG may set maps.HorizontalRepeating and mark fields under the repeat area, and
            // it runs before Primitives and Template produce their HTML.
            var svg = GetSVG(maps);
            svg.AddProp("class", "imageLayout");
            svg.AddProp("width", maps.FullPageWidth.ToString());
            svg.AddProp("height", maps.FullPgaeHeight.ToString());

            GetScript(maps, sb);

            if (this.Primitives != null)
            {
                sb.AppendLine(this.Primitives.GetHtml(maps));
            }
            if (this.Template != null)
            {
                sb.AppendLine(this.Template.GetHtml(maps));
            }

            // The CSS, script and child HTML become the container's text content, and the SVG is
            // added as a child element.
            zoomContainer.Content = sb.ToString();
            zoomContainer.Add(svg);

            pageDiv.Add(zoomContainer);

            return pageDiv.ToString();

        }

        /// <summary>
        /// Emits a script that stores this page's node tree and overspill JSON in the global
        /// cavasObjs object under the key templateId_pageId, e.g. "T1_3" for template T1 and page
        /// 3.
        /// </summary>
        private void GetScript(PageSetting maps, StringBuilder sb)
        {
            sb.AppendLine("<script>");
            string template = "{" + "nodes:" + Template.GetJSONNodeTree() + ",\r\n" + "overspills:" + Template.GetJSONOverspills() + ",\r\n" + "}";

            sb.AppendLine("cavasObjs[\"" + maps.TeamplateID + "_" + PageId + "\"]=" + template);
            sb.AppendLine("</script>");
        }

        /// <summary>
        /// Class names combine page and font IDs, e.g. page "2" and font "5" give "p2f5". Each rule
        /// is scoped by a [template-id] attribute selector, so the same class name in different
        /// templates gets separate rules. Every call overwrites the font's ClsName and adds the
        /// font to maps again.
        /// </summary>
        public void GetCss(PageSetting maps, StringBuilder sb)
        {
            sb.AppendLine("<style>");
            foreach (var font in Fonts)
            {
                font.ClsName = "p" + PageId + "f" + font.ID;
                maps.AddFont(font);
                var fontCss = font.GetCss();
                sb.Append("[template-id=\"" + maps.TeamplateID + "\"] ." + font.ClsName);
                sb.AppendLine(fontCss);
            }
            sb.AppendLine("</style>");
        }

        /// <summary>
        /// Builds the page element ID, e.g. PageId "3" gives "page3".
        /// </summary>
        public string GetId()
        {
            return "page" + this.PageId;
        }

        /// <summary>
        /// Takes the larger right and the larger bottom independently, e.g. primitives (500, 700)
        /// and template (620, 650) give (620, 700). The object returned by Primitives.RightBottom
        /// is the one changed and returned.
        /// </summary>
        public RightBottom GetRightBottom()
        {
            RightBottom rb = this.Primitives.RightBottom();
            RightBottom rbf = this.Template.GetRightBottom();
            if (rbf.Right > rb.Right)
            {
                rb.Right = rbf.Right;
            }
            if (rbf.Bottom > rb.Bottom)
            {
                rb.Bottom = rbf.Bottom;
            }

            return rb;
        }

        public override void GetPDF(PDFPageSetting maps)
        {
            // A non-empty RepeatArea attribute switches to repeat mode: the area comes from the
            // template, its direction from its shape, and the repeat count from the highest data
            // index.
            if(!string.IsNullOrEmpty(RepeatArea))
            {
                maps.PDFRepeatArea = this.Template.GetRepeatArea();
                maps.PDFRepeatDirection = GetRepeatDirection(maps.PDFRepeatArea);
                maps.Repeat = GetRepeatAmount(maps);
            }
            else
            {
                // Without repetition, all repeat state in maps is reset and the scale and A4 base
                // sizes are restored to their defaults, since these live in static Common fields
                // used by every page rendered afterwards.
                maps.Repeat = 1;
                maps.PDFRepeatArea = null;
                maps.StartIndex = 0;
                maps.ShiftLength = 0;

                Common.PDFScale = Common.DefaultPDFScale;
                Common.A4BaseWidth = Common.DefaultA4BaseWidth;
                Common.A4BaseHeight = Common.DefaultA4BaseHeight;
            }
            
            var rb = GetRightBottom();

            maps.PageWidth = rb.Right;
            maps.PageHeight = rb.Bottom;
            maps.LineRightBottom = this.Primitives.LineRightBottom();
            maps.PageId = PageId;

            maps.SetPageProperty(this.PageWidth, this.PageHeight);

            StringBuilder sb = new StringBuilder();
            // Here GetCss is needed only to name and register fonts in maps; the CSS text it
            // writes into sb is not used for PDF.
            GetCss(maps, sb);

            if (maps.PDFRepeatArea != null)
            {
                // Repetition counts as horizontal only when the area is taller than wide. For
                // vertical repetition the template first lists the fields lying under the repeat
                // area.
                maps.HorizontalRepeating = (maps.PDFRepeatArea.Height > maps.PDFRepeatArea.Width);

                RepeatData rd = this.Primitives.GetRepeatLineArea(maps.PDFRepeatArea, maps);
                if (!maps.HorizontalRepeating)
                {
                    this.Template.ListUnderRepeatAreaField(maps.PDFRepeatArea);
                }

                // RepeatPageHelper splits the repeated content into pages, and the page count is
                // stored as text before any page renders. Each page then renders with a 1-based
                // number, because ++pageNumber increments before use.
                RepeatPageHelper.Paging(rd, this, maps, rb.Bottom);
                int pageNumber = 0;
                maps.RepeatNumberOfPages = RepeatPageHelper.Pages.Count.ToString();
                RepeatPageHelper.Pages.ForEach(p => p.GetPDF(maps, ++pageNumber));
            }
            else
            {
                // Single page: a white box of the scaled page size is drawn and stored in maps
                // with its offsets, so primitives and template draw relative to it. The watermark
                // is drawn before them, so content lands over it.
                PDFjet.NET.Page page = new PDFjet.NET.Page(maps.PDFFile, maps.pageSize, true);
                maps.PDFPage = page;

                var box = new PDFjet.NET.Box();

                // The box is centred on the A4 base using integer halves, e.g. base width 595 and
                // scaled width 500 give offsetX 47. A page wider than the base starts at x 0, and
                // a page taller than the base starts at y 6.
                int offsetX = maps.ScaledPDFWdith > Common.A4BaseWidth ? 0 : (Common.A4BaseWidth - maps.ScaledPDFWdith) / 2;
                int offsetY = maps.ScaledPDFHeight > Common.A4BaseHeight ? 6 : (Common.A4BaseHeight - maps.ScaledPDFHeight) / 2;

                box.SetPosition(offsetX, offsetY);
                box.SetSize(maps.ScaledPDFWdith, maps.ScaledPDFHeight);
                box.SetColor(PDFjet.NET.Color.white);
                box.DrawOn(maps.PDFPage);

                maps.PDFContainer = box;
                maps.PDFContainerX = offsetX;
                maps.PDFContainerY = offsetY;
                DrawWatermark(maps, box);

  

                if (this.Primitives != null)
                {
                    this.Primitives.GetPDF(maps);
                }

                if (this.Template != null)
                {
                    this.Template.GetPDF(maps);
                }
            }
        }

        /// <summary>
        /// The footer text is the page Title when there is no data, otherwise the data's name, set
        /// in 8-point type and centred on the A4 base width. Its y is the base height minus
        /// marginH/2, or minus 6 when marginH is 6 or less, e.g. marginH 20 puts it 10 above the
        /// bottom.
        /// </summary>
        private void DrawFooter(PDFPageSetting maps, double marginH)
        {
            string title = string.Empty;

            if (maps.Data == null)
            {
                title = this.Title;
            }
            else
            {
                title = maps.Data.Name;
            }

            PDFjet.NET.Font font = new PDFjet.NET.Font(maps.PDFFile, maps.fontTypeface);
            font.SetSize(8f);

            PDFjet.NET.TextLine text = new PDFjet.NET.TextLine(font, title);
            float w1 = text.GetWidth();
            float x = ((float)Common.A4BaseWidth - w1) / 2;
            float y = (float)Common.A4BaseHeight - (float)((marginH > 6) ? marginH / 2 : 6);

            text.SetLocation(x, y);
            text.DrawOn(maps.PDFPage);
        }

        /// <summary>
        /// The header shows maps.PDFPageTitle, centred the same way. Its y is marginH/2, or 3 when
        /// marginH is 6 or less, plus 8, e.g. marginH 20 gives y 18.
        /// </summary>
        private void DrawHeader(PDFPageSetting maps, double marginH)
        {
            string title = maps.PDFPageTitle;

            PDFjet.NET.Font font = new PDFjet.NET.Font(maps.PDFFile, maps.fontTypeface);
            font.SetSize(8f);

            PDFjet.NET.TextLine text = new PDFjet.NET.TextLine(font, title);
            float w1 = text.GetWidth();
            float x = ((float)Common.A4BaseWidth - w1) / 2;
            float y = (float)((marginH > 6) ? marginH / 2 : 3);

            text.SetLocation(x, y+ 8);
            text.DrawOn(maps.PDFPage);
        }

        /// <summary>
        /// Draw DRAFT, SUBMITTED, CHECKED, ISSUED WATER MARK ON DATASHEET
        /// </summary>
        public static void DrawWatermark(PDFPageSetting maps, PDFjet.NET.Box container)
        {
            // Each state string "1" to "4" has its own option flag, and a watermark shows only
            // when the flag for the current state is set.
            bool show = (maps.PDFOptions.behavior[OptionsKey.ShowDraftWatermark.ToString()] && maps.State == "1")
                        || (maps.PDFOptions.behavior[OptionsKey.ShowSubmittedWaterMark.ToString()] && maps.State == "2")
                        || (maps.PDFOptions.behavior[OptionsKey.ShowCheckedWatermark.ToString()] && maps.State == "3")
                        || (maps.PDFOptions.behavior[OptionsKey.ShowIssuedWatermark.ToString()] && maps.State == "4");
            if (show)
            {
                var waterMarks = new string[] { "draft.JPG", "submitted.JPG", "checked.JPG", "issued.JPG" };
                // State "1" picks draft.JPG and "4" picks issued.JPG, loaded as an embedded
                // resource of this assembly.
                var waterMarkPath = waterMarks[int.Parse(maps.State) - 1];
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                var stream = assembly.GetManifestResourceStream("Belnelia.ABE.Datasheets.Compiler.Images." + waterMarkPath);
                PDFjet.NET.Image img = new PDFjet.NET.Image(maps.PDFFile, stream, PDFjet.NET.ImageType.JPG);

                // Width and height are scaled separately so the image fills the scaled page box,
                // stretching it when the aspect ratios differ.
                img.ScaleBy((float)maps.ScaledPDFWdith / img.GetWidth(), (float)maps.ScaledPDFHeight / img.GetHeight());
                img.PlaceIn(container);
                img.DrawOn(maps.PDFPage);
            }
        }

        /// <summary>
        /// Builds the bounding box of every array field, real and string, across all cases. It also
        /// includes the template revisions whose IDs appear in the data with Index "0". Returns
        /// null when RepeatArea is empty.
        /// </summary>
        private RepeatArea GetRepeatArea(PDFPageSetting maps)
        {
            // Minimums start at 10000 and maximums at 0, so the first included area replaces them.
            // With nothing included, the result is left and top 10000, right and bottom 0.
            int top = 10000;
            int bottom = 0;
            int left = 10000;
            int right = 0;

            if (this.RepeatArea == null || string.IsNullOrEmpty(this.RepeatArea))
            {
                return null;
            }
            RepeatArea ra = new RepeatArea();
            foreach (Case @case in this.Template.Fields)
            {
                foreach (RealField rf in @case.RealFields)
                {
                    if (!string.IsNullOrEmpty(rf.IsArray))
                    {
                        FieldArea selectionFA = rf.GetFieldArea();
                        top = (top < selectionFA.TopLeft.Top) ? top : selectionFA.TopLeft.Top;
                        bottom = (bottom > selectionFA.RightBottom.Bottom) ? bottom : selectionFA.RightBottom.Bottom;
                        left = (left < selectionFA.TopLeft.Left) ? left : selectionFA.TopLeft.Left;
                        right = (right > selectionFA.RightBottom.Right) ? right : selectionFA.RightBottom.Right;
                    }
                }
                foreach (StringField sf in @case.StringFields)
                {
                    if (!string.IsNullOrEmpty(sf.IsArray))
                    {
                        FieldArea selectionFA = sf.GetFieldArea();
                        top = (top < selectionFA.TopLeft.Top) ? top : selectionFA.TopLeft.Top;
                        bottom = (bottom > selectionFA.RightBottom.Bottom) ? bottom : selectionFA.RightBottom.Bottom;
                        left = (left < selectionFA.TopLeft.Left) ? left : selectionFA.TopLeft.Left;
                        right = (right > selectionFA.RightBottom.Right) ? right : selectionFA.RightBottom.Right;
                    }
                }
            }
            {
                List<string> revIDs = new List<string>();
                if (maps.Data != null)
                {
                    foreach (ShowRevision rev in maps.Data.Revisions)
                    {
                        if (rev.Index != null && rev.Index == "0")
                        {
                            revIDs.Add(rev.RevisionId);
                        }
                    }
                }
                // Template revisions widen the area only when at least one data revision has Index
                // "0"; with no data this step is skipped.
                if (revIDs.Count != 0)
                {
                    foreach (Revision rev in this.Template.Revisions)
                    {
                        if (revIDs.Contains(rev.ID))
                        {
                            FieldArea selectionFA = rev.GetFieldArea();
                            top = (top < selectionFA.TopLeft.Top) ? top : selectionFA.TopLeft.Top;
                            bottom = (bottom > selectionFA.RightBottom.Bottom) ? bottom : selectionFA.RightBottom.Bottom;
                            left = (left < selectionFA.TopLeft.Left) ? left : selectionFA.TopLeft.Left;
                            right = (right > selectionFA.RightBottom.Right) ? right : selectionFA.RightBottom.Right;
                        }
                    }
                }
            }
            ra.RightBottom = new RightBottom(right, bottom);
            ra.TopLeft = new TopLeft(left, top);
            return ra;
        }

        /// <summary>
        /// Square or taller areas give Horizontal and wider ones give Vertical, e.g. 100 wide and
        /// 300 tall is Horizontal. A null area gives Vertical.
        /// </summary>
        private RepeatAreaDirection GetRepeatDirection(RepeatArea area)
        {
            if (area == null)
            {
                return RepeatAreaDirection.Vertical;
            }
            int w = area.RightBottom.Right - area.TopLeft.Left;
            int h = area.RightBottom.Bottom - area.TopLeft.Top;

            if (h >= w)
            {
                return RepeatAreaDirection.Horizontal;
            }
            return RepeatAreaDirection.Vertical;
        }

        /// <summary>
        /// The repeat count is the highest integer Index among the data's real and string fields
        /// plus one, e.g. indexes "0", "3" and "x" give 4. Unparsable indexes are skipped, no data
        /// gives 1, and because ret starts at 0, negative indexes never bring the result below 1.
        /// </summary>
        private int GetRepeatAmount(PDFPageSetting maps)
        {
            int ret = 0;
            if (maps.Data == null)
            {
                return ret + 1;
            }
            int tempIndex;
            foreach (var rfs in maps.Data.RealFields)
            {
                bool flag = int.TryParse(rfs.Index, out tempIndex);
                if (flag)
                {
                    ret = (ret > tempIndex) ? ret : tempIndex;
                }
            }
            foreach (var sfs in maps.Data.StringFields)
            {
                bool flag = int.TryParse(sfs.Index, out tempIndex);
                if (flag)
                {
                    ret = (ret > tempIndex) ? ret : tempIndex;
                }
            }
            return ret + 1;
        }

        public SVG GetSVG(PageSetting maps)
        {
            var ret = new SVG();
            ret.Fill = "none";
            ret.Stroke = "black";

            // Circles are always included, and without a RepeatArea attribute all lines follow
            // directly.
            if (this.Primitives != null)
            {
                ret.Add(this.Primitives.GetSVGCircles(maps));

                // If not repeating, return all lines
                if (string.IsNullOrEmpty(this.RepeatArea))
                {
                    ret.Add(this.Primitives.GetSVGLines(maps));
                    return ret;
                }

                var area = this.Template.GetRepeatArea();

                if (area != null)
                {
                    // horizontal repeating when height is larger than width
                    maps.HorizontalRepeating = area.Height > area.Width;

                    var rd = this.Primitives.GetRepeatLineArea(area, maps);
                    // The svg gets a repeat-info attribute holding left, top, width and height in
                    // invariant culture plus the direction word, e.g. "10 20 300 40 Vertical".
                    string strRepeat = string.Join(" ", 
                        Common.ToInvariantCultureString(rd.Left), 
                        Common.ToInvariantCultureString(rd.Top), 
                        Common.ToInvariantCultureString(rd.Width), 
                        Common.ToInvariantCultureString(rd.Height),
                        maps.HorizontalRepeating ? "Horizontal" : "Vertical"
                        );
                    ret.AddProp("repeat-info", strRepeat);
                    // Repeat lines go into a group marked line-index 0, nested in another group,
                    // and shift lines get their own group.
                    var grpLines = new SVGGroupElement();
                    grpLines.AddProp("class", "repeat-lines");
                    grpLines.AddProp("line-index", "0");

                    grpLines.Add(rd.RepeatLines.Select(l => l.ToSVGLine(maps)));
                    var grp1 = new SVGGroupElement();
                    grp1.Add(grpLines);
                    ret.Add(grp1);

                    var grpShiftLines = new SVGGroupElement();
                    grpShiftLines.AddProp("class", "shift-lines");
                    grpShiftLines.Add(rd.ShiftLines.Select(l => l.ToSVGLine(maps)));
                    ret.Add(grpShiftLines);

                    // If repeat area is horizontal, draw under repeating fields on csv file
                    if (!maps.HorizontalRepeating)
                    {
                        // for csv, draw under repeat area field
                        this.Template.ListUnderRepeatAreaField(area);
                    }
                }
                // All page lines are still added after the repeat groups, including when the
                // template has no repeat area.
                ret.Add(this.Primitives.GetSVGLines(maps));
            }
            return ret;
        }

        /// <summary>
        /// Holds this page's XML, captured on the first DeepClone. Being private, it is not itself
        /// serialized, so clones start with it null.
        /// </summary>
        private string _pageXml = null;
        /// <summary>
        /// Each clone is a fresh object deserialized from XML captured on the first call. Changes
        /// made to this page after that first call therefore don't reach later clones.
        /// </summary>
        public Page DeepClone()
        {

            if (_pageXml == null)
            {

                var sb = new StringBuilder();
                using (StringWriter sw = new StringWriter(sb))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(Page));
                    serializer.Serialize(sw, this);
                }
                _pageXml = sb.ToString();
            }

            using (StringReader sr = new StringReader(_pageXml))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Page));
                return (Page)serializer.Deserialize(sr);
            }


        }

        

    }
}
