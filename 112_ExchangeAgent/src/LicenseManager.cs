/*
 * Wraps the marketplace license service calls for the agent and turns their results and exceptions
 * into ExchangeError values instead of letting them propagate. Two instance flags carry state
 * between calls. One caches a successful existence check, so later VerifyLicenseExists calls skip
 * the service. The other records whether an eLearning seat is held, so CheckInELearningLicense
 * only returns a seat that CheckOutELearningLicense obtained. ReleaseLicense clears only the
 * existence cache; the eLearning flag is cleared only by a successful check-in.
 */
using System;
using System.Diagnostics;
using BelneLia.Exchange.SecureServices;
using WebExchangeService;
using WebSearchObjects;

namespace ExchangeAgent
{
    internal sealed class LicenseManager
    {
        /// <summary>
        /// Set true only by a successful checkout and false by a failed checkout or a successful
        /// check-in; an exception in either call leaves it unchanged.
        /// </summary>
        bool isElerningCheckedOut;
        /// <summary>
        /// Verification should be only done once.
        /// </summary>
        bool isLicenseVerified;

        /// <summary>
        /// Check if license exists. Do not check out license.
        /// Leaving Exchange server without open sessions to exchange server is not possible.
        /// Checking out seats almost exclusively is not desired either.
        /// </summary>
		internal bool VerifyLicenseExists(ProductName product, out ExchangeError er)
        {
            Trace.TraceInformation("VerifyLicenseExists() is called for Product {0}", product);
            // Only a true result is cached: a false or failed check leaves the flag false, so the
            // next call asks the service again.
            if (this.isLicenseVerified)
            {
                Trace.TraceInformation("VerifyLicenseExists() license already verified)");
                er = new ExchangeError(ErrorCode.NO_ERROR, "", "");
                return this.isLicenseVerified;
            }
            Trace.TraceInformation("VerifyLicenseExists() should be verified");

            try
            {
                // The service is given the enum member name as text, so a product value named APM
                // is sent as "APM".
                this.isLicenseVerified = MarketplaceServices<IWebExchangeContract>.CheckLicenseExists(product.ToString());
                if (!this.isLicenseVerified)
                {
                    er = new ExchangeError(ErrorCode.LICENSE_ERROR, "", "");
                    Trace.TraceInformation("CheckOutLicense failed");
                }
                else
                {
                    er = new ExchangeError(ErrorCode.NO_ERROR, "", "");
                    Trace.TraceInformation("CheckOutLicense is successful");
                }
            }
            catch (Exception ex)
            {
                // The flag was not assigned on this path, so it is still false and the method
                // returns false along with the exception message and stack trace.
                er = new ExchangeError(ErrorCode.LICENSE_ERROR, ex.Message, ex.StackTrace);
                Trace.TraceInformation("CheckOutLicense failed with exception");
            }

            return this.isLicenseVerified;
        }

        /// <summary>
        /// Check out a license
        /// </summary>
        internal bool CheckOutELearningLicense(out ExchangeError er)
        {
            Trace.TraceInformation("CheckOutELearningLicense is called");
            try
            {
                bool val = MarketplaceServices<IWebExchangeContract>.CheckoutElearningLicense();
                if (!val)
                {
                    er = new ExchangeError(ErrorCode.LICENSE_ERROR, "", "");
                    Trace.TraceInformation("CheckOutLicense failed");
                    isElerningCheckedOut = false;
                }
                else
                {
                    er = new ExchangeError(ErrorCode.NO_ERROR, "", "");
                    Trace.TraceInformation("CheckOutLicense is successful");
                    isElerningCheckedOut = true;
                }
                // The returned value matches the flag just stored, so callers and
                // GetIsElerningCheckedOut agree after a call that did not throw.
                return val;

            }
            catch (Exception ex)
            {
                er = new ExchangeError(ErrorCode.LICENSE_ERROR, ex.Message, ex.StackTrace);
                Trace.TraceInformation("CheckOutLicense failed with exception");
                return false;
            }
        }

        /// <summary>
        /// Returns if eLearning license is checked out
        /// </summary>
        internal bool GetIsElerningCheckedOut()
        {
            return isElerningCheckedOut;
        }

        /// <summary>
        /// Check-in E-Learning license.
        /// </summary>
        internal bool CheckInELearningLicense(out ExchangeError er)
        {
            Trace.TraceInformation("CheckInELearningLicense is called");
            try
            {
                // With no seat recorded, the call reports success without contacting the service,
                // so repeated calls, or calls before any checkout, return true without any service
                // call.
                if (!isElerningCheckedOut)
                {
                    er = new ExchangeError(ErrorCode.NO_ERROR, "", "");
                    Trace.TraceInformation("CheckInELearningLicense - nothing to check in");
                    return true;
                }
                MarketplaceServices<IWebExchangeContract>.CheckinElearningLicense();
                er = new ExchangeError(ErrorCode.NO_ERROR, "", "");
                Trace.TraceInformation("CheckInELearningLicense is successful");
                // The flag is cleared only after the service call returns; if it throws, the flag
                // stays true and a later call will try the check-in again.
                isElerningCheckedOut = false;
                return true;
            }
            catch (Exception ex)
            {
                // Check-in failures are reported as CONNECTION_ERROR, unlike checkout failures,
                // which use LICENSE_ERROR.
                er = new ExchangeError(ErrorCode.CONNECTION_ERROR, ex.Message, ex.StackTrace);
                Trace.TraceInformation("CheckInELearningLicense failed");
                return false;
            }
        }

        /// <summary>
        /// Release license.
        /// </summary>
        internal void ReleaseLicense()
        {
            // Forces the next VerifyLicenseExists call to query the service again; it does not
            // touch a checked-out eLearning seat.
            this.isLicenseVerified = false;
        }
    }
}
