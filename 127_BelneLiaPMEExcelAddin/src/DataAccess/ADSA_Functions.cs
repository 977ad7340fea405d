using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace BelneLia.PME.ExcelAddin.DataAccess
{
    /// <summary>
    /// Wraps the data source locator: looks up data source names per category ID, caching each
    /// list, and reads single data source properties.
    /// </summary>
    public class ADSA_Functions
    {
        #region Class properties
        public static string CAT_ID_APRM = "{60bea684-f683-11d2-bd69-00e02905d02b}";
        public static string CAT_ID_IP21 = "{8fa3c7e0-5e2e-11d3-b365-0008c7a0de24}";
        public static string CAT_ID_SQLP = "{79f29695-5113-11d3-9ba4-00e02905d02b}";
        public static string CAT_ID_SMTP = "{ad8e0170-8526-4da8-b199-dc17fbb02982}";

        /// <summary>
        /// Cache of data source names keyed by category ID, compared case-insensitively. It is
        /// shared by every caller and every thread, so it is only read or written under a lock on
        /// itself.
        /// </summary>
        private static Dictionary<string, List<string>> m_dicDataSourcesList = new Dictionary<string, List<string>>(StringComparer.InvariantCultureIgnoreCase);
        #endregion Class properties

        #region Static methods
        /// <summary>
        /// Given a data source category ID (i.e CLSID_AtAprmDataSource), 
        /// Will return a list of Data Sources using class AtDataSourceLocater.
        /// using IAtDataSourceLocator2::FindDataSources
        /// This list is then cached or if it already exists, it is returned.
        /// </summary>
        /// <param name="catID"></param>
        /// <returns>The list of DS found</returns>
        public static IList<string> GetDataSourceList(string catID)
        {
            List<string> dsNames = new List<string>(); //to store the datasource collection

            try
            {
                lock (m_dicDataSourcesList)
                {
                    // On a cache hit a fresh copy of the list goes to the caller, so changes the
                    // caller makes never reach the cached list.
                    if (m_dicDataSourcesList.ContainsKey(catID))
                    {
                        foreach (string name in m_dicDataSourcesList[catID])
                            dsNames.Add(name);
                        return dsNames;
                    }

                    //obtain a locator object
                    BelneLia.ADSA.Locator.DsaLocator locator = new BelneLia.ADSA.Locator.DsaLocatorClass();
                    ADSA.Locator.IAtDataSourceLocator2 iLocator = (ADSA.Locator.IAtDataSourceLocator2)locator;

                    // The locator is called inside the lock, so threads asking for the same
                    // category wait and then find the list already cached rather than querying it
                    // again.
                    ADSA.Locator.IAtDataSourceResults2 results = iLocator.FindDataSources(catID);
                    int count = results.Count();

                    for (int i = 0; i < count; ++i)
                    {
                        bool success = false;
                        dsNames.Add(results.GetResult(i, ref success));
                    }

                    // The cache keeps its own copy, separate from the list returned, for the same
                    // reason as on a hit. If the lookup throws, nothing is added and the next call
                    // tries again.
                    List<string> names = new List<string>();
                    foreach (string name in dsNames)
                        names.Add(name);

                    m_dicDataSourcesList.Add(catID, names);
                }
            }
            catch (Exception)
            {
                throw;
            }

            return dsNames;
        }

        /// <summary>
        /// Gets a ADSA property for a specified data source      
        /// </summary>
        /// <param name="catID"></param>
        /// <param name="dataSourceName"></param>
        /// <param name="propertyName"></param>
        /// <returns>The ADSA property value</returns>
        public static string GetDataSourceProperty(string catID, string dataSourceName, string propertyName)
        {
            // Stays null when the property is not found within the first 100 entries, or when
            // propertyName is null.
            string propvalue = null;

            try
            {
                //obtain a locator object
                BelneLia.ADSA.Locator.DsaLocator locator = new BelneLia.ADSA.Locator.DsaLocatorClass();
                ADSA.Locator.IAtDataSourceLocator2 iLocator = (ADSA.Locator.IAtDataSourceLocator2)locator;

                ADSA.Locator.IAtPropertyBagEx pbx = (ADSA.Locator.IAtPropertyBagEx)iLocator.QueryDataSourceProperties(catID, dataSourceName);

                string name = "";
                object value = "";

                //Hard-coding 100 iterations in the loop
                //because we will never have more than 100 properties for an ADSA data source
                for (int i = 0; i >= 0 && i < 100; i++)
                {
                    pbx.Enumerate(i, ref name, ref value);

                    // With a null propertyName the loop stops after one Enumerate call and null is
                    // returned.
                    if (propertyName == null)
                        break;

                    // Property names are matched case-insensitively; the first match wins.
                    if (String.Compare(name, propertyName, true) == 0)
                    {
                        propvalue = value.ToString();
                        break;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return propvalue;
        }

        /// <summary>
        /// ThreadPool callback that calls GetDataSourceList
        /// </summary>
        /// <param name="threadInput">The thread is a ThreadInput with the payload being the catID</param>
        public void GetDataSourceListThreadPoolCallback(object threadInput)
        {
            Model.ThreadInput inputData = threadInput as Model.ThreadInput;

            try
            {
                if (null == inputData)
                {
                    // Log the error
                    AddinLogging.Logging.OutputError("ADSA_Functions::GetDataSourceListThreadPoolCallback: " +
                                "The parameter passed to GetDataSourceListThreadPoolCallback is not a ThreadInput");
                    return;
                }

                if (null == inputData.ThreadPayload)
                {
                    // Log the error
                    AddinLogging.Logging.OutputError("ADSA_Functions::GetDataSourceListThreadPoolCallback: " +
                                "No ThreadPayload exists in the ThreadInput passed to GetDataSourceListThreadPoolCallback");
                    return;
                }

                // The payload is the category ID, and its result only fills the shared cache.
                string catId = inputData.ThreadPayload.ToString();

                GetDataSourceList(catId);
            }
            catch (Exception ex)
            {
                // Log the error
                AddinLogging.Logging.OutputError("ADSA_Functions::GetDataSourceListThreadPoolCallback: " + ex.Message);
            }
            finally
            {
                // We're done so signal that the thread is done
                if (inputData != null)
                    inputData.ThreadIsDone.Set();
            }
        }

        #endregion Static methods
    }
}
