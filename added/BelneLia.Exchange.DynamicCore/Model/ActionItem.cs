using System.Collections.Generic;
using System.Drawing;

namespace BelneLia.Exchange.DynamicCore.Model
{
    /// <summary>
    /// An action offered on a document set (open, download, view...), shown as a button or menu item.
    /// </summary>
    public class ActionItem
    {
        public enum ActionBehavior
        {
            NONE, Disable, View, Download, DownLoadLicense, LaunchAction, LaunchInNewTab, ViewInNewTab, ViewInIE, ViewKBArticle,
            ViewKBSolution, Attachfiles, Bundle, CopyItemLink, EmailTo, Elearling, Features, Parameter, SearchInAspenHelp, StartSearch, TransferToFolder
        }

        public enum ActionControl { Button, Item, Separator }

        public enum DataSourceType
        {
            HTFS, KB, KnowledgeBase, KnowledgeBaseOnline, PlantView, ProMan, EntityAttachment, ServerCustomizedPath, URLAction,
            knowledgeBase = KnowledgeBase, KnowledgeBase_Attachment
        }

        /// <summary>
        /// What a view action opens and where from.
        /// </summary>
        public class LaunchOrViewParameter
        {
            public ViewerType Viewer { get; set; }
            public ViewPurpose ViewPurpose { get; set; }
            public DataSourceType WhereDataFrom { get; set; }
            public string ViewFileNameOrPath { get; set; }
            public string ScreenKey { get; set; }
            public bool NeedLogIn { get; set; }
            public bool IsCreateNewTab { get; set; }
            public bool NormalDetailsView { get; set; }
            public AttachmentFileItem SelectedFileItem { get; set; }
            public CourseItem CourseItem { get; set; }
        }

        public string UniqueID { get; set; }
        public string DisplayName { get; set; }
        public string ToolTip { get; set; }
        public Bitmap Image32x32 { get; set; }
        public Bitmap Image16x16 { get; set; }
        public ActionBehavior Behavior { get; set; }
        public ActionControl ControlType { get; set; }
        /// <summary>Place of the action in its list.</summary>
        public int Order { get; set; }
        /// <summary>The document set the action works on.</summary>
        public DocumentSetInfo Info { get; set; }
        public AttachmentFileItem SelectedAttachedFile { get; set; }
        public LaunchOrViewParameter ViewInNewTabPara { get; set; }
        /// <summary>Sub-actions shown as a drop-down.</summary>
        public List<ActionItem> DropDownList { get; set; }
    }

    /// <summary>
    /// A training course with its files.
    /// </summary>
    public class CourseItem
    {
        public string Name { get; set; }
        public List<AttachmentFileItem> AttachmentList { get; set; }
    }
}
