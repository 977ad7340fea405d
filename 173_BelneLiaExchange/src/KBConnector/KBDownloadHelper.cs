/*
 * Wraps credentialed HTTP downloads and the knowledge-base WCF service behind static calls. Each
 * service method opens its own connection through MarketplaceServices<IKnowledgeBaseWCF>.Connect,
 * acts only when the proxy is open and disposes it at the end of the using block, so calls share
 * no connection state. File and text downloads pull content in chunks: a RemoteFileRequest starts
 * at offset 0, each RemoteFileResponse supplies the next OffSet and FileServerPath to send back,
 * and an empty or null Content ends the loop. Service faults with specific codes become typed
 * exceptions, and many other failures yield null, empty or default results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.IO.Compression;
using BelneLia.Exchange.SecureServices;
using BelneLia.Exchange.KnowledgeBase;
using System.ServiceModel;
using System.ServiceModel.Channels;
using BelneLia.Exchange.KnowledgeBase.Entities;
using BelneLia.Exchange.Common;
namespace BelneLia.Exchange.KBConnector
{
	public static   class KBDownloadHelper
	{
		/// <summary>
		/// Saves the resource at uri to file with network credentials. The path must pass
		/// SharedUtility.CheckFilePath, and any existing file at that path is deleted before the
		/// download starts.
		/// </summary>
		public static void Download(Uri uri, string userName, string password, string file)
		{
			if (!SharedUtility.CheckFilePath(file))
			{
				throw new Exception("File path invalid: " + file);
			}
			if (File.Exists(file))
			{
				File.Delete(file);
			}
			var  webClient = new WebClient();
			webClient.Credentials = new NetworkCredential(userName, password.ToSecureString());
			webClient.DownloadFile(uri, file);
		}


		///<summary>
		///Download resource from web site
		///</summary>
		public static Stream Download(Uri uri, string userName, string password)
		{
			// Returns the open response stream without reading it, so the caller owns the stream
			// and must close it.
			var  webClient = new WebClient();
			webClient.Credentials = new NetworkCredential(userName, password.ToSecureString());
			return webClient.OpenRead(uri);
		}

		///<summary>
		///Download resource from web site and return the string
		///</summary>
		public static string DownloadHTML(Uri uri, string userName, string password)
		{
			string result = string.Empty;
			var  netCre = new NetworkCredential(userName, password.ToSecureString());
			// WebRequest.Create yields an HttpWebRequest only for http and https URIs, so any
			// other scheme fails the cast and is rejected here.
			var  wr = WebRequest.Create(uri) as HttpWebRequest;
			if (wr == null)
			{
				throw new NullReferenceException("request is not a http request");
			}
			wr.Credentials = netCre;
			wr.ServicePoint.Expect100Continue = false;
			wr.Method = "GET";
			wr.ContentType = "application/x-www-form-urlencoded";
			wr.UserAgent = "leprecon";
			wr.Timeout = 120000;
			wr.CookieContainer = new CookieContainer();
			HttpWebResponse response = null;
			Stream myResponseStream = null;
			StreamReader myStreamReader = null;
			try
			{
				response = wr.GetResponse() as HttpWebResponse;
				myResponseStream = response.GetResponseStream();
				// The charset comes from ContentEncoding when set, otherwise from CharacterSet,
				// and falls back to utf-8 when both are empty. For example, an empty
				// ContentEncoding and a CharacterSet of ISO-8859-1 decode the body as ISO-8859-1.
				var  charSet = string.IsNullOrEmpty(response.ContentEncoding) ? response.CharacterSet : response.ContentEncoding;
				charSet = string.IsNullOrEmpty(charSet) ? "utf-8" : charSet;
				myStreamReader = new StreamReader(myResponseStream, Encoding.GetEncoding(charSet));
				result = myStreamReader.ReadToEnd();
				// The decoded text is written to memory as UTF-8 and read back, and result holds
				// the string that comes out of that round trip.
				using (MemoryStream mms = new MemoryStream())
				{
					var  msw = new StreamWriter(mms, Encoding.UTF8);
					msw.Write(result);
					msw.Flush();
					mms.Position = 0;
					var  msr = new StreamReader(mms, Encoding.UTF8);
					result = msr.ReadToEnd();
					msw.Dispose();
					msr.Dispose();
				}
			}
			finally
			{
				// Reader, stream and response are closed in this order whether or not reading
				// succeeded. Each may still be null if an earlier step threw.
				if (myStreamReader != null)
				{
					myStreamReader.Close();
				}
				if (myResponseStream != null)
				{
					myResponseStream.Close();
				}
				if (response != null)
				{
					response.Close();
				}
			}
			return result;
		}

		///<summary>
		///Download the attachment from KB into the target folder and return the file path.
		///</summary>
		public static string DownloadAttachmentToZip(string solutionID, string targetPath)
		{
			// Stays empty unless the whole attachment is written. Exceptions in the try block are
			// caught and discarded, so an empty string is the caller's only sign of failure.
			var  path = "";
			using (var  proxy = MarketplaceServices<IKnowledgeBaseWCF>.Connect())
			{
				if (proxy.IsOpen)
				{
					try
					{
						var  response = new RemoteFileRequest();
						response.SolutionID = solutionID;
						response.OffSet = 0;
						RemoteFileResponse remoteFile = proxy.TheService.DownloadSolutionAttachment(response);
						// Adds a trailing backslash so the file name is appended as a child of the
						// folder.
						if (!targetPath.EndsWith("\\"))
						{
							targetPath += "\\";
						}
						if (remoteFile.Content != null && remoteFile.Content.Length > 0)
						{
							var  temFile = targetPath + remoteFile.FileName;
							var  fullTargetPath = Path.GetFullPath(targetPath);
							var  fullTemFile = Path.GetFullPath(temFile);
							// Rejects names that resolve outside targetPath or to the folder
							// itself. For example, targetPath C:\kb\ with FileName ..\a.zip
							// resolves to C:\a.zip, which fails the prefix test. The IOException
							// is caught below, so the method then returns an empty string.
							if (!fullTemFile.StartsWith(fullTargetPath, StringComparison.OrdinalIgnoreCase) || fullTemFile.Length <= fullTargetPath.Length)
							{
								throw new IOException("Attachment file name invalid: " + remoteFile.FileName);
							}
							// An existing file is deleted, otherwise the folder is created if
							// absent, so OpenOrCreate below starts from an empty file.
							if (File.Exists(temFile))
							{
								File.Delete(temFile);
							}
							else
							{
								if (!Directory.Exists(targetPath))
								{
									Directory.CreateDirectory(targetPath);
								}
							}
							using (FileStream stream = File.Open(temFile, FileMode.OpenOrCreate))
							{
								// Each chunk is written, then the response's OffSet and
								// FileServerPath are copied into the request so the next call
								// continues where this chunk ended. The loop stops at the first
								// empty or null Content, and that last response is disposed after
								// the loop.
								while (remoteFile.Content != null && remoteFile.Content.Length > 0)
								{
									stream.Write(remoteFile.Content, 0, remoteFile.Content.Length);
									stream.Flush();
									response.OffSet = remoteFile.OffSet;
									response.FileServerPath = remoteFile.FileServerPath;
									remoteFile.Dispose();
									remoteFile = proxy.TheService.DownloadSolutionAttachment(response);
								}
								remoteFile.Dispose();
							}
							path = temFile;
						}
						else
						{
							// No content on the first call means there is no attachment. This
							// exception is also caught by the catch below.
							throw new FileNotFoundException("The file your requested does not existed!", remoteFile.FileServerPath);
						}
					}
					catch (Exception)
					{
					}
				}
			}
			return path;
		}

		/// <summary>
		/// Writes the long description in the given format to filePath, using the same chunked
		/// protocol as the attachment download. Here an invalid path throws, and so does a missing
		/// description, because nothing catches it. A closed proxy leaves the file untouched.
		/// </summary>
		public static void DownloadKBItemLongDescription(string solutionID, LongDescriptionFormat format, string filePath)
		{
			if (!SharedUtility.CheckFilePath(filePath))
			{
				throw new Exception("File path invalid: " + filePath);
			}
			using (var  proxy = MarketplaceServices<IKnowledgeBaseWCF>.Connect())
			{
				if (proxy.IsOpen)
				{
					var  response = new RemoteFileRequest();
					response.SolutionID = solutionID;
					response.OffSet = 0;
					RemoteFileResponse remoteFile = proxy.TheService.DownloadKBItemLongDescription(response, format);
					if (remoteFile.Content != null && remoteFile.Content.Length > 0)
					{
						if (File.Exists(filePath))
						{
							File.Delete(filePath);
						}
						else
						{
							// Creates the parent folder only when the file is new, since an
							// existing file implies the folder exists.
							string directoryName = Path.GetDirectoryName(filePath);
							if (!Directory.Exists(directoryName))
							{
								Directory.CreateDirectory(directoryName);
							}
						}
						using (FileStream stream = File.Open(filePath, FileMode.OpenOrCreate))
						{
							while (remoteFile.Content != null && remoteFile.Content.Length > 0)
							{
								stream.Write(remoteFile.Content, 0, remoteFile.Content.Length);
								stream.Flush();
								response.OffSet = remoteFile.OffSet;
								response.FileServerPath = remoteFile.FileServerPath;
								remoteFile.Dispose();
								remoteFile = proxy.TheService.DownloadKBItemLongDescription(response, format);
							}
							remoteFile.Dispose();
						}
					}
					else
					{
						throw new FileNotFoundException("The file your requested does not existed!", remoteFile.FileServerPath);
					}
				}
			}
		}

		/// <summary>
		/// Download the KB item long description and return it as text
		/// </summary>
		public static string DownloadKBItemLongDescription(string solutionID, LongDescriptionFormat format = LongDescriptionFormat.RichTextFormat)
		{
			// Returns an empty string when the proxy is not open. A missing description on an open
			// proxy throws FileNotFoundException.
			var  text = string.Empty;
			using (var  proxy = MarketplaceServices<IKnowledgeBaseWCF>.Connect())
			{
				if (proxy.IsOpen)
				{
					var  request = new RemoteFileRequest();
					request.SolutionID = solutionID;
					request.OffSet = 0;
					RemoteFileResponse remoteFile = proxy.TheService.DownloadKBItemLongDescription(request, format);
					if (remoteFile.Content != null && remoteFile.Content.Length > 0)
					{
						// Each chunk is decoded as UTF-8 on its own and appended, with the same
						// offset hand-off as the file download.
						while (remoteFile.Content != null && remoteFile.Content.Length > 0)
						{
							text += Encoding.UTF8.GetString(remoteFile.Content);
							request.OffSet = remoteFile.OffSet;
							request.FileServerPath = remoteFile.FileServerPath;
							remoteFile.Dispose();
							remoteFile = proxy.TheService.DownloadKBItemLongDescription(request, format);
						}
						remoteFile.Dispose();
					}
					else
					{
						throw new FileNotFoundException("The file your requested does not existed!", remoteFile.FileServerPath);
					}
				}
			}
			return text;
		}

		///<summary>
		///Get the kb long description as RTF text
		///</summary>
		public static string GetKBItemLongDescriptionRTF(string solutionID)
		{
			string rtf = string.Empty;
			var  newService = false;
			using (var  proxy = MarketplaceServices<IKnowledgeBaseWCF>.Connect())
			{
				if (proxy.IsOpen)
				{
					try
					{
						// The first attempt fetches the description as gzip-compressed bytes and
						// decodes the inflated result as UTF-8. Any exception here switches to the
						// text call below.
						var  longDesData = proxy.TheService.GetKBItemLongDescriptionData(solutionID, LongDescriptionFormat.RichTextFormat);
						var  result = Decompress(longDesData);
						rtf = Encoding.UTF8.GetString(result);
					}
					catch (Exception)
					{
						newService = true;
					}
				}
			}
			// The fallback opens a fresh connection and asks for the description as text. If that
			// also fails, rtf stays empty.
			if (newService)
			{
				using (var  proxy = MarketplaceServices<IKnowledgeBaseWCF>.Connect())
				{
					if (proxy.IsOpen)
					{
						try
						{
							rtf = proxy.TheService.GetKBItemLongDescriptionText(solutionID, LongDescriptionFormat.RichTextFormat);
						}
						catch (Exception)
						{
							newService = true;
						}
					}
				}
			}
			return rtf;
		}
		/// <summary>
		/// Asks the service for the solution's attachment information for webLogin through
		/// GetSolutionAttachmentsURL.
		/// </summary>
		public static RemoteFileInfo GetSolutionAttachmentsInfo(string solutionID, string webLogin)
		{
			RemoteFileInfo remoteFileInfo = null;
			using (var  proxy = MarketplaceServices<IKnowledgeBaseWCF>.Connect())
			{
				if ((proxy.IsOpen))
				{
					try
					{
						remoteFileInfo = proxy.TheService.GetSolutionAttachmentsURL(solutionID, webLogin);
					}
					catch (FaultException<KBServiceException> ex)
					{
						// Fault code 1001 becomes UserNoExistedException and 1002 becomes
						// NoPermissionToAccessKBException. They are thrown from inside a catch, so
						// the general catch below does not intercept them. Any other fault code,
						// any other exception or a closed proxy returns null.
						if (ex.Code.Name == "1001")
						{
							throw new UserNoExistedException();
						}
						else
						{
							if (ex.Code.Name == "1002")
							{
								throw new NoPermissionToAccessKBException();
							}
						}
					}
					catch (Exception)
					{
					}
				}
			}
			return remoteFileInfo;
		}
		/// <summary>
		/// Has the same fault handling as the overload above, but passes selectedAttachIDs to
		/// GetSolutionAttachmentsURL2.
		/// </summary>
		public static RemoteFileInfo GetSolutionAttachmentsInfo(string solutionID, string webLogin, List<string> selectedAttachIDs)
		{
			RemoteFileInfo remoteFileInfo = null;
			using (var  proxy = MarketplaceServices<IKnowledgeBaseWCF>.Connect())
			{
				if ((proxy.IsOpen))
				{
					try
					{
						remoteFileInfo = proxy.TheService.GetSolutionAttachmentsURL2(solutionID, webLogin, selectedAttachIDs);
					}
					catch (FaultException<KBServiceException> ex)
					{
						if (ex.Code.Name == "1001")
						{
							throw new UserNoExistedException();
						}
						else
						{
							if (ex.Code.Name == "1002")
							{
								throw new NoPermissionToAccessKBException();
							}
						}
					}
					catch (Exception)
					{
					}
				}
			}
			return remoteFileInfo;
		}
		public static RemoteFileInfo GetSolutionAttachmentsInfo(string solutionID, string webLogin, string attachmentID)
		{
			RemoteFileInfo remoteFileInfo = null;
			using (var  proxy = MarketplaceServices<IKnowledgeBaseWCF>.Connect())
			{
				if ((proxy.IsOpen))
				{
					try
					{
						// Wraps the single ID in a one-item list so the list-based service call
						// can be reused.
						var list = new List<string>();
						list.Add(attachmentID);
						remoteFileInfo = proxy.TheService.GetSolutionAttachmentsURL2(solutionID, webLogin, list);
					}
					catch (FaultException<KBServiceException> ex)
					{
						if (ex.Code.Name == "1001")
						{
							throw new UserNoExistedException();
						}
						else
						{
							if (ex.Code.Name == "1002")
							{
								throw new NoPermissionToAccessKBException();
							}
						}
					}
					catch (Exception)
					{
					}
				}
			}
			return remoteFileInfo;
		}
		/// <summary>
		/// Returns the service's User, or null when the proxy is closed or the call fails. Fault
		/// code 1001 throws UserNoExistedException and 1003 throws WrongPasswordException, while
		/// other faults return null.
		/// </summary>
		public static User Login(string webLogin, string password)
		{
			User user = null;
			using (var  proxy = MarketplaceServices<IKnowledgeBaseWCF>.Connect())
			{
				if ((proxy.IsOpen))
				{
					try
					{
						user = proxy.TheService.Login(webLogin, password);
					}
					catch (FaultException<KBServiceException> ex)
					{
						if (ex.Code.Name == "1001")
						{
							throw new UserNoExistedException();
						}
						else
						{
							if (ex.Code.Name == "1003")
							{
								throw new WrongPasswordException();
							}
						}
					}
					catch (Exception)
					{
					}
				}
			}
			return user;
		}

		public static User LoginEx(string webLogin, string password)
		{
			// Starts from a new User, which is returned as is when the proxy is closed. On any
			// exception, this default object gets IsLoggedIn false and the exception message in
			// ReasonCode4FailedLogin.
			User user = new User();
			using (var  proxy = MarketplaceServices<IKnowledgeBaseWCF>.Connect())
			{
				if ((proxy.IsOpen))
				{
					try
					{
						user = proxy.TheService.LoginEx(webLogin, password);
					}
					catch (FaultException<KBServiceException> ex)
					{
						user.IsLoggedIn = false;
						user.ReasonCode4FailedLogin = ex.Message;
					}
					catch (Exception ex)
					{
						user.IsLoggedIn = false;
						user.ReasonCode4FailedLogin = ex.Message;
					}
				}
			}
			return user;
		}

		/// <summary>
		/// Asks the service to remove the temporary file described by remoteFileToRemove. A closed
		/// proxy or any failure is ignored.
		/// </summary>
		public static void CleanupTempFile(RemoteFileInfo remoteFileToRemove)
		{
			using (var  proxy = MarketplaceServices<IKnowledgeBaseWCF>.Connect())
			{
				if (proxy.IsOpen)
				{
					try
					{
						proxy.TheService.CleanupTempFile(remoteFileToRemove);
					}
					catch (Exception)
					{
					}
				}
			}
		}

		public static List<Product> GetProducts()
		{
			// Returns an empty list when the proxy is not open. Otherwise the service's list is
			// returned unchanged, and service exceptions propagate.
			var  products = new List<Product>();
			using (var  proxy = MarketplaceServices<IKnowledgeBaseWCF>.Connect())
			{
				if (proxy.IsOpen)
				{
					products = proxy.TheService.GetAllKBProducts();
				}
			}
			return products;
		}

		public static List<KBItem> GetAllKBItems(string productId, int pageIndex, int pageSize = 100)
		{
			// Passes paging straight to the service, with pageSize 100 by default, and returns the
			// same empty-list default for a closed proxy.
			var  items = new List<KBItem>();
			using (var  proxy = MarketplaceServices<IKnowledgeBaseWCF>.Connect())
			{
				if (proxy.IsOpen)
				{
					items = proxy.TheService.GetAllKBItemsByProduct(productId, pageIndex, pageSize);
				}
			}
			return items;
		}

		/// <summary>
		/// Fills the three out lists with items added, updated and deleted within the last Lastdays
		/// days, 180 by default. The deleted IDs are queried without productId. A closed proxy
		/// yields three empty lists, so every out parameter is assigned on both paths.
		/// </summary>
		public static  void GetUpdatedKBItems(string productId,out List<KBItem> kbItemsAdded ,out List<KBItem> kbItemsUpdated ,out List<string> kbItemsDeleted,int Lastdays=180)
		{
			using (var proxy = MarketplaceServices<IKnowledgeBaseWCF>.Connect())
			{
				if (proxy.IsOpen)
				{
					kbItemsAdded = proxy.TheService.GetAddedKBItemsByProductWithinGivenDays(productId, Lastdays);
					kbItemsUpdated = proxy.TheService.GetUpdatedKBItemsByProductWithinGivenDays(productId, Lastdays);
					kbItemsDeleted = proxy.TheService.GetDeletedItemKBIDsByWithinGivenDays( Lastdays);
				}
				else
				{
					kbItemsAdded =new List<KBItem>();
					kbItemsUpdated = new List<KBItem>();
					kbItemsDeleted=new List<string>();
				}
				
			}
		}

		public static List<AttachmentItem> GetAttachments(string kdId)
		{
			// Returns an empty list for a closed proxy, otherwise the service's attachment list
			// for kdId.
			var  items = new List<AttachmentItem>();
			using (var  proxy = MarketplaceServices<IKnowledgeBaseWCF>.Connect())
			{
				if (proxy.IsOpen)
				{
					items = proxy.TheService.GetAttachmentsByKBID(kdId);
				}
			}
			return items;
		}

		public static List<ProductVersion> GetSupportedProductVersion(string kbId)
		{
			// Returns an empty list for a closed proxy, otherwise the versions the service reports
			// for kbId.
			var  items = new List<ProductVersion>();
			using (var  proxy = MarketplaceServices<IKnowledgeBaseWCF>.Connect())
			{
				if (proxy.IsOpen)
				{
					items = proxy.TheService.GetKBSupportedProductVersion(kbId);
				}
			}
			return items;
		}
		
		/// <summary>
		/// Inflates gzip data by reading blocks of at most 1024 bytes until Read returns 0, then
		/// concatenating them. For example, 2500 inflated bytes arrive over several reads and come
		/// back as one 2500-byte array. Input that is not valid gzip makes the GZipStream throw.
		/// </summary>
		public static byte[] Decompress(byte[] data)
		{
			using (MemoryStream compressStream = new MemoryStream(data))
			{
				using (GZipStream zipStream = new GZipStream(compressStream, CompressionMode.Decompress))
				{
					using (MemoryStream resultStream = new MemoryStream())
					{
						byte[] buffer = new byte[1024];
						while (true)
						{
							int read = zipStream.Read(buffer, 0, buffer.Length);
							if (read <= 0)
							{
								break;
							}
							resultStream.Write(buffer, 0, read);
						}
						return resultStream.ToArray();
					}
				}
			}
		}
	}
}
