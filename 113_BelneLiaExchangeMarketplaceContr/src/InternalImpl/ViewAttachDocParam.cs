/*
 * Bundles what opening an attachment viewer needs: the file and its locations, the selected item,
 * document info, the owner, flags for where the request came from, and the callbacks used to show
 * the file.
 */
using BelneLia.Exchange.DynamicCore.Model;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.Launcher;
using System;
using System.Collections.Generic;

namespace BelneLia.Exchange.MarketplaceControlWpf.InternalImpl
{
    public class ViewAttachDocParam
    {
        public string FileName { get; set; }
        public List<FileLocation> Locations { get; set; }
        public AttachmentFileItem FileSelected { get; set; }
        public DocumentSetInfoUIx DocInfo { get; set; }
        public IMainOwner MainOwner { get; set; }
        public bool IsFromDetail { get; set; }
        /// <summary>
        /// Starts as true, unlike IsFromDetail, so callers from other screens must set it to false
        /// themselves.
        /// </summary>
        private bool _IsFromMainScreen = true;
        public bool IsFromMainScreen
        {
            get
            {
                return _IsFromMainScreen;
            }
            set
            {
                _IsFromMainScreen = value;
            }
        }
        public IViewDetails Details { get; set; }
        public Action<ShowViewerExtArgs> ViewAttachFileAction { get; set; }
        public ShowViewerEventHander ViewAttachFileEvent { get; set; }
        public ActionItem LaunchAction { get; set; }
    }
}
