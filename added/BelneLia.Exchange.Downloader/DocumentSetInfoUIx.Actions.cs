using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Media.Imaging;
using System.Xml.Linq;
using System.Xml.Serialization;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.DynamicCore.Model;

namespace BelneLia.Exchange.Downloader
{
    /// <summary>
    /// What the screens show and offer for the set: the actions and properties its content type gives it.
    /// </summary>
    public partial class DocumentSetInfoUIx
    {
        private ActionItem _LaunchAction;

        /// <summary>Actions and displayed properties of the set's content type (DynamicUpdateHelper).</summary>
        [XmlIgnore]
        public ContentTypeDynamicSetting ContentTypeDynamicSet { get; set; }

        /// <summary>The main action of the set: the one given to it, else its content type's.</summary>
        [XmlIgnore]
        public ActionItem LaunchAction
        {
            get { return _LaunchAction ?? (ContentTypeDynamicSet == null ? null : ContentTypeDynamicSet.LaunchAction); }
            set { _LaunchAction = value; }
        }

        /// <summary>Where the set comes from, as EnumsHelper.GetSourceContainerTypeString names it ("KB", "HTFS"...).</summary>
        public string DataSourceType { get; set; }

        public ActionItem.DataSourceType DataSourceTypeEnum
        {
            get
            {
                ActionItem.DataSourceType type;
                return Enum.TryParse(DataSourceType, true, out type) ? type : ActionItem.DataSourceType.ServerCustomizedPath;
            }
        }

        /// <summary>The set's attachments as XML (a list of AttachmentFileItem).</summary>
        public string AttachedFiles { get; set; }

        /// <summary>The attachments read from AttachedFiles; empty when there are none.</summary>
        [XmlIgnore]
        public List<AttachmentFileItem> AttachmentFiles
        {
            get
            {
                if (string.IsNullOrWhiteSpace(AttachedFiles)) return new List<AttachmentFileItem>();
                var serializer = new XmlSerializer(typeof(AttachmentFileItem));
                return XElement.Parse(AttachedFiles).DescendantsAndSelf("AttachmentFileItem")
                    .Select(e => (AttachmentFileItem)serializer.Deserialize(e.CreateReader())).ToList();
            }
        }

        /// <summary>Main image of the set (file name in the set).</summary>
        public string Image { get; set; }

        // Kept as object so that the set loads where WPF does not (services, tests).
        private object _Image16;

        [XmlIgnore]
        public BitmapImage Image16
        {
            get { return _Image16 as BitmapImage; }
            set { _Image16 = value; }
        }

        private object _Image145x90;

        /// <summary>Preview picture of the set (145 by 90).</summary>
        [XmlIgnore]
        public BitmapImage Image145x90
        {
            get { return _Image145x90 as BitmapImage; }
            set { _Image145x90 = value; }
        }

        /// <summary>A search hit that holds only some fields; the full set is looked up before it is used.</summary>
        public bool IsPartial { get; set; }

        public bool IsPartialKB
        {
            get { return IsPartial && DataSourceTypeEnum == ActionItem.DataSourceType.KB; }
        }

        /// <summary>Number of results of the set's content type in the last search.</summary>
        public int CurrentTypeCount { get; set; }

        /// <summary>Content types whose files are left out of a download.</summary>
        public List<string> ExcludedContentTypesList { get; set; }

        public List<ActionItem> DetailsViewActionsASC
        {
            get { return ContentTypeDynamicSet == null ? new List<ActionItem>() : ContentTypeDynamicSet.DetailsViewActions.OrderBy(a => a.Order).ToList(); }
        }

        public List<PropertyItem> MainDisplayPropertiesASC { get { return DisplayProperties(s => s.MainDisplayFields); } }
        public List<PropertyItem> MiddleDisplayPropertiesASC { get { return DisplayProperties(s => s.MiddleDisplayFields); } }
        public List<PropertyItem> BottomDisplayPropertiesASC { get { return DisplayProperties(s => s.BottomDisplayFields); } }

        /// <summary>All the set's displayed properties (main, middle, bottom), as the search result tree shows them.</summary>
        public List<PropertyItem> Properties
        {
            get { return DisplayProperties(s => s.MainDisplayFields.Concat(s.MiddleDisplayFields).Concat(s.BottomDisplayFields).Distinct().ToList()); }
        }

        /// <summary>The name a search result shows for the set: its title, else its document set name.</summary>
        public string MainName
        {
            get { return string.IsNullOrEmpty(Title) ? DocumentSetName : Title; }
        }

