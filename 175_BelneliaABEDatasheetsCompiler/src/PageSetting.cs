using PDFjet.NET;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Belnelia.ABE.Datasheets.Compiler
{
    /// <summary>
    /// Layout of one template page: padding around the content, the HTML scale and per-field
    /// spacing.
    /// </summary>
    public class PageSetting
    {
        private int paddingY = 60;
        private int paddingX = 75;
        private double scale = 0.8;
        private int lineHeight = 2;
        private int inputBorderSzie = 1;
        private int marginBottom = 3;
        private int marginTop = 3;
        private int lineAlter = -2;

        #region Fonts

        private Dictionary<string, Font> fontClass = new Dictionary<string, Font>();
        #endregion

        /// <summary>
        /// Register font in tag FontClass, less the repeated are registered
        /// </summary>
        /// <param name="font"></param>
        public void AddFont(Font font)
        {
            // why not replace? because xslt will copy thoes repeat of FontClass tag to here.
            if (font != null && !fontClass.ContainsKey(font.ID))
                fontClass.Add(font.ID, font);
        }

        /// <summary>
        /// GEt Font by Font ID.
        /// </summary>
        /// <param name="key">Font ID.</param>
        /// <returns></returns>
        public Font GetFont(string key)
        {
            // Returns null for an unknown ID instead of throwing, so callers must check.
            if (fontClass.ContainsKey(key))
                return fontClass[key];
            return null;
        }
        /// <summary>
        /// Offset from top bottom of text
        /// </summary>
        /// <returns></returns>
        public int GetOffsetTop() {
            // With lineHeight 2 and lineAlter -2 this is currently 0.
            return (lineHeight + lineAlter);
        }

        /// <summary>
        /// Get field from html bottom to top height.
        /// </summary>
        /// <returns></returns>
        public int GetFieldHeightPeri()
        {
            // Border on both sides plus margins plus line height: 1*2 + 3 + 3 + 2 = 10.
            return inputBorderSzie * 2 + marginBottom + marginTop + lineHeight;
        }
        /// <summary>
        /// PageWidth
        /// </summary>
        public int PageWidth { get; set; }
        /// <summary>
        /// PageHeight
        /// </summary>
        public int PageHeight { get; set; }
        /// <summary>
        /// PageId
        /// </summary>
        public string PageId { get; set; }

        public string TeamplateID { get; set; }
        
        /// <summary>
        /// Scale
        /// </summary>
        public double Scale { get { return scale; } }

        public int PaddingX { get { return paddingX; } set { paddingX = value; } }

        public int PaddingY { get { return paddingY; } set { paddingY = value; } }
        
        /// <summary>
        /// Content plus padding on both sides, e.g. 600 wide with padding 75 gives 750.
        /// </summary>
        public int FullPageWidth { get { return PageWidth + 2 * PaddingX; } }
        public int FullPgaeHeight { get { return PageHeight + 2 * PaddingY; } }
        public int ScaledWdith
        {
            get
            {
                var width = FullPageWidth;
                // Rounded up so scaled content is never clipped, e.g. 750 * 0.8 = 600.
                var result = Math.Ceiling(width * scale);
                return (int)result;
            }
        }
        public int ScaledHeight
        {
            get
            {
                var height = FullPgaeHeight;
                var result = Math.Ceiling(height * scale);
                return (int)result;
            }
        }
        public RightBottom LineRightBottom { get; set; }

        public bool HorizontalRepeating { get; set; }
    }

    /// <summary>
    /// PDF variant of the page setting: target PDF page, container, print options and repeat-area
    /// state.
    /// </summary>
    public class PDFPageSetting : PageSetting
    {
        /// <summary>
        /// Captured when the setting is created, so a later change to Common.PDFScale is seen only
        /// after SetPageProperty copies it again.
        /// </summary>
        private double pdfScale = Common.PDFScale;
        private PDFjet.NET.Page page;
        private Box container;
        private PDF pdfFile;
        /// <summary>
        /// Resource XML page
        /// </summary>
        private Bravilio.ixreRio.Service.ABE.ShowDatasheet.OpenPage document;
        /// <summary>
        ///  Reapet Page
        /// </summary>
        private string repeatPageNumber;

        private string repeatNumberOfPages;
        public CoreFont fontTypeface = CoreFont.HELVETICA;
        public CoreFont fontBold = CoreFont.HELVETICA_BOLD;
        public CoreFont fontBoldIta = CoreFont.HELVETICA_BOLD_OBLIQUE;
        public CoreFont fontAlt = CoreFont.SYMBOL;
        public CoreFont fontKurve = CoreFont.TIMES_ITALIC;
        public float[] pageSize = PDFjet.NET.A4.PORTRAIT;
        private int startIndex;
        /// <summary>
        /// Resource of Document form xml
        /// </summary>
        public Bravilio.ixreRio.Service.ABE.ShowDatasheet.OpenPage Data
        {
            get { return document; }
            set { document = value; }
        }

        /// <summary>
        /// The scaled width of a4 pdf page
        /// </summary>
        public int ScaledPDFWdith
        {
            get
            {
                var width = FullPageWidth;
                var result = Math.Ceiling(width * pdfScale);
                return (int)result;
            }
        }
        /// <summary>
        /// The scaled height of a4 pdf page
        /// </summary>
        public int ScaledPDFHeight
        {
            get
            {
                var height = FullPgaeHeight;
                var result = Math.Ceiling(height * pdfScale);
                return (int)result;
            }
        }
        /// <summary>
        ///  resource PDFFile
        /// </summary>
        public PDF PDFFile { get { return pdfFile; } set { pdfFile = value; } }
        /// <summary>
        /// A pdf page
        /// </summary>
        public PDFjet.NET.Page PDFPage { get { return page; } set { page = value; } }
        public Box PDFContainer { get { return container; } set { container = value; } }
        /// <summary>
        /// Container position
        /// </summary>
        public double PDFContainerX { get; set; }
        /// <summary>
        /// Container position
        /// </summary>
        public double PDFContainerY { get; set; }
        /// <summary>
        /// The page printer option
        /// </summary>
        public PrintOptions PDFOptions { get; set; }
        /// <summary>
        /// The state of Datasheet
        /// </summary>
        public string State { get; set; }
        /// <summary>
        /// Repeat Areas
        /// </summary>
        public RepeatArea PDFRepeatArea { get; set; }

        public string PDFPageTitle { get; set; }
        /// <summary>
        /// Repeat number.
        /// </summary>
        public int Repeat { get; set; }
        /// <summary>
        /// Default down, if its an array direction is Left
        /// </summary>
        public RepeatAreaDirection PDFRepeatDirection { get; set; }

        /// <summary>
        /// Picks orientation and the PDF scale from the template size; both arguments must parse as
        /// integers or this throws.
        /// </summary>
        public void SetPageProperty(string tempwidth, string tempheight)
        {
            // A wider-than-tall template switches to landscape by swapping the shared A4 base
            // sizes to 842 x 595.
            if (int.Parse(tempwidth) > int.Parse(tempheight)) {
                pageSize = PDFjet.NET.A4.LANDSCAPE;
                Common.A4BaseWidth = Common.DefaultA4BaseHeight;
                Common.A4BaseHeight = Common.DefaultA4BaseWidth;
            }
            
            // Repeat-area pages are scaled to fit the width and given a height matching the A4
            // ratio, so rows can continue on later pages.
            if (this.PDFRepeatArea != null)
            {
                var width = FullPageWidth;
                // E.g. full width 1000 on portrait gives 595 / 1000 = 0.595.
                Common.PDFScale = Math.Round((double)Common.A4BaseWidth / width, 3);
                pdfScale = Common.PDFScale;
                // Uses PageWidth without padding, so the derived height keeps the A4 ratio of the
                // content area.
                PageHeight = (int)(PageWidth * Common.A4BaseHeight * 1.0 / Common.A4BaseWidth);
            }
            else
            {
                // Starts from the current shared scale and only changes it when the page overflows
                // the A4 size.
                pdfScale = Common.PDFScale;
                var height = FullPgaeHeight;
                var width = FullPageWidth;
                var scaledWidth = (int)Math.Ceiling(width * pdfScale);
                var scaledHeight = (int)Math.Ceiling(height * pdfScale);
                if (scaledWidth > Common.A4BaseWidth && scaledHeight > Common.A4BaseHeight)
                {
                    // this means both width and height over than baseA4 width height.
                    var rHeight = Math.Round((double)Common.A4BaseHeight / height, 3);
                    var rWidth = Math.Round((double)Common.A4BaseWidth / width, 3);
                    // When both sides overflow, the smaller ratio is taken, so both sides fit the
                    // page.
                    Common.PDFScale = Math.Min(rHeight, rWidth);
                    pdfScale = Common.PDFScale;
                }
                else if (scaledWidth > Common.A4BaseWidth || scaledHeight > Common.A4BaseHeight)
                {
                    // this means any one of width or height over than baseA4 width height.
                    var rHeight = Math.Round((double)Common.A4BaseHeight / height, 3);
                    var rWidth = Math.Round((double)Common.A4BaseWidth / width, 3);
                    // When one side overflows, the smaller ratio makes both sides fit, e.g. ratios
                    // 0.7 and 0.9 give 0.7.
                    Common.PDFScale = Math.Min(rHeight, rWidth);
                    pdfScale = Common.PDFScale;
                }
            }
        }

        public int StartIndex { get { return startIndex; } set { startIndex = value; } }
        /// <summary>
        /// Move a tatle area to top left.
        /// </summary>
        public int ShiftLength { get; set; }

        public string RepeatPageNumber { get { return repeatPageNumber; } set { repeatPageNumber = value; } }
        
        public string RepeatNumberOfPages { get { return repeatNumberOfPages; } set { repeatNumberOfPages = value; } }
    }
}
