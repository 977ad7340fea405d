/*
 * Helpers for sharing a simulation case with other users through a share service: unpacking
 * archives into a temp folder, checking extensions against the host application, building the
 * share URL, and running the share and unshare flow. ShareCase and UnShareCase each chain two
 * BackgroundWorkers. The first publishes or deletes the model and stores a {ModelStatus,
 * SessionInfo} pair as its Result. The second reads that pair and polls the service until the
 * status matches, and OnComplete gets the final ModelStatus as the second worker's Result. Every
 * service call opens its own client from the session's RelativeServerURL and identifies the model
 * by the owner's account and the bare file name.
 */
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using BelneLia.ElraLia.ShareService;
using BelneLia.ElraLia.Localization;
using System.ServiceModel;
using System.ServiceModel.Security;
using Interop.SECSERVEROBJECTLib;
using System.Diagnostics.CodeAnalysis;
using System.Threading;


namespace BelneLia.ElraLia
{
	/// <summary>
	/// Share Utilities
	/// </summary>
	public class Utilities
	{
		/// <summary>
		/// Unzips the specified zip to unpack.
		/// </summary>
		/// <param name="zipToUnpack">The zip to unpack.</param>
		/// <param name="unzipDirectory">The unzip directory.</param>
		/// <returns></returns>
		private static string Unzip(string zipToUnpack, string unzipDirectory)
		{
			// The archive type is taken from the lowercased extension of the archive path, so
			// ".HSCZ" is treated like ".hscz". The return value is the extracted path of the last
			// entry that passed the filters, or empty if no entry did.
			string localFileName = string.Empty;
			int documentsIndex = 0;
			if (zipToUnpack.IndexOf(".zip", StringComparison.OrdinalIgnoreCase) > -1)
				documentsIndex = zipToUnpack.IndexOf(".zip/", StringComparison.OrdinalIgnoreCase) + 4;
			if (documentsIndex == 0 && zipToUnpack.IndexOf(".apwz", StringComparison.OrdinalIgnoreCase) > -1)
				documentsIndex = zipToUnpack.IndexOf(".apwz/", StringComparison.OrdinalIgnoreCase) + 5;
			if (documentsIndex == 0 && zipToUnpack.IndexOf(".hscz", StringComparison.OrdinalIgnoreCase) > -1)
				documentsIndex = zipToUnpack.IndexOf(".hscz/", StringComparison.OrdinalIgnoreCase) + 5;

			string fileToLoad = string.Empty;

			using (var zip1 = Ionic.Zip.ZipFile.Read(zipToUnpack))
			{
				int index = 0;
				string szExtension = Path.GetExtension(zipToUnpack).ToLower();

				for (int i = 0; i < zip1.Count; i++)
				{
					var e = zip1[i];
					// Entries whose names end in "/" are folder records and are skipped. Only file
					// entries are extracted.
					if (!e.FileName.EndsWith("/"))
					{
						string pe = Path.GetExtension(e.FileName).ToLower();
						// For .apwz and .hscz archives, only .bkp, .apw and .hsc entries are
						// extracted. An archive with any other extension has all of its file
						// entries extracted.
						if (szExtension.Equals(".apwz") || szExtension.Equals(".hscz"))
						{
							if (!pe.Equals(".bkp") && !pe.Equals(".apw") && !pe.Equals(".hsc"))
								continue;
							int slashIndex = e.FileName.LastIndexOf("/");
							string justFileWithoutExtension = string.Empty;
							// An entry inside a subfolder is renamed to a running number plus its
							// bare name, so each one lands in its own numbered folder and
							// same-named files cannot overwrite each other. Example:
							// "a/b/model.hsc" has its last slash at 3, so it becomes "/model.hsc"
							// and then "0/model.hsc", and it extracts to
							// unzipDirectory\0\model.hsc.
							if (slashIndex > 0)
							{
								// strip off relative structure info in zip file
								justFileWithoutExtension = e.FileName.Remove(0, slashIndex);
								e.FileName = index.ToString() + justFileWithoutExtension;
								index++;
							}

						}
						else if (szExtension.Equals(".zip"))
						{
							if (localFileName != e.FileName)
								continue;
						}

						// The entry name uses forward slashes, so they are turned into
						// backslashes. A leading backslash decides whether a separator is still
						// needed between the directory and the name.
						string dir = e.FileName.Replace("/", "\\");
						if (dir.StartsWith("\\"))
						{
							fileToLoad = unzipDirectory + dir;
						}
						else
						{
							fileToLoad = unzipDirectory + "\\" + dir;
						}
						// Existing files are overwritten without prompting, so extracting the same
						// archive twice into one directory is allowed.
						e.Extract(unzipDirectory, ExtractExistingFileAction.OverwriteSilently);
					}
				}
			}

			return fileToLoad;
		}


