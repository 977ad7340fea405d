using System;
using System.Collections.Generic;

namespace BelneLia.Exchange.Launcher
{
    /// <summary>
    /// The state keys for controls (viewer) and all of its user control child objects that bases on viewer common UI infrastructure.
    /// </summary>
    public static class UserControlViewStateKeys
    {
        /// <summary>
        /// Keys in saved view state; renaming one loses values saved under the old text.
        /// </summary>
        public static readonly String MarketplaceControlWpf_QueryBuilder = "MarketplaceControlWpf_QueryBuilder_KEY";

        public static readonly String MarketplaceControlWpf_LeftWidth = "MarketplaceControlWpf_LeftWidth_KEY";

        public static readonly String MarketplaceControlWpf_RightWidth = "MarketplaceControlWpf_RightWidth_KEY";

        public static readonly String MarketplaceControlWpf_TopHeight = "MarketplaceControlWpf_TopHeight_KEY";

        public static readonly String MarketplaceControlWpf_Fold = "MarketplaceControlWpf_Fold_KEY";

        /// <summary>
        /// browse history state
        /// </summary>
        public static readonly String MarketplaceControlWpf_BrowseHistory_PageOffset = "MarketplaceControlWpf_BrowseHistory_PageOffset_KEY";

        /// <summary>
        /// browse history state
        /// </summary>
        public static readonly String MarketplaceControlWpf_BrowseHistory_PageIndex = "MarketplaceControlWpf_BrowseHistory_PageIndex_KEY";

        /// <summary>
        /// download history state
        /// </summary>
        public static readonly String MarketplaceControlWpf_DownloadHistory_PageOffset = "MarketplaceControlWpf_DownloadHistory_PageOffset_KEY";

        /// <summary>
        /// download history state
        /// </summary>
        public static readonly String MarketplaceControlWpf_DownloadHistory_PageIndex = "MarketplaceControlWpf_DownloadHistory_PageIndex_KEY";

        /// <summary>
        /// spdf state
        /// </summary>
        public static readonly String SPDFViewer_SPDFXML = "SPDFViewer_SPDFXML_KEY";

        /// <summary>
        /// rtf state
        /// </summary>
        public static readonly String RTFViewer_FilePath = "RTFViewer_FilePath_KEY";

        public static readonly String RTFViewer_KBSolutionID = "RTFViewer_KBSolutionID_KEY";

        /// <summary>
        /// browser state
        /// </summary>
        public static readonly String BrowserViewer_FilePath = "BrowserViewer_FilePath_KEY";

        public static readonly String BrowserViewer_KBSolutionID = "BrowserViewer_KBSolutionID_KEY";

        public static readonly String BrowserViewer_KBAttachXML = "BrowserViewer_KBAttachXML_KEY";

        /// <summary>
        /// Pump state
        /// </summary>
        public static readonly String PumpViewer_PumpXML = "PumpViewer_PumpXML_KEY";

        /// <summary>
        /// PDF state
        /// </summary>
        public static readonly String PDFViewer_FilePath = "PDFViewer_FilePath_KEY";
        public static readonly String PDFViewer_KBSolutionID = "PDFViewer_KBSolutionID_KEY";
        public static readonly String PDFViewer_KBAttachmentXML = "PDFViewer_KBAttachmentXML_KEY";
        public static readonly String PDFViewer_SPDFileName = "PDFViewer_SPDFileName_KEY";

        /// <summary>
        /// eBrowse
        /// </summary>
        public static readonly String HistoryViewer_BrowseHistory_PageIndex = "HistoryViewer_BrowseHistory_PageOffset_KEY";

        /// <summary>
        /// download
        /// </summary>
        public static readonly String HistoryViewer_DownloadHistory_PageIndex = "HistoryViewer_DownloadHistory_PageOffset_KEY";

        public static readonly String Marketplace_MainUI = "Marketplace_MainUI_KEY";

        public static readonly String ViewerCommon_Culture = "ViewerCommon_Culture_KEY";

        /// <summary>
        /// product internal version
        /// </summary>
        public static readonly String ViewerCommon_ProductInternalVer = "ViewerCommon_ProductInternalVer_KEY";

        /// <summary>
        /// product internal product name
        /// </summary>
        public static readonly String ViewerCommon_ProductName = "ViewerCommon_ProductName_KEY";

        /// <summary>
        /// the source content type of created document
        /// </summary>
        public static readonly String ViewerCommon_SourceContentType = "ViewerCommon_SourceContentType_KEY";

        /// <summary>
        /// the source content type name of created document
        /// </summary>
        public static readonly String ViewerCommon_SourceContentTypeDisplayName = "ViewerCommon_SourceContentTypeDisplayName_KEY";
        
        /// <summary>
        /// the current content type of the action's target document
        /// </summary>
        public static readonly String ViewerCommon_ContentType = "ViewerCommon_ContentType_KEY";

        /// <summary>
        /// the title of the action
        /// </summary>
        public static readonly String ViewerCommon_Title = "ViewerCommon_Title_KEY";

        /// <summary>
        /// the target document set's guid
        /// </summary>
        public static readonly String ViewerCommon_DocSetGUID = "ViewerCommon_DocSetGUID_KEY";

        /// <summary>
        /// the target document set's relative solr URL
        /// </summary>
        public static readonly String ViewerCommon_DocumentSetRelativeUrl = "ViewerCommon_DocumentSetRelativeUrl_KEY";
        
        /// <summary>
        /// the target document set's XML.
        /// </summary>
        /// <remarks>
        /// incoming XML is the docset itself, no playlist operation</remarks>
        public static readonly String ViewerCommon_DocumentSetXML = "ViewerCommon_DocumentSetXML_KEY";

        /// <summary>
        /// the selected files of document in the document set
        /// </summary>
        public static readonly String ViewerCommon_SelectedFileXML = "ViewerCommon_SelectedFileXML_KEY";
        
        /// <summary>
        /// attached files for one document
        /// </summary>
        public static readonly String ViewerCommon_AttachedFiles = "ViewerCommon_AttachedFiles_KEY";

        /// <summary>
        /// resolve 
        /// </summary>
        public static string ResolveFromState(System.Collections.Generic.Dictionary<string, object> states, string key)
        {
            // A null map or a missing key gives an empty string, not null.
            if (states == null)
            {
                return string.Empty;
            }
            if (states.ContainsKey(key))
            {
                // A direct cast, so a stored value that is not a string throws
                // InvalidCastException.
                return (String)states[key];
            }
            return string.Empty;
        }
    }
}
