/*
 * Draws one annotation value as a single 6-point text line on the current PDF page. Empty values
 * are skipped, and so are values flagged as markup when the print options hide markups.
 */
using Bravilio.ixreRio.Service.ABE.ShowDatasheet;
using PDFjet.NET;
using System;
using System.Text.RegularExpressions;

namespace Belnelia.ABE.Datasheets.Compiler
{
    public class AnnotationField
    {
        public static void GetPDF(PDFPageSetting maps, ShowAnnotationField field)
        {
            // Any exception inside, such as an unparsable coordinate, ends the call with nothing
            // drawn and is not reported.
            try
            {
                if (string.IsNullOrEmpty(field.Value))
                    return;
                if (field.Markup.Equals("1") && !maps.PDFOptions.behavior[OptionsKey.ShowMarkups.ToString()])
                {
                    return;
                }
                
                var font = new PDFjet.NET.Font(maps.PDFFile, maps.PDFOptions.behavior[OptionsKey.ModifiedBold.ToString()] ? maps.fontBold : maps.fontTypeface);
                // Any character in the range U+4E00 to U+9FA5 switches to a Unicode font, because
                // the Helvetica core fonts chosen above lack those glyphs.
                if (Regex.IsMatch(field.Value, "[\u4e00-\u9fa5]")) {
                    font = new PDFjet.NET.Font(maps.PDFFile, "STHeitiSC-Light", CodePage.UNICODE);
                }

                font.SetSize(6);
                font.SetItalic(maps.PDFOptions.behavior[OptionsKey.ModifiedItalic.ToString()]);
                var text = new PDFjet.NET.TextLine(font, field.Value);
                var x = Common.Unite(field.X, maps.PaddingX, Common.PDFScale);
                var y = Common.Unite(field.Y, maps.PaddingY, Common.PDFScale) - 1; // why -1 for pdf calculate font position same html.
                // Together with the -1 above, the text sits 3 units above the scaled position; for
                // Y "100", PaddingY 60 and scale 0.27, that is 43.2 - 3 = 40.2.
                text.SetPosition(x, y - 2);
                // Markup "0" is always red, and any other value takes the colour set as
                // MarkupColour.
                text.SetColor(field.Markup.Equals("0") ? Color.red : maps.PDFOptions.color[OptionsKey.MarkupColour.ToString()]);
                text.PlaceIn(maps.PDFContainer, 0.0, 0.0);
                text.DrawOn(maps.PDFPage);
            }
            catch (Exception)
            {
            }
        }
    }
}
