/*
 * Declares the two outputs each converter implements: an HTML string built from a PageSetting, and
 * drawing with a PDFPageSetting.
 */
using Belnelia.ABE.Datasheets.Compiler;

namespace Belnelia.ABE.Datasheets.Compiler
{
    public abstract class HtmlConverter
    {

        public abstract string GetHtml(PageSetting maps);

        public abstract void GetPDF(PDFPageSetting maps);


       
    }
}
