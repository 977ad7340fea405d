/*
 * Describes a request for one page of download-history rows: which page, how to sort, and whether
 * to read, delete one log item or clear all. A static map turns lower-cased list-view property
 * names into database column names. SortBy joins the major and secondary sort pairs into one
 * order-by string.
 */
using System.Collections.Generic;
using System.Windows;
using BelneLia.Exchange.Downloader;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
    public class RequestHistoryDataLVExtArgs : RoutedEventArgs
    {
        /// <summary>
        /// Keys are lower-cased when added, so look-ups must lower-case the property name first.
        /// Both BrowsedTime and DownloadTime map to the DownloadTime column.
        /// </summary>
        public static Dictionary<string, string> PropertyToDBMap = new Dictionary<string,string>();
        static RequestHistoryDataLVExtArgs()
        {
            PropertyToDBMap.Add("SourceContentType".ToLower(), "ContentType");
            PropertyToDBMap.Add("DocSetTitle".ToLower(), "Title");
            PropertyToDBMap.Add("BrowsedTime".ToLower(), "DownloadTime");
            PropertyToDBMap.Add("DownloadTime".ToLower(), "DownloadTime");
            PropertyToDBMap.Add("CheckForUpdates".ToLower(), "IsCheckForUpdate");
            PropertyToDBMap.Add("UpdateAvailable".ToLower(), "IsUpdateAvailable");
            PropertyToDBMap.Add("IsIndexDeleted".ToLower(), "IsIndexDeleted"); //Order here to be synchronized with WCF MetadataProcessor
        }

        public PageInfo AttachedPageInfo { get; set; }

        public Dictionary<string, string> MajorSortBy { get; set; } //Only one item, possible orderby filed in dialog
        //Secondary sorting is fixed, not changable by user, so it should be done on WCF server later
        public Dictionary<string, string> SecondarySortBy { get; set; } //Only one item
        
        /// <summary>
        /// Example: MajorSortBy {Title: DESC} with SecondarySortBy {DownloadTime: ASC} gives "Title
        /// DESC,DownloadTime ASC". Secondary pairs are added only when a major pair exists, so with
        /// no major pairs the result is empty. Only the trailing comma is trimmed.
        /// </summary>
        public string SortBy
        {
            get
            {
                string sortString = string.Empty;
                if (MajorSortBy != null && MajorSortBy.Count > 0)
                {
                    foreach (string key in MajorSortBy.Keys)
                    {
                        sortString += key + " " + MajorSortBy[key] + ",";
                    }
                    if (SecondarySortBy != null && SecondarySortBy.Count > 0)
                    {
                        foreach (string key in SecondarySortBy.Keys)
                        {
                            sortString += key + " " + SecondarySortBy[key] + ",";
                        }
                    }
                    sortString = sortString.TrimEnd(new char[]{','});
                }
                return sortString;
            }
        }

        public enum ActionOther
        {
            Read,
            Delete,
            ClearAll
        }

        public DownloadLogService.DownloadLogItem DeletedLogItem { get; set; }

        public ActionOther Action { get; set; }

    }
}
