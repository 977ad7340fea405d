/*
 * Holds one attached document's name, title, location, URIs, size and related items for display
 * and download. Its download validity is checked against its document set by
 * DownloadViewContainer, and its local folder is that set's repository.
 */
using System;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.MarketplaceControlWpf.Properties;
using BelneLia.Exchange.DynamicCore.Model;

namespace BelneLia.Exchange.MarketplaceControlWpf.InternalImpl
{
	public class AttachDocumentItem
	{
		public string FileName { get; set; }

		public string Title { get; set; }

		public string AttachID { get; set; }

		public FileLocation WhereIs { get; set; }

		public string Description { get; set; }

		public Uri URI { get; set; }

		public Uri LocalURI { get; set; }

		public long FileSize { get; set; }
		public DocumentSetInfoUIx DocInfo { get; set; }

		public bool IsDownLoadAll { get; set; }
		public bool IsDownloadValid
		{
			get
			{
				return DownloadViewContainer.ValidateAttachDocValid(DocInfo);
			}
		}
		public string LocalFolder
		{
			get
			{
				// DocInfo must be set before this property is read.
				return DocInfo.Repository;
			}
		}

		public AttachmentFileItem SelectedFileAttachedItem { get; set; }
		public ActionItem ActionItem { get; set; }
	}
}
