/*
 * Document formats the RTF viewer screen subject can record.
 */
namespace BelneLia.Visualisation.CommonShell.CommonScreens
{
    public enum RtfDocumentFormat
    {
        Rtf,
        Docx,
    }
}
