using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.DynamicCore.Model;

namespace BelneLia.Exchange.Downloader
{
    /// <summary>
    /// What a content type offers: its main action, the actions of the details view and the properties shown where.
    /// </summary>
    public class ContentTypeDynamicSetting
    {
        public ActionItem LaunchAction { get; set; }
        public List<ActionItem> DetailsViewActions { get; set; }
        /// <summary>Property names of DocumentSetInfoUIx shown at the top, middle and bottom of the details.</summary>
        public List<string> MainDisplayFields { get; set; }
        public List<string> MiddleDisplayFields { get; set; }
        public List<string> BottomDisplayFields { get; set; }
    }

    /// <summary>
    /// The content type settings of the product the marketplace runs in (set at start-up): actions and displayed
    /// properties per set, the courses of a result list, and the search index fields.
    /// </summary>
    public class DynamicUpdateHelper
    {
        private static DynamicUpdateHelper _DynamicInstance = new DynamicUpdateHelper();

        public static DynamicUpdateHelper DynamicInstance
        {
            get { return _DynamicInstance; }
        }

        public string ProductName { get; private set; }
        public string ProductInternalVersion { get; private set; }
        public string UICulture { get; private set; }

        /// <summary>Sets up the settings for the product; kept unless a refresh is asked for or the product changes.</summary>
        public static void StartUp(string productName, string productInternalVersion, string uiCulture, bool refresh)
        {
            if (refresh || _DynamicInstance.ProductName != productName || _DynamicInstance.ProductInternalVersion != productInternalVersion
                || _DynamicInstance.UICulture != uiCulture)
            {
                _DynamicInstance = new DynamicUpdateHelper { ProductName = productName, ProductInternalVersion = productInternalVersion, UICulture = uiCulture };
            }
        }

        public string GetSearchEngineField(SolrFields field)
        {
            return SearchEngineFields.GetField(field);
        }

        /// <summary>
        /// The settings of the set's content type: knowledge base, process manual and HTFS items and sets of
        /// online files (videos) are viewed in a new tab; any other set is downloaded and launched.
        /// </summary>
        public ContentTypeDynamicSetting ContentTypeDynamicSet(DocumentSetInfoUIx info)
        {
            ActionItem.DataSourceType source = info.DataSourceTypeEnum;
            var para = new ActionItem.LaunchOrViewParameter
            {
                WhereDataFrom = source,
                ViewFileNameOrPath = info.DocumentSetRelativeUrl,
                NeedLogIn = true,
                NormalDetailsView = true
            };
            var launch = new ActionItem
            {
                UniqueID = info.GUID,
                DisplayName = info.Title,
                ControlType = ActionItem.ActionControl.Button,
                Info = info,
                ViewInNewTabPara = para,
                Behavior = ActionItem.ActionBehavior.NONE
            };
            if (source == ActionItem.DataSourceType.KB || source == ActionItem.DataSourceType.KnowledgeBaseOnline)
            {
                para.Viewer = ViewerType.KBViewer;
                para.ViewPurpose = ViewPurpose.NeedNewTab;
                para.IsCreateNewTab = true;
            }
            else if (source == ActionItem.DataSourceType.ProMan)
            {
                para.Viewer = ViewerType.ProManViewer;
                para.ViewPurpose = ViewPurpose.ProcessManual;
            }
            else if (source == ActionItem.DataSourceType.HTFS)
            {
                para.Viewer = ViewerType.RichTextViewer;
                para.ViewPurpose = ViewPurpose.NeedNewTab;
            }
            else if (info.AttachmentFiles.Any(f => !string.IsNullOrEmpty(f.URI)))
            {
                para.Viewer = ViewerType.BasicWebViewer;
                para.ViewPurpose = ViewPurpose.NeedNewTab;
                para.IsCreateNewTab = true;
            }
            else
            {
                launch.Behavior = ActionItem.ActionBehavior.LaunchAction;
                para.Viewer = ViewerType.UseSystemDefaultApplication;
                para.ViewPurpose = ViewPurpose.Default;
            }

            var actions = new List<ActionItem> { launch };
            if (!string.IsNullOrEmpty(info.AgreementFile))
                actions.Add(new ActionItem { UniqueID = info.GUID, DisplayName = info.AgreementFile, Behavior = ActionItem.ActionBehavior.DownLoadLicense, ControlType = ActionItem.ActionControl.Button, Info = info, Order = 1, ViewInNewTabPara = para });
            if (!string.IsNullOrEmpty(info.ItemLink))
                actions.Add(new ActionItem { UniqueID = info.GUID, DisplayName = info.ItemLink, Behavior = ActionItem.ActionBehavior.CopyItemLink, ControlType = ActionItem.ActionControl.Item, Info = info, Order = 2, ViewInNewTabPara = para });

            return new ContentTypeDynamicSetting
            {
                LaunchAction = launch,
                DetailsViewActions = actions,
                MainDisplayFields = new List<string> { "Title", "ProductName", "ProductInternalVersion", "Author" },
                MiddleDisplayFields = new List<string> { "Description" },
                BottomDisplayFields = new List<string> { "Category", "LastModified", "PurchasePrice" }
            };
        }

        /// <summary>
        /// The courses among the sets, as one action whose drop-down holds an online-learning action per course
        /// (in the order of the list); null when there is none. All sets count when allCourses, else the e-learning ones.
        /// </summary>
        public ActionItem GetCoursesOfSearchResult(List<DocumentSetInfo> sets, bool allCourses)
        {
            var courses = (sets ?? new List<DocumentSetInfo>())
                .Where(s => allCourses || string.Equals(s.Category, "ELearning", StringComparison.OrdinalIgnoreCase)).ToList();
            if (courses.Count == 0) return null;
            return new ActionItem
            {
                DisplayName = "Courses",
                Behavior = ActionItem.ActionBehavior.Elearling,
                ControlType = ActionItem.ActionControl.Button,
                DropDownList = courses.Select((s, i) => new ActionItem
                {
                    UniqueID = s.GUID,
                    DisplayName = s.Title,
                    ToolTip = s.Description,
                    Order = i,
                    Info = s,
                    Behavior = ActionItem.ActionBehavior.Elearling,
                    ControlType = ActionItem.ActionControl.Item,
                    ViewInNewTabPara = new ActionItem.LaunchOrViewParameter
                    {
                        Viewer = ViewerType.AESTrainingNugget,
                        ViewPurpose = ViewPurpose.ViewOnlineLearning,
                        ViewFileNameOrPath = s.DocumentSetRelativeUrl,
                        IsCreateNewTab = true
                    }
                }).ToList()
            };
        }
    }
}
