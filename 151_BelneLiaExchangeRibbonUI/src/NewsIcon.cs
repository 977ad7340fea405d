/*
 * Keeps a count of news feed articles published since the last recorded view, as a single shared
 * instance loaded from user settings when it is created. CheckNewsAsync runs CheckRemoteNews on a
 * background thread. That method fetches each URI in NewsLinks, uses ParseNewsResponse to count
 * RSS or Atom items newer than a snapshot of LastBaseViewUTC, and saves the total only if the view
 * time is still unchanged and the count differs. Any failure while fetching or parsing abandons
 * the whole check silently, leaving the stored count as it was.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.IO;
using System.Globalization;
using BelneLia.Exchange.RibbonUI.Properties;

namespace BelneLia.Exchange.RibbonUI
{
	internal class NewsIcon : BaseIcon
	{
		private static readonly NewsIcon _Instance;

		public List<Uri> NewsLinks
		{
			get { return _NewsLinks; }
		}
		/// <summary>
		/// Starts empty. With no links the check counts zero, so a stored nonzero count is reset to
		/// zero and saved.
		/// </summary>
		private List<Uri> _NewsLinks = new List<Uri>();

		static NewsIcon()
		{
			// Runs on first use of the type, so the settings are read once for the shared
			// instance.
			_Instance = new NewsIcon();
		}

		private NewsIcon()
		{
			this.Read();
		}

		public static NewsIcon Current
		{
			get
			{
				return _Instance;
			}
		}

		public void CheckNewsAsync()
		{
			Thread thread = new Thread(this.CheckRemoteNews);
			// A background thread does not keep the process alive while a slow feed is still being
			// fetched.
			thread.IsBackground = true;
			thread.Start();
		}

		private void CheckRemoteNews()
		{
			try
			{
				int newArticalCount = 0;
				// The snapshot is taken once, so every feed is compared against the same view time
				// and a view recorded during the check can be detected by IsLastViewChanged.
				DateTime lastNewsViewUTC = LastBaseViewUTC;

				// Check all RSS URIs
				foreach (Uri url in _NewsLinks)
				{
					// Create request
					WebRequest request = WebRequest.Create(url);
					request.Credentials = CredentialCache.DefaultCredentials;
					request.Method = "GET";
					// Timeout is in milliseconds, so each request waits up to 60 seconds.
					request.Timeout = 60000;

					// Get response
					using (HttpWebResponse webResponse = request.GetResponse() as HttpWebResponse)
					using (Stream webStream = webResponse.GetResponseStream())
					{
						if (webStream != null)
						{
							using (StreamReader streamReader = new StreamReader(webStream))
							{
								string response = streamReader.ReadToEnd();
								// The body is read before the status is checked, so the text of a
								// non-OK reply can go into the exception message.
								if (webResponse.StatusCode == HttpStatusCode.OK)
								{
									try
									{
										// The count is passed by ref so it builds up across feeds;
										// for example, 3 new items in the first feed and 2 in the
										// second give 5.
										this.ParseNewsResponse(response, lastNewsViewUTC, ref newArticalCount);

										if (this.IsLastViewChanged(lastNewsViewUTC))
										{
											// Returning here skips the save, because the new view
											// time makes this count out of date.
											return;
										}

										if (this.IsMaxArtical(newArticalCount))
										{
											break;
										}
									}
									catch (Exception ex)
									{
										// Rewrapping adds the raw response to the message. The
										// outer catch still discards the exception, and any
										// remaining feeds are not checked.
										throw new Exception(ex.Message + Environment.NewLine + "Server response: " + response);
									}
								}
								else
								{
									throw new Exception("Server response: " + response);
								}
							}
						}
						else
						{
							throw new Exception("No response stream from server.");
						}
					}
				}

				// Update local store
				lock (_UpdateLocalSync)
				{
					// The view time is checked again under the lock, so the check and the save
					// form one step against other code that holds _UpdateLocalSync.
					if (this.IsLastViewChanged(lastNewsViewUTC))
					{
						return;
					}

					if (BaseArticalCount != newArticalCount)
					{
						BaseArticalCount = newArticalCount;
						this.Save();
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Loads the feed with DTD processing ignored and no resolver. The root name, compared
		/// case-insensitively, picks the format: rss reads channel items and their pubDate, and
		/// feed reads entries and their issued element in the root namespace. Items with a missing
		/// or unparsable date, or a date not later than the snapshot, are not counted. Any other
		/// root throws.
		/// </summary>
		private void ParseNewsResponse(string response, DateTime lastNewsViewUTC, ref int newArticalCount)
		{
			XmlReaderSettings readerSettings = new XmlReaderSettings();
			readerSettings.DtdProcessing = DtdProcessing.Ignore;
			readerSettings.XmlResolver = null;
			readerSettings.IgnoreWhitespace = true;
			XDocument document;
			using (StringReader stringReader = new StringReader(response))
			using (XmlReader xmlReader = XmlReader.Create(stringReader, readerSettings))
			{
				document = XDocument.Load(xmlReader);
			}

			// Check if the stream is RSS
			if (String.Equals(document.Root.Name.LocalName, "RSS", StringComparison.OrdinalIgnoreCase))
			{
				var channel = document.Root.Element("channel");
				if (channel != null)
				{
					foreach (var item in channel.Descendants("item"))
					{
						if (this.IsLastViewChanged(lastNewsViewUTC))
						{
							return;
						}

						var issuedElement = item.Element("pubDate");
						string issued = (issuedElement != null) ? issuedElement.Value.Trim() : String.Empty;
						DateTime issuedDateUTC;
						// Dates without a zone are taken as UTC and every result is converted to
						// UTC, so each compares directly with the UTC snapshot.
						if (!String.IsNullOrEmpty(issued) &&
							DateTime.TryParse(issued, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out issuedDateUTC) &&
							(issuedDateUTC > lastNewsViewUTC))
						{
							newArticalCount++;

							if (this.IsMaxArtical(newArticalCount))
							{
								return;
							}
						}
					}
				}
			}
			// Check if the stream is ATOM
			else if (String.Equals(document.Root.Name.LocalName, "feed", StringComparison.OrdinalIgnoreCase))
			{
				var feedNS = document.Root.Name.Namespace;
				foreach (var item in document.Root.Descendants(feedNS.GetName("entry")))
				{
					if (this.IsLastViewChanged(lastNewsViewUTC))
					{
						return;
					}

					var issuedElement = item.Element(feedNS.GetName("issued"));
					string issued = (issuedElement != null) ? issuedElement.Value.Trim() : String.Empty;
					DateTime issuedDateUTC;
					if (!String.IsNullOrEmpty(issued) &&
						DateTime.TryParse(issued, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out issuedDateUTC) &&
						(issuedDateUTC > lastNewsViewUTC))
					{
						newArticalCount++;

						if (this.IsMaxArtical(newArticalCount))
						{
							return;
						}
					}
				}
			}
			else
			{
				throw new Exception("The source did not return a valid News or Atom feed.");
			}
		}

		public override void Read()
		{
			DateTime lastNewsViewLocal = Settings.Default.LastNewsView;
			// Copies the stored components into a DateTime of Utc kind, so the stored value is
			// treated as UTC whatever its kind. Ticks below a millisecond are dropped.
			this.LastBaseViewUTC = new DateTime(lastNewsViewLocal.Year, lastNewsViewLocal.Month, lastNewsViewLocal.Day,
									lastNewsViewLocal.Hour, lastNewsViewLocal.Minute, lastNewsViewLocal.Second,
									lastNewsViewLocal.Millisecond, DateTimeKind.Utc);
			this.BaseArticalCount = Settings.Default.NewArticleCount;
		}

		/// <summary>
		/// Writes both values and persists the user settings in one Save call.
		/// </summary>
		public override void Save()
		{
			Settings.Default.LastNewsView = this.LastBaseViewUTC;
			Settings.Default.NewArticleCount = this.BaseArticalCount;
			Settings.Default.Save();
		}
	}
}
