/*
 * Holds header values as a plain data holder: namespace ID, configuration version, sender, sender
 * document ID, publish time, and publisher and source contexts. Each property simply reads or
 * writes its backing field, with no validation or conversion.
 */
using System;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Summary description for BpdHeaderInfo.
	/// </summary>
	public class BpdHeaderInfo
	{
		#region Private Members
		private string namespaceID, configurationVersion,  sender, senderDocumentID;
		private string publisherContext, originalSourceContext;
		/// <summary>
		/// The publish time starts as DateTime.MinValue until set, while every string field starts
		/// as null.
		/// </summary>
		private DateTime senderPublishDateTime = DateTime.MinValue;
		#endregion

		#region Constructor
		public BpdHeaderInfo()
		{
		}
		#endregion

		#region Public properties
		public string NamespaceID
		{
			get{
				return namespaceID;
			}
			set{
				namespaceID = value;
			}
		}

		public string ConfigurationVersion
		{
			get{
				return configurationVersion;
			}
			set{
				configurationVersion = value;
			}
		}

		public string Sender
		{
			get{
				return sender;
			}
			set{
				sender = value;
			}
		}

		public string SenderDocumentID
		{
			get{
				return senderDocumentID;
			}
			set{
				senderDocumentID = value;
			}
		}

		public DateTime SenderPublishDateTime
		{
			get{
				return senderPublishDateTime;
			}
			set{
				senderPublishDateTime = value;
			}
		}

		public string PublisherContext
		{
			get{
				return publisherContext;
			}
			set{
				publisherContext = value;
			}
		}

		public string OriginalSourceContext
		{
			get{
				return originalSourceContext;
			}
			set{
				originalSourceContext = value;
			}
		}
		#endregion
	}
}
