using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Xml.Serialization;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore.Model;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.MarketplaceControlWpf.InternalImpl;
using WCFSearchProxyService.Solr.Query;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
    /// <summary>What the screens share about courses, attachments, downloads and the log.</summary>
    public static partial class Commons
    {
        /// <summary>The diagnostic tool beside the marketplace assembly, given the product and its version.</summary>
        public const string TROUBLESHOOTING_TOOL = "BelneLia.Exchange.DiagnosticTool.exe";

        public static void LaunchTroubleshootingTool(string productName, string productInternalVersion)
        {
            string tool = Path.Combine(Path.GetDirectoryName(typeof(Commons).Assembly.Location), TROUBLESHOOTING_TOOL);
            Process.Start(tool, "\"" + productName + "\" \"" + productInternalVersion + "\"");
        }

        /// <summary>Opens the course of the action (online learning) in a new tab of the marketplace.</summary>
        public static void DoSearchElearning(IMainControl parent, ActionItem action)
        {
            if (parent == null || action == null || action.ViewInNewTabPara == null) return;
            parent.DoViewInNewTabEvent(new ShowViewerExtArgs
            {
                Title = action.DisplayName,
                FileURI = action.ViewInNewTabPara.ViewFileNameOrPath,
                ShowType = action.ViewInNewTabPara.Viewer,
                DocInfo = action.Info,
                MainOwner = parent,
                ScreenKey = action.ViewInNewTabPara.ScreenKey,
                CurrentAction = action
            });
        }

        /// <summary>Drops repeated courses (same set) from the list and numbers the rest in order.</summary>
        public static void FixGroupList(QueryBuilder executed, List<ActionItem> courses)
        {
            var seen = new HashSet<string>();
            courses.RemoveAll(c => c.Info != null && !string.IsNullOrEmpty(c.Info.GUID) && !seen.Add(c.Info.GUID));
            for (int i = 0; i < courses.Count; i++)
                courses[i].Order = i;
        }

        /// <summary>The attachments in the XML (AttachmentFileItem elements), as items of the set.</summary>
        public static List<AttachDocumentItem> GetKBAttachments(string attachedFilesXml, DocumentSetInfoUIx info = null)
        {
            var items = new List<AttachDocumentItem>();
            if (string.IsNullOrWhiteSpace(attachedFilesXml)) return items;
            var serializer = new XmlSerializer(typeof(AttachmentFileItem));
            foreach (XElement element in XElement.Parse(attachedFilesXml).DescendantsAndSelf("AttachmentFileItem"))
            {
                var file = (AttachmentFileItem)serializer.Deserialize(element.CreateReader());
                AttachDocumentItem item = Screens.CommonViewers.CopyFileItemToDocumentItem(null, file, info);
                item.DocInfo = info;
                items.Add(item);
            }
            return items;
        }

        /// <summary>Name and size (bytes, as text) of each file recorded when the set was downloaded.</summary>
        public static List<Tuple<string, string>> FileSizeCollection(DocumentSetInfoUIx info)
        {
            string xml = info.FromDownloadLogItem == null ? null : info.FromDownloadLogItem.DownloadContextXML;
            if (string.IsNullOrWhiteSpace(xml)) return new List<Tuple<string, string>>();
            return XElement.Parse(xml).Descendants("File")
                .Select(f => Tuple.Create((string)f.Attribute("Name"), (string)f.Attribute("Size"))).ToList();
        }

        /// <summary>The download record's file list: name and size of each file of the folder.</summary>
        public static string BuildDownloadContextXML(string folder)
        {
            return new XElement("Files", Directory.GetFiles(folder).Select(f => new XElement("File",
                new XAttribute("Name", Path.GetFileName(f)), new XAttribute("Size", new FileInfo(f).Length)))).ToString();
        }

        /// <summary>The kind of the set's main files: the first component type of its manifest other than the manifest, licence and pictures.</summary>
        public static ManifestComponentsType GetManifestContenttype(string folderPath)
        {
            Manifest manifest = ManifestHelper.ParseManifest(Path.Combine(folderPath, Manifest.MANIFEST_FILENAME));
            var skip = new[] { ManifestComponentsType.Manifest, ManifestComponentsType.License, ManifestComponentsType.Thumbnail, ManifestComponentsType.LargeImage, ManifestComponentsType.UndefinedType };
            return (manifest.ComponentList ?? new List<ManiComponent>()).Select(c => EnumsHelper.GetManifestComponentFromString(c.Type))
                .Where(t => !skip.Contains(t)).DefaultIfEmpty(ManifestComponentsType.AllFiles).First();
        }

        public static DownloadLogService.OperationType ConvertToOperationType(OperationType type)
        {
            switch (type)
            {
                case OperationType.OpenKBAttachments: return DownloadLogService.OperationType.DownloadKBAttachment;
                case OperationType.ViewKBFullText: return DownloadLogService.OperationType.ViewKBArticle;
                default: return (DownloadLogService.OperationType)(int)type;
            }
        }

        public static DownloadLogService.OperationSource ConvertToOperationSource(DetailSource source)
        {
            switch (source)
            {
                case DetailSource.FrontFeaturePage: return DownloadLogService.OperationSource.FeaturesPage;
                case DetailSource.DownloadHistory: return DownloadLogService.OperationSource.DownloadHistory;
                case DetailSource.BrowseHistory: return DownloadLogService.OperationSource.BrowseHistory;
                case DetailSource.AddInViewerScreen: return DownloadLogService.OperationSource.AddInView;
                case DetailSource.BrowseViewerScreen:
                case DetailSource.ViewInBrowser: return DownloadLogService.OperationSource.BrowserView;
                case DetailSource.PDFViewerScreen: return DownloadLogService.OperationSource.PdfView;
                case DetailSource.RtfViewerScreen: return DownloadLogService.OperationSource.RtfView;
                case DetailSource.SPDFViewerScreen: return DownloadLogService.OperationSource.SpdfView;
                case DetailSource.DetailsView: return DownloadLogService.OperationSource.DetailsView;
                case DetailSource.HelpView: return DownloadLogService.OperationSource.HelpView;
                case DetailSource.LearnAbout: return DownloadLogService.OperationSource.LearnAbout;
                case DetailSource.RelatedFeatures: return DownloadLogService.OperationSource.RelatedFeatures;
                default: return DownloadLogService.OperationSource.SearchResults;
            }
        }

        /// <summary>Turns the plain links of the RTF text into RTF hyperlink fields.</summary>
        public static string RTFLinkBuild(string rtf)
        {
            return Regex.Replace(rtf, @"(?<![""\\])\b(https?|ftp)://[^\s\\{}]+",
                m => @"{\field{\*\fldinst{HYPERLINK """ + m.Value + @"""}}{\fldrslt{\ul " + m.Value + "}}}");
        }
    }
}