        /// <summary>The set's properties named by the content type, in its order, those with a value only.</summary>
        private List<PropertyItem> DisplayProperties(Func<ContentTypeDynamicSetting, List<string>> fields)
        {
            var items = new List<PropertyItem>();
            if (ContentTypeDynamicSet == null) return items;
            foreach (string field in fields(ContentTypeDynamicSet))
            {
                var property = typeof(DocumentSetInfoUIx).GetProperty(field);
                object value = property == null ? null : property.GetValue(this, null);
                if (value != null && value.ToString().Length > 0)
                    items.Add(new PropertyItem { FieldName = field, FieldLabel = field, DisplayValue = value.ToString() });
            }
            return items;
        }

        public bool IsViewArticleVisible
        {
            get { return DataSourceTypeEnum == ActionItem.DataSourceType.KB || DataSourceTypeEnum == ActionItem.DataSourceType.KnowledgeBaseOnline; }
        }

        public bool IsViewTopicVisible
        {
            get { return DetailsViewActionsASC.Any(a => a.Behavior == ActionItem.ActionBehavior.SearchInAspenHelp); }
        }

        /// <summary>The set is an attachment opened on its own (its launch action picks one of its files).</summary>
        public bool IsViewAttachmentDoc
        {
            get { return LaunchAction != null && LaunchAction.SelectedAttachedFile != null; }
        }

        /// <summary>The action that opens the set's article in a new tab.</summary>
        public ActionItem GetViewArticleAction()
        {
            ActionItem launch = LaunchAction;
            return new ActionItem
            {
                UniqueID = GUID,
                DisplayName = Title,
                Behavior = ActionItem.ActionBehavior.ViewInNewTab,
                ControlType = ActionItem.ActionControl.Button,
                Info = this,
                ViewInNewTabPara = new ActionItem.LaunchOrViewParameter
                {
                    Viewer = launch == null ? ViewerType.RichTextViewer : launch.ViewInNewTabPara.Viewer,
                    ViewPurpose = ViewPurpose.NeedNewTab,
                    WhereDataFrom = DataSourceTypeEnum,
                    ViewFileNameOrPath = DocumentSetRelativeUrl,
                    IsCreateNewTab = true
                }
            };
        }

        /// <summary>The action that views one file of the set (by name) with the viewer its extension needs.</summary>
        public ActionItem GetViewFileAction(string fileName)
        {
            var file = AttachmentFiles.FirstOrDefault(f => string.Equals(f.FileName, fileName, StringComparison.OrdinalIgnoreCase))
                       ?? new AttachmentFileItem { FileName = fileName };
            string ext = (Path.GetExtension(fileName) ?? string.Empty).ToLowerInvariant();
            ViewerType viewer = ext == ".pdf" ? ViewerType.PDFViewerView : ext == ".rtf" ? ViewerType.RTFViewerView
                : ext == ".xml" ? ViewerType.XMLViewerView : ext == ".txt" ? ViewerType.TextViewerView
                : ext == ".htm" || ext == ".html" ? ViewerType.BasicWebViewer : ViewerType.UseSystemDefaultApplication;
            return new ActionItem
            {
                UniqueID = GUID,
                DisplayName = fileName,
                Behavior = ActionItem.ActionBehavior.View,
                ControlType = ActionItem.ActionControl.Button,
                Info = this,
                SelectedAttachedFile = file,
                ViewInNewTabPara = new ActionItem.LaunchOrViewParameter
                {
                    Viewer = viewer,
                    ViewPurpose = ViewPurpose.FileView,
                    WhereDataFrom = DataSourceTypeEnum,
                    ViewFileNameOrPath = fileName,
                    SelectedFileItem = file,
                    IsCreateNewTab = true
                }
            };
        }

        /// <summary>The manifest of the set: its info and one component per file of its folder (the manifest itself aside).</summary>
        public Manifest BuildManifest()
        {
            string folder = DownloadLocalHelper.GetOrCreateDocumentSetFolder(this);
            return new Manifest
            {
                Title = Title,
                Description = Description,
                Author = Author,
                Category = Category,
                ContentType = DocumentSetContentType,
                AgreementFile = AgreementFile,
                LastModifiedTime = LastModified.ToString("o"),
                ComponentList = Directory.GetFiles(folder)
                    .Where(f => !string.Equals(Path.GetFileName(f), Manifest.MANIFEST_FILENAME, StringComparison.OrdinalIgnoreCase))
                    .Select(f => new ManiComponent { Name = Path.GetFileName(f), Title = Path.GetFileNameWithoutExtension(f), Type = "" }).ToList()
            };
        }
    }
}
