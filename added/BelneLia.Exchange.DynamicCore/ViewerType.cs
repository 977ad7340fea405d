namespace BelneLia.Exchange.DynamicCore
{
    /// <summary>
    /// The viewer that shows a document.
    /// </summary>
    public enum ViewerType
    {
        UseSystemDefaultApplication, BasicWebViewer, BrowserViewer, RichTextViewer, RTFViewerView, TextViewerView, XMLViewerView, PDFViewerView,
        Word2007Viewer, Excel2007Viewer, ExcelAddin, KBViewer, ProManViewer, SPLVViewer, AESTrainingNugget, MultiLanguageReadOnlyTextViewerView,
        TextEditorForEditorPivot, OnlineDownload, OpenWebPage, OpenCHMHelp
    }

    /// <summary>
    /// Why a view is opened.
    /// </summary>
    public enum ViewPurpose
    {
        Default, DocumentView, FileView, AttachedDocument, SelectAttachmentFile, Search, Dosearch, NeedNewTab, ProcessManual,
        ViewLongDescription, ViewOnlineLearning, LoadCustomPage, LoadQuickRefPage, ajaxSolrContentSearchApi
    }
}
