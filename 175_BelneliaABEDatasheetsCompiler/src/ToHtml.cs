/*
 * Lays out a page's repeat area across as many PDF pages as its row count needs. Paging works out
 * how many rows fit on each page, and ClonePageTemplate fills the static Pages list with the
 * original page followed by deep clones. Then, page by page, SetData slices the data rows and
 * annotations, while GenerateLines and GenerateTexts add shifted copies of the repeated lines and
 * texts. TemplateWithData.GetPDF later draws one such page, after loading its data, row count and
 * shift length into the shared PDFPageSetting that the primitives read while drawing.
 */
using Bravilio.ixreRio.Service.ABE.ShowDatasheet;
using PDFjet.NET;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Belnelia.ABE.Datasheets.Compiler
{
    /// <summary>
    /// One output page, made of the content to draw, its data slice, its first row index, its row
    /// count and how far content below the repeat area moves.
    /// </summary>
    public class TemplateWithData
    {
        private Page page;
        private Bravilio.ixreRio.Service.ABE.ShowDatasheet.OpenPage openPage;
        private int startIndex;

        public Bravilio.ixreRio.Service.ABE.ShowDatasheet.OpenPage Data { get { return openPage; } }
        public int StartIndex { get { return startIndex; } }

        public int RowCount
        {
            get; set;
        }
        public int ShiftLength
        {
            get; set;
        }

        public TemplateWithData(Page page, int rowCount, int startIndex, int shiftLength)
        {
            this.RowCount = rowCount;
            this.page = page;
            this.startIndex = startIndex;
            this.ShiftLength = shiftLength;
        }

        public void AddLines(IEnumerable<Line> lines)
        {
            page.Primitives.Lines.AddRange(lines);
        }

        /// <summary>
        /// A null openPage leaves Data unset.
        /// </summary>
        public void SetData(OpenPage openPage, int pageNumber, int rowCount, bool horizontalRepeating, int repeatLength, int repeatStart)
        {
            if (openPage != null)
            {
                int repeatNewBase = 0;
                // Page 0 absorbs the leading part. With repeatLength 400 and repeatStart 100, page
                // 0 keeps annotation coordinates 0 to 499 unchanged. Page 1 gets base 500 and
                // keeps 500 to 899, moved back by 400 into 100 to 499.
                if (pageNumber == 0)
                {
                    repeatLength += repeatStart;
                    repeatStart = 0;
                }
                else if (pageNumber > 0)
                {
                    repeatNewBase = repeatLength * pageNumber + repeatStart;
                }
                // Rows [rowCount * pageNumber, rowCount * (pageNumber + 1)) belong to this page,
                // so rowCount 4 on page 2 takes rows 8 to 11.
                var repeatStartRowIndex = rowCount * pageNumber; //based on 0
                var repeatEndRowIndex = repeatStartRowIndex + rowCount; //based on 1, or exclusive value
                this.openPage = RepeatPageHelper.GetPageData(openPage, repeatStartRowIndex, repeatEndRowIndex, horizontalRepeating, repeatNewBase, repeatLength, repeatStart);
            }
        }

        public void AddTexts(IEnumerable<Text> texts)
        {
            page.Primitives.Texts.AddRange(texts);
        }

        /// <summary>
        /// A copied page loses the Repeated flag, which is not serialised, so its repeated texts
        /// are the ones at the places of the original page's repeated texts.
        /// </summary>
        internal List<Text> GetRepeatTexts(List<Text> originalTexts)
        {
            return page.Primitives.Texts.Where((t, k) => k < originalTexts.Count && originalTexts[k].Repeated).ToList();
        }

        public void GetPDF(PDFPageSetting maps, int pageNumber)
        {
            // Units and SketchFields are carried over from the data the settings already held, and
            // then the settings switch to this page's data. Every later draw reads maps, so this
            // must come first.
            this.Data.Units = maps.Data.Units;
            this.Data.SketchFields = maps.Data.SketchFields;
            maps.Data = this.Data;
            maps.Repeat = this.RowCount;
            maps.StartIndex = this.StartIndex;
            maps.ShiftLength = this.ShiftLength;
            PDFjet.NET.Page pdfPage = new PDFjet.NET.Page(maps.PDFFile, maps.pageSize, true);
            maps.PDFPage = pdfPage;

            Box container = new Box();

            float pdfWidth = (float)maps.ScaledPDFWdith;
            float pdfHeight = (float)maps.ScaledPDFHeight;


            // Centres the page box on the A4 base size. If the base width were 600 and the scaled
            // width 500, x would be 50; larger pages start at x 0 and y 6.
            int pdf_offset_x = maps.ScaledPDFWdith > Common.A4BaseWidth ? 0 : (Common.A4BaseWidth - maps.ScaledPDFWdith) / 2;
            int pdf_offset_y = maps.ScaledPDFHeight > Common.A4BaseHeight ? 6 : ((Common.A4BaseHeight - maps.ScaledPDFHeight) / 2);
            container.SetPosition(pdf_offset_x, pdf_offset_y);
            container.SetSize(pdfWidth, pdfHeight);
            container.SetColor(0xffffff);
            container.DrawOn(maps.PDFPage);

            // Text.DrawText places text inside PDFContainer, so the container must be stored
            // before the primitives draw.
            maps.PDFContainer = container; //update background
            maps.PDFContainerX = pdf_offset_x;//update offsets
            maps.PDFContainerY = pdf_offset_y;//update offsets
            Page.DrawWatermark(maps, container);
            maps.RepeatPageNumber = pageNumber.ToString();
            // Drawing order is primitives, then template, then annotations, so later layers paint
            // over earlier ones.
            if (page.Primitives != null)
            {
                page.Primitives.GetPDF(maps);
            }
            if (page.Template != null)
            {
                page.Template.GetPDF(maps);
            }

            if (openPage != null)
            {
                openPage.AnnotationFields.ForEach(a => AnnotationField.GetPDF(maps, a));
            }
        }
    }

    public static class RepeatPageHelper
    {
        /// <summary>
        /// Shared across calls: ClonePageTemplate only appends to it, and Paging walks every entry,
        /// including any left from earlier calls.
        /// </summary>
        public static List<TemplateWithData> Pages = new List<TemplateWithData>();

        /// <summary>
        /// Copies the identity fields and keeps only rows whose index lies in [start, end), along
        /// with fields that have no index. Annotations are filtered by coordinate instead and moved
        /// so that each page's kept band begins at repeatStart.
        /// </summary>
        public static OpenPage GetPageData(this OpenPage p, int start, int end, bool horizontalRepeating, int pageOffset, int repeatLength, int repeatStart)
        {
            OpenPage page = new OpenPage
            {
                PageId = p.PageId,
                Name = p.Name,
                TemplateId = p.TemplateId,
                TemplatePageId = p.TemplatePageId,
            };

            page.StringFields = p.StringFields.Where(f => IsIn(start, end, f.Index)).ToList();
            page.DateFields = p.DateFields.Where(f => IsIn(start, end, f.Index)).ToList();
            page.IntegerFields = p.IntegerFields.Where(f => IsIn(start, end, f.Index)).ToList();
            page.RealFields = p.RealFields.Where(f => IsIn(start, end, f.Index)).ToList();
            page.RadioFields = p.RadioFields.Where(f => IsIn(start, end, f.Index)).ToList();
            page.CheckFields = p.CheckFields.Where(f => IsIn(start, end, f.Index)).ToList();
            page.BoolFields = p.BoolFields.Where(f => IsIn(start, end, f.Index)).ToList();
            page.Revisions = p.Revisions.Where(f => IsIn(start, end, f.Index)).ToList();
            page.AnnotationFields = p.AnnotationFields.Where(a =>
            {
                if (horizontalRepeating)
                {
                    int processIndex = a.X.ToInt();//a.X is ranged on [0,...,PageWidth]
                    int newX = processIndex - pageOffset + repeatStart;
                    // An annotation is kept only if its moved coordinate falls in [repeatStart,
                    // repeatStart + repeatLength).
                    if (newX >= repeatStart && newX < repeatStart + repeatLength) //if this across or is in repeated order 
                    {
                        a.X = newX.ToInvariantCultureString();
                        return true;
                    }
                }
                else
                {
                    int processIndex = a.Y.ToInt();//a.Y is ranged on  [0,...,PageHeight]
                    int newY = processIndex - pageOffset + repeatStart;
                    if (newY >= repeatStart && newY < repeatStart + repeatLength) // the same index value but of different direction
                    {
                        a.Y = newY.ToInvariantCultureString();
                        return true;
                    }
                }
                return false;
            }).ToList();


            return page;


            bool IsIn(int s, int e, string index)
            {
                if (string.IsNullOrEmpty(index))
                    return true;
                else
                {
                    // A non-numeric index makes int.Parse throw.
                    int i = int.Parse(index);
                    return (i >= s && i < e);
                }
            }
        }

        public static void Paging(RepeatData data, Page originalPage, PDFPageSetting setting, int templateBottom)
        {
            // The end point is the repeat area's right edge when repeating horizontally and
            // templateBottom otherwise. Vertical example: PageHeight 1000, templateBottom 700, row
            // increment 100 and 10 rows leave 300 free, so maxReign = 300 / 100 + 1 = 4. The page
            // increment becomes 400 and the page count ceil(10 / 4) = 3.
            var target = setting.HorizontalRepeating ? setting.PageWidth : setting.PageHeight;
            var repeat = setting.Repeat;

            var dataFields = originalPage.Template.GetRepeatFields().ToList();
            var tempTexts = originalPage.Primitives.GetRepeatTexts();
            var openPage = setting.Data;


            var endPoint = setting.HorizontalRepeating ? setting.PDFRepeatArea.RightBottom.Right : templateBottom;//in this case templateRight or templateBottom as the starting point
            var increment = (target - endPoint);
            var maxReign = increment / data.Increment + 1;
            increment = maxReign * data.Increment;//update for A4

            var pageCount = (int)Math.Ceiling((double)repeat / maxReign);

            //prepare repeat pages,generate pages of template and shift template lines
            ClonePageTemplate(originalPage, pageCount, maxReign, repeat, data.Increment);
            //handle per page

            for (var i = 0; i < Pages.Count; i++)
            {
                var repeatPage = Pages[i];
                // Every page slices the same source data, and the annotation step uses the page
                // increment rather than the row increment.
                repeatPage.SetData(openPage, i, maxReign, setting.HorizontalRepeating, increment, data.RepeatStart);
                var pageTexts = repeatPage.GetRepeatTexts(originalPage.Primitives.Texts);
                // Rows 1 to RowCount - 1 are generated, so a one-row page gets no copies. Each
                // pass moves the source texts one more increment.
                for (var j = 1; j < repeatPage.RowCount; j++)
                {
                    GenerateLines(data, setting, repeatPage);
                    // Page 0 is the original page itself, so its repeated texts come from the
                    // original Primitives; cloned pages find theirs by position.
                    GenerateTexts(i == 0 ? tempTexts : pageTexts, data, setting, repeatPage, repeatPage.RowCount == j + 1);
                }
                data.ResetRepeatLineDatas();
            }
        }

        private static void ClonePageTemplate(Page originalPage, int pageCount, int rowCount, int repeat, int increment)
        {

            // The first page reuses originalPage and holds rowCount rows, or all rows when one
            // page suffices; later pages are deep clones. Continuing Paging's example, 10 rows at
            // 4 per page give rows 4, 4 and 2, start indexes 0, 4 and 8, and shifts of 3, 3 and 1
            // increments.
            int actualRow = pageCount > 1 ? rowCount : repeat;//the origianl page use the fist area to draw the repeation
            int shiftLength = 0;
            if (actualRow > 1)
            {
                shiftLength = (actualRow - 1) * increment;//shift (actualRow - 1) rows regarding to first page
            }


            Pages.Add(new TemplateWithData(originalPage, actualRow, 0, shiftLength));

            int finalIndex = pageCount - 1;
            for (var i = 1; i < pageCount; i++)
            {
                shiftLength = 0;
                actualRow = i == finalIndex ? repeat - (finalIndex * rowCount) : rowCount;//index of the rest pages use the rest reigons
                if (actualRow > 1)
                {
                    shiftLength = (actualRow - 1) * increment;//shift (actualRow - 1) rows regarding to first page
                }
                Pages.Add(new TemplateWithData(originalPage.DeepClone(), actualRow, i * rowCount, shiftLength));
            }
        }

        private static void GenerateLines(RepeatData data, PDFPageSetting setting, TemplateWithData repeatPage)
        {
            // Builds one row of lines from RepeatLineDatas, with BuildNewLine moving each LineData
            // by the increment before copying its coordinates.
            Line[] lines = data.RepeatLineDatas.Select(l =>
            {

                return BuildNewLine(setting, data.Increment, l);

            }).ToArray();

            repeatPage.AddLines(lines);
        }

        private static void GenerateTexts(List<Text> texts, RepeatData data, PDFPageSetting setting, TemplateWithData repeatPage, bool lastRow)
        {
            // Moves each source Text one increment along the repeat axis. For any row except the
            // last, a clone is added at that spot; on the last row the source objects themselves
            // stay there. After the loop the originals therefore sit in the final row and clones
            // fill rows 1 to RowCount - 2, with Repeated off because Clone does not copy it.
            var lastRowNewTexts = texts.Select(t =>
            {
                if (setting.HorizontalRepeating)
                {
                    t.X = (Common.ToInt(t.X) + data.Increment).ToInvariantCultureString();
                }
                else
                {
                    t.Y = (Common.ToInt(t.Y) + data.Increment).ToInvariantCultureString();
                }
                return lastRow ? t : t.Clone(); //last row use the raw text
            }).ToArray();
            if (!lastRow)
                repeatPage.AddTexts(lastRowNewTexts);
        }


        private static void ShiftLines(RepeatData data, PDFPageSetting setting, TemplateWithData repeatPage)
        {
            // Moves each shift line by the full extent of the added rows, Increment * (RowCount -
            // 1); the lines are changed in place and the array is discarded.
            data.ShiftLines.Select(l =>
            {
                return UpdateLinePosition(setting, data.Increment * (repeatPage.RowCount - 1), l);
            }).ToArray();
        }

        private static void ShiftTexts(Page originalPage, RepeatData data, PDFPageSetting setting, TemplateWithData repeatPage)
        {
            // Moves the shift texts by the same extent in place and adds those same objects, not
            // copies, to the page.
            List<Text> shiftTexts = originalPage.Primitives.GetShiftTexts().ToList();
            repeatPage.AddTexts(shiftTexts.Select(t =>
            {
                if (setting.HorizontalRepeating)
                {
                    t.X = (Common.ToInt(t.X) + data.Increment * (repeatPage.RowCount - 1)).ToInvariantCultureString();
                }
                else
                {
                    t.Y = (Common.ToInt(t.Y) + data.Increment * (repeatPage.RowCount - 1)).ToInvariantCultureString();
                }
                return t;
            }).ToArray());
        }

        /// <summary>
        /// Mutates the passed LineData along the repeat axis only and returns a new Line carrying
        /// the updated coordinates as invariant-culture strings.
        /// </summary>
        private static Line BuildNewLine(PDFPageSetting setting, int increment, LineData d)
        {
            Line line = null;
            if (setting.HorizontalRepeating) //start from left to right
            {
                d.X1 += increment;
                d.X2 += increment;
            }
            else //from top to bottom
            {
                d.Y1 += increment;
                d.Y2 += increment;
            }

            line = new Line
            {
                StartX = d.X1.ToInvariantCultureString(),
                StartY = d.Y1.ToInvariantCultureString(),
                EndX = d.X2.ToInvariantCultureString(),
                EndY = d.Y2.ToInvariantCultureString(),
                Weight = d.Weight.ToInvariantCultureString(),
            };
            return line;
        }

        /// <summary>
        /// Changes the given Line in place and returns that same object.
        /// </summary>
        private static Line UpdateLinePosition(PDFPageSetting setting, int increment, Line l)
        {
            if (setting.HorizontalRepeating)
            {
                l.StartX = (Common.ToInt(l.StartX) + increment).ToInvariantCultureString();
                l.EndX = (Common.ToInt(l.EndX) + increment).ToInvariantCultureString();
            }
            else
            {
                l.StartY = (Common.ToInt(l.StartY) + increment).ToInvariantCultureString();
                l.EndY = (Common.ToInt(l.EndY) + increment).ToInvariantCultureString();
            }

            return l;
        }



    }
}