		/// <summary>
		/// Returns the path of the file in an archive
		/// </summary>
		/// <param name="zipFilePath">the full path of the zip file</param>
		/// <param name="directory">the temporary directory to unzip files into</param>
		/// <returns>returns the full path of a simulation (apw/hsc) file in the .apwz or .hscz archive</returns>
		public static string GetSimulationFileFromZip(string zipFilePath, string directory)
		{
			return Unzip(zipFilePath, directory);
		}

		/// <summary>
		/// Generates the zip temporary directory for the current background process.
		/// </summary>
		/// <returns></returns>
		public static string GenerateZipTempDirectory()
		{
            // Each call creates a new random-named folder under the user's temp path and clears
            // its ReadOnly flag, so extracted files can be written and overwritten there. The full
            // path is returned.
            string fileName = Path.GetRandomFileName();

            DirectoryInfo dInfo = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), fileName));

            dInfo.Attributes &= ~FileAttributes.ReadOnly;

            return dInfo.FullName;
		}


		/// <summary>
		/// The share track key for the A1D Share E
		/// </summary>
		static readonly string shareTrackingKey = "SLM_TR_ALL_aONE_Share";

		/// <summary>
		/// Checkouts the tracking license.
		/// </summary>
		/// <param name="secServer">The sec server.</param>
		/// <returns></returns>
		private static string checkoutTrackingLicense(ISecServer secServer)
		{
			// Returns the checked-out license number as text. It returns "0" when there is no
			// server, when the number is not positive, or when the call throws, and the release
			// step treats 0 as "nothing to release".
			int licenseNumber = 0;
			string dummy = string.Empty;
			try
			{
				if (secServer != null)
				{
					dummy = secServer.CheckoutLicense(shareTrackingKey, "", out licenseNumber, null, LicenseImportance_enum.liNotCritical);
					var isLicenseAcquired = !string.IsNullOrWhiteSpace(dummy);
					if (licenseNumber > 0)
						return licenseNumber.ToString();
				}

				return "0";
			}
			catch (Exception)
			{
				return "0";
			}
		}

		/// <summary>
		/// Checkins the tracking license
		/// </summary>
		/// <param name="licenseNubmer">The license nubmer.</param>
		/// <param name="secServer">The sec server.</param>
		/// <returns></returns>
		private static void checkinTrackingLicense(int licenseNubmer, ISecServer secServer)
		{
			try
			{
				// Release is skipped for a zero number, and any failure is swallowed.
				if (secServer != null && licenseNubmer != 0)
					secServer.ReleaseLicense(licenseNubmer);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Tracks this instance.
		/// </summary>
		private static void Track()
		{
			// Runs a license checkout followed at once by a release on a background worker that
			// nothing waits on. All errors are swallowed, so sharing goes ahead whatever happens
			// here.
			BackgroundWorker worker = new BackgroundWorker();

			worker.DoWork += new DoWorkEventHandler(
			delegate(object sender, DoWorkEventArgs args)
			{
				try
				{
					var type = Marshal.GetTypeFromCLSID(new Guid("1460FDB4-752B-11D4-B067-0090271CF383"));
					SecServer secServer = (SecServer)Activator.CreateInstance(type);

					int license1;
					// If the text does not parse, TryParse leaves license1 at 0, so no release is
					// attempted.
					int.TryParse(checkoutTrackingLicense(secServer), out license1);
					checkinTrackingLicense(license1, secServer);

					// The COM server object is released explicitly once it has been used.
					Marshal.FinalReleaseComObject(secServer);
					secServer = null;
				}
				catch (Exception)
				{
				}
				return;
			});

			worker.RunWorkerAsync();
		}

		/// <summary>
		/// Requests the model detail.
		/// </summary>
		/// <param name="caseInfo">The case information.</param>
		/// <returns></returns>
		public static ModelDetail RequestModelDetail(SessionInfo caseInfo)
		{

			// Returns null when the path is empty, when the owner is null, or when the service
			// call throws. Callers get no other failure signal.
			ModelDetail modelDetail = null;
			try
			{
				string serverURL = caseInfo.RelativeServerURL;

				string FullFilePath = caseInfo.ActiveDocumentFilePath;
				if (!string.IsNullOrEmpty(FullFilePath) && caseInfo.Owner != null)
				{
					using (var shareClient = ShareServiceHelper.CreateClient(serverURL))
					{
						modelDetail = shareClient.GetModelDetail(caseInfo.Owner.Account, Path.GetFileName(FullFilePath));
					}
				}
			}
			catch (Exception)
			{
				modelDetail = null;
			}

			return modelDetail;
		}

		/// <summary>
		/// Returns the specified model's status
		/// </summary>
		/// <param name="ServerURL">The share service URL</param>
		/// <param name="FullFilePath">The full path of the simulation file</param>
		/// <param name="Owner">The share user owning the model</param>
		/// <returns>
		/// The status reported by the share service, or ERROR on failure
		/// </returns>
		private static ModelStatus RequestModelStatus(string ServerURL, string FullFilePath, ShareUser Owner)
		{
			// Any failure maps to ERROR: a null owner, a thrown exception, or no status from the
			// service. An empty file path also leaves the initial ERROR in place.
			ModelStatus status = ModelStatus.ERROR;
			try
			{
				if (Owner == null)
					return ModelStatus.ERROR;

				var ownerName = Owner.Account;
				if (!string.IsNullOrEmpty(FullFilePath))
				{
					using (var shareClient = ShareServiceHelper.CreateClient(ServerURL))
					{
						var fileName = Path.GetFileName(FullFilePath);
						status = shareClient.GetModelStatus(ownerName, fileName);
					}
				}
			}
			catch (Exception)
			{
				status = ModelStatus.ERROR;
			}

			return status;
		}

		/// <summary>
		/// Polls the model status once a share or unshare operation has completed
		/// </summary>
		static private void triggerPollModelStatus(object sender, DoWorkEventArgs e)
		{
			// e.Argument is the first worker's completed-event args. Its Result must be the
			// {desired status, SessionInfo} pair set by sendFile or deleteFile.
			var resultArgs = (e.Argument as RunWorkerCompletedEventArgs).Result as object[];
			var desiredStatus = (ModelStatus)resultArgs[0];
			var caseInfo = resultArgs[1] as SessionInfo;
			e.Result = pollModelStatus(desiredStatus, caseInfo);
		}

		static private ModelStatus pollModelStatus(ModelStatus desiredStatus, SessionInfo caseInfo)
		{
			// Checks once, then up to 10 more times at 5-second intervals, so a status that never
			// matches gives up after about 50 seconds. ERROR or INTERRUPTED stops the loop only
			// after a retry, so a first ERROR still gets polled again.
			ModelStatus actualStatus = RequestModelStatus(caseInfo.RelativeServerURL, caseInfo.ActiveDocumentFilePath, caseInfo.Owner);
			for (int i = 0; i < 10; ++i)
			{
				if (actualStatus == desiredStatus)
					break;

				Thread.Sleep(5000);
				actualStatus = RequestModelStatus(caseInfo.RelativeServerURL, caseInfo.ActiveDocumentFilePath, caseInfo.Owner);

				if (actualStatus == ModelStatus.ERROR || actualStatus == ModelStatus.INTERRUPTED)
					break;
			}
			return actualStatus;
		}

		/// <summary>
		/// Shares the active case.
		/// </summary>
		public static void ShareCase(SessionInfo caseInfo, EventHandler OnComplete)
		{
			// The tracking checkout starts first, and the publish runs on its own worker without
			// waiting for it.
			Track();

			BackgroundWorker worker = new BackgroundWorker();
			worker.DoWork += new DoWorkEventHandler(sendFile);
			worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(
				delegate(object sender, RunWorkerCompletedEventArgs e)
          {
              // The completed handler starts a second worker so the polling sleeps stay off the
              // thread that raised the completion. OnComplete is wrapped as a
              // RunWorkerCompletedEventHandler, so it receives the final ModelStatus in e.Result.
              BackgroundWorker worker_outer = new BackgroundWorker();
              worker_outer.DoWork += new DoWorkEventHandler(triggerPollModelStatus);
              worker_outer.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnComplete);
              worker_outer.RunWorkerAsync(e);
          }
          );
			worker.RunWorkerAsync(caseInfo);
		}

		public static void UnShareCase(SessionInfo caseInfo, EventHandler OnComplete)
		{
			// Mirrors ShareCase without tracking. The desired status passed to polling is whatever
			// deleteFile reported.
			BackgroundWorker worker = new BackgroundWorker();
			worker.DoWork += new DoWorkEventHandler(deleteFile);
			worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(
				delegate(object sender, RunWorkerCompletedEventArgs e)
				{
					BackgroundWorker worker_outer = new BackgroundWorker();
					worker_outer.DoWork += new DoWorkEventHandler(triggerPollModelStatus);
					worker_outer.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnComplete);
					worker_outer.RunWorkerAsync(e);
				}
				);
			worker.RunWorkerAsync(caseInfo);
		}

		/// <summary>
		/// Deletes the file using a backgroundworker and SharePage client to call the
		/// Share Service DeleteModel operation
		/// </summary>
		private static void deleteFile(object sender, DoWorkEventArgs e)
		{
			var paramaters = e.Argument as SessionInfo;
			// With no SessionInfo, no Result is set.
			if (paramaters == null)
				return;

			try
			{
				string fullFilePath = paramaters.ActiveDocumentFilePath;
				string serverURL = paramaters.RelativeServerURL;
				ShareUser owner = paramaters.Owner;

				// A null owner throws inside the try and is reported as ERROR. An empty path skips
				// the call and still reports COMPLETED.
				if (!string.IsNullOrEmpty(fullFilePath))
				{
					using (var shareClient = ShareServiceHelper.CreateClient(serverURL))
					{
						shareClient.DeleteModel(owner.Account, Path.GetFileName(fullFilePath));
					}
				}
			}
			catch (Exception)
			{
				e.Result = new object[] { ModelStatus.ERROR, paramaters };
				return;
			}
			e.Result = new object[] { ModelStatus.COMPLETED, paramaters };
		}

		/// <summary>
		/// Sends the file using a backgroundworker and SharePage client to call the
		/// Share Service PublishModel operation
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="DoWorkEventArgs" /> instance containing the event data.</param>
		private static void sendFile(object sender, DoWorkEventArgs e)
		{
			// With no SessionInfo, no Result is set.
			var parameters = e.Argument as SessionInfo;
			if (parameters == null)
				return;

			var Account = parameters.Owner;
			var AddedProfiles = parameters.AddedProfiles;
			string FullFilePath = parameters.ActiveDocumentFilePath;
			// The optional text is appended only when it differs from the placeholder instruction
			// string.
			string EmailContent = parameters.ActiveUserProfile.FullName + " has shared the model \""
					+ parameters.ActiveDocumentName + "\" with you.";
			if (parameters.OptionalEmailContent != Strings.SHAREWINDOW_EMAIL_BODY_INSTRUCTIONS)
				EmailContent = EmailContent + Environment.NewLine + Environment.NewLine + parameters.OptionalEmailContent;

			// Angle brackets are escaped before newlines become <br/>. Doing it in the other order
			// would escape the inserted tags too.
			EmailContent = EmailContent.Replace("<", "&lt;");
			EmailContent = EmailContent.Replace(">", "&gt;");
			EmailContent = EmailContent.Replace(Environment.NewLine, "<br/>");

			string serverURL = parameters.RelativeServerURL;

			//now we need to make an array of ShareUsers
			List<ShareUser> userList = new List<ShareUser>();
			// Only valid profiles become recipients, with the account written as Domain\UserName.
			// A blank email is sent as the literal "NULL".
			foreach (var profile in AddedProfiles)
			{
				if (profile.IsValid)
				{
					userList.Add(new ShareUser { Account = profile.Domain + "\\" + profile.UserName, EMail = string.IsNullOrWhiteSpace(profile.EmailAddress) ? "NULL" : profile.EmailAddress, DisplayName = profile.FullName });
				}
			}

			// Exceptions raised before the try, such as in building the email text, the FileInfo
			// or the client, are not turned into an ERROR result here.
			FileInfo fileInfo = new FileInfo(FullFilePath);

			using (var shareClient = ShareServiceHelper.CreateClient(serverURL))
			{
				try
				{
					// The owner's fields are copied into a new ShareUser for the publish call.
					var ownerAccount = new ShareUser
					{
						Account = Account.Account,
						DisplayName = Account.DisplayName,
						EMail = Account.EMail
					};

					// The session's ShareUsersCanDownload flag is passed as the first PublishModel
					// argument. The file's bytes are read fully into memory and sent along with
					// its creation and last-write times.
					var useProductionConfig = SessionInfo.Instance.ShareUsersCanDownload;
					if (shareClient.PublishModel(useProductionConfig, Path.GetFileName(FullFilePath), ownerAccount, fileInfo.CreationTime, fileInfo.LastWriteTime, userList.ToArray(), EmailContent, File.ReadAllBytes(FullFilePath)))
						e.Result = new object[] { ModelStatus.COMPLETED, parameters };
					else
						e.Result = new object[] { ModelStatus.ERROR, parameters };
				}
				catch (FaultException<SecurityAccessDeniedException>)
				{
					e.Result = new object[] { ModelStatus.ERROR, parameters };
				}
				catch (Exception)
				{
					e.Result = new object[] { ModelStatus.ERROR, parameters };
				}
			}
		}

		/// <summary>
		/// The valid HYSYS extensions
		/// </summary>
		private static readonly string[] _validHYSYSExtensions = new string[] { ".hsc", ".hscz" };
		/// <summary>
		/// The valid LanroVex extensions
		/// </summary>
		private static readonly string[] _validLanroVexExtensions = new string[] { ".apwz" };

		/// <summary>
		/// Returns false for a blank name, an unknown host application, or a name that
		/// Path.GetExtension rejects. Extensions are matched exactly and case-sensitively, so
		/// ".HSC" is not accepted.
		/// </summary>
		public static bool VerifyExtension(string ActiveDocumentName)
		{
			if (string.IsNullOrWhiteSpace(ActiveDocumentName))
				return false;

			string appName = SessionInfo.Instance.HostApplicationName;
			if (string.IsNullOrWhiteSpace(appName))
				return false;

			bool result = false;
			string extension = string.Empty;
			try
			{
				extension = Path.GetExtension(ActiveDocumentName);
			}
			catch (ArgumentException)
			{
				return false;
			}

			// The host name is matched case-insensitively against the two supported applications.
			// Each one accepts only its own extension list.
			if (string.Compare("LanroVex", appName, StringComparison.OrdinalIgnoreCase) == 0)
			{
				result = _validLanroVexExtensions.Contains(extension);
			}
			else if (string.Compare("RensaVex", appName, StringComparison.OrdinalIgnoreCase) == 0)
			{
				result = _validHYSYSExtensions.Contains(extension);
			}
			return result;
		}

		private static readonly string RelativeShareUrl = "ixreRioSimulation/service/Share.svc";

		public static string GetRelativeShareUrl(string urlString)
		{
			if (string.IsNullOrEmpty(urlString))
				return null;
			try
			{
				// Whether the string parses as a URI only decides which return statement runs.
				// Text that fails to parse is combined the same way.
				new Uri(urlString);
				return (urlString.EndsWith("/") ? urlString.Substring(0, urlString.Length - 1) : urlString) + "/" + RelativeShareUrl;
			}
			catch (UriFormatException)
			{
			}

			urlString = (urlString.EndsWith("/") ? urlString.Substring(0, urlString.Length - 1) : urlString) + "/" + RelativeShareUrl;
			return urlString;
		}

		public static string GetConfigDriveURL()
		{
			// Reads the URL setting from the share configuration.
			return ShareConfiguration.Get(ConfigurationSetting.URLSetting);
		}

		public static void OpenMyDrive(string url)
		{
			// A blank URL does nothing. Otherwise the search page under the URL is opened with the
			// system's default handler, and a launch failure is logged and not rethrown.
			if (!string.IsNullOrWhiteSpace(url))
			{
				try
				{
					Process.Start(url + "/ixrerio.html#Search?models");

				}
				catch (Exception exc)
				{
					ShareLog.LogException("Failure launching A1Drive", exc);
				}
			}
		}
	}
}
