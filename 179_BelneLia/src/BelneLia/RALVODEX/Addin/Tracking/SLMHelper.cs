/*
 * Checks licenses out of a COM license server and back in, for two uses: usage tracking and a
 * token license that gates the add-in. Both checkout paths create the server object on first use,
 * store it in the shared SecServer field and register a product version before checking out.
 * Track, UnTrack and QuickTrack do their work on BackgroundWorker threads, and Track reports its
 * cookie through TrackingCompleted. The token cookie is kept in iTokenCookie until
 * CheckInTokenLicense releases it and drops the server object.
 */
using Interop.SECSERVEROBJECTLib;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace BelneLia.RALVODEX.Addin.Tracking
{
    using Microsoft.Office.Interop.Excel;

    /// <summary>
    ///     Static utility for helping manage the Global SLM License for AP-XL
    /// </summary>
    public static class SLMHelper
    {
        #region Public Event(s)

        /// <summary>
        /// Raised after each Track worker finishes; Cookie is 0 when checkout failed, so handlers
        /// must treat 0 as no license held.
        /// </summary>
        public static event TrackingCompletedEventHandler TrackingCompleted;

        #endregion

        #region Private Methods

        private static void OnTrackingCompleted(Workbook wb, int cookie)
        {
            // Copying the delegate to a local means a handler unsubscribing on another thread
            // between the null check and the call cannot cause a null invocation.
            TrackingCompletedEventHandler handler = TrackingCompleted;
            if (handler != null)
            {
                handler(new TrackingCompletedEventArgs { Workbook = wb, Cookie = cookie });
            }
        }

        #endregion

        #region Private Constants

        private static readonly string _trackingVersionString = "APROPV120";
        private static readonly string _trackingKey = "SLM_TR_PML_PROP_EXCL";

        #endregion

        #region Private Static Methods

        /// <summary>
        /// Returns the cookie as text, or "0" when the server is unavailable, gives no positive
        /// cookie, or throws; callers parse it back to an int.
        /// </summary>
        private static string checkoutTrackingLicense()
        {
            int cookie = 0;
            string errorMsg = string.Empty;
            try
            {
                // The server object is created from its CLSID only when the field is empty, so
                // later calls from either license path reuse it.
                if (SecServer == null)
                {
                    Guid secserverobject = new Guid("1460FDB4-752B-11D4-B067-0090271CF383");
                    SecServer = (SecServer)Activator.CreateInstance(Marshal.GetTypeFromCLSID(secserverobject));
                }

                if (SecServer != null)
                {
                    (SecServer as ISLMUsageLog2).SetProductVersion(_trackingVersionString, Utility.GetVersionString());
                    errorMsg = SecServer.CheckoutLicense(_trackingKey, "", out cookie, null, LicenseImportance_enum.liNotCritical);

                    if (cookie > 0)
                    {
                        return cookie.ToString();
                    }
                }

                return "0";
            }
            catch (Exception)
            {
                // Tracking Only: Do nothing
                return "0";
            }
        }

        private static void checkinTrackingLicense(int licenseNubmer)
        {
            try
            {
                // 0 is skipped because it is what checkout reports when nothing was obtained.
                if (SecServer != null && licenseNubmer != 0)
                {
                    SecServer.ReleaseLicense(licenseNubmer);
                }
            }
            catch (Exception)
            {
                // Tracking Only: Do nothing
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Releases a tracking cookie on a worker thread without waiting for it.
        /// </summary>
        public static void UnTrack(int cookie)
        {
            BackgroundWorker workerTask = new BackgroundWorker();
            workerTask.DoWork += new DoWorkEventHandler(delegate(object sender, DoWorkEventArgs args)
            {
                checkinTrackingLicense(cookie);
            });
            workerTask.RunWorkerAsync();
        }

        public static void Track(Workbook wb)
        {
            BackgroundWorker workerTask = new BackgroundWorker();
            workerTask.DoWork += new DoWorkEventHandler(delegate(object sender, DoWorkEventArgs args)
            {
                int num = 0;
                // TryParse succeeds for every string checkoutTrackingLicense returns, so Result
                // holds the cookie, or 0 on failure.
                if (int.TryParse(checkoutTrackingLicense(), out num))
                {
                    args.Result = num;
                }
            });
            // Runs after DoWork ends, on the starting thread when a synchronization context
            // exists, and passes the cookie with the workbook to subscribers.
            workerTask.RunWorkerCompleted += new RunWorkerCompletedEventHandler(delegate(object sender, RunWorkerCompletedEventArgs args)
            {
                if (args.Result != null)
                {
                    OnTrackingCompleted(wb, (int)args.Result);
                }
            });
            workerTask.RunWorkerAsync();
        }

        /// <summary>
        /// Checks a tracking license out and straight back in on one worker thread, recording a
        /// usage without holding it; a failed checkout leaves 0, which check-in skips.
        /// </summary>
        public static void QuickTrack()
        {
            BackgroundWorker workerTask = new BackgroundWorker();
            workerTask.DoWork += new DoWorkEventHandler(delegate(object sender, DoWorkEventArgs args)
            {
                int num = 0;
                int.TryParse(checkoutTrackingLicense(), out num);
                checkinTrackingLicense(num);
            });
            workerTask.RunWorkerAsync();
        }

        #endregion

        #region Token License Methods

        /// <summary>
        /// Null or blank text means success; a server message or a zero cookie is replaced by one
        /// fixed fatal-error message, while an exception's own message is returned.
        /// </summary>
        public static string CheckOutTokenLicense()
        {
            string errorMsg = string.Empty;
            try
            {
                if (SecServer == null)
                {
                    Guid secserverobject = new Guid("1460FDB4-752B-11D4-B067-0090271CF383");
                    SecServer = (SecServer)Activator.CreateInstance(Marshal.GetTypeFromCLSID(secserverobject));
                }

                if (SecServer != null)
                {
                    (SecServer as ISLMUsageLog2).SetProductVersion(_trackingVersionString, Utility.GetVersionString());
                    // The cookie goes straight into iTokenCookie, where CheckInTokenLicense and
                    // GetCalvoVanLicenseCookie read it.
                    errorMsg = SecServer.CheckoutLicense(_licenseKey, "", out iTokenCookie, null, LicenseImportance_enum.liNotCritical);

                    // License Error
                    if (!string.IsNullOrWhiteSpace(errorMsg) || iTokenCookie == 0)
                    {
                        errorMsg = "CalvoVan Excel Calculator encounters a fatal licensing error and needs to close.";
                    }
                }
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
            }
            // SKIP license checkout
            if (Utility.GetSKIP() >= 5)
            {
                // When Utility.GetSKIP() returns 5 or more, callers always get this non-empty
                // message whatever the checkout did.
                errorMsg = "Test on no license";
            }
            return errorMsg;
        }

        /// <summary>
        /// Releases the token cookie, then clears it and SecServer so a later checkout builds a new
        /// server object; with no token held, nothing changes.
        /// </summary>
        public static void CheckInTokenLicense()
        {
            try
            {
                if (SecServer != null && iTokenCookie > 0)
                {
                    if (iTokenCookie > 0)
                    {
                        SecServer.ReleaseLicense(iTokenCookie);
                        iTokenCookie = 0;
                    }
                    SecServer = null;
                }
            }
            catch (Exception)
            {
                // License Only: Do nothing
            }
        }
        #endregion

        #region Private Constants

        private static readonly string _licenseKey = "AEA_CalvoVan";
        #endregion

        #region Public Static Fields

        public static ISecServer SecServer = null;
        #endregion

        #region Private Static Fields

        private static int iTokenCookie = 0;
        #endregion

        #region Public Static Methods

        public static int GetCalvoVanLicenseCookie()
        {
            return iTokenCookie;
        }
        #endregion
    }
}
