/*
 * Resolves data sources through the ADSA locator and data-server connection: it turns a context
 * into a connection object, lists the data-source names for a service category using the directory
 * host read from the registry, and reads one source's host and port properties. The methods keep
 * no shared state and can be called in any order, and Dispose does nothing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using BelneLia.ADSA.Locator;
using BelneLia.PME.ProcessData.Contracts;
using Microsoft.Win32;

namespace BelneLia.PME.ProcessData.Service
{
    internal sealed class DataServerObjectFactory : IDisposable
    {
        #region Constructors

        internal DataServerObjectFactory()
        {
        }

        #endregion Constructors

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        #region Internal Methods        
        
        /// <summary>
        /// A COM failure and a null result both become the same ArgumentException, so callers see
        /// one error for any data source that cannot be opened.
        /// </summary>
        internal object GetDataServerObject(Context context,bool bIsAdHoc)
        {
            object o = null;
            try
            {
                o = DataServerConnection.GetDataServerObject(context.DataSourceName, context.AdsaXml,bIsAdHoc);
            }
            catch (COMException)
            {
                throw new ArgumentException("Invalid DataSource");   
            }
            if (o == null)  throw new ArgumentException("Invalid DataSource");
            return o;
        }

        internal IEnumerable<string> GetDataSources(Guid serviceCategoryId)
        {
            bool bExpandGroupNames = false;
            //Get ADSA node connection settings
            string directoryListKey = string.Format(@"Software\BelneLia\ADSA\Locator");
            object val = Registry.LocalMachine.OpenSubKey(directoryListKey, false).GetValue("DirectoryHost");
            string hostName = string.Empty;

            // If DirectoryHost has no value, the host name stays empty and is still passed to the
            // locator.
            if (val != null)
            {
                hostName = val.ToString();
            }

            DsaLocatorClass dsaLocator = new DsaLocatorClass();
            ((IAtDataSourceLocator2)dsaLocator).SetRemoteDirectoryHostname(hostName);
            // The ADSA query is bracketed by step-start and step-end debug log entries that share
            // stepStart.
            DateTime stepStart = DataService.g_debugLogging.OutputStepStart("GetDataSources: Call to ADSA");
            IAtDataSourceResults2 results = ((IAtDataSourceLocator2)dsaLocator).FindDataSources(serviceCategoryId.ToStringFormat());
            DataService.g_debugLogging.OutputStepEnd(stepStart, "GetDataSources: Call to ADSA");
            
            List<string> sources = new List<string>();
            if (results != null)
            {
                // Count is read once before the loop, and results are read by index, so the list
                // keeps the order the locator returned; bExpandGroupNames starts false and is
                // passed by ref on every call.
                for (int lLoop = results.Count(), i = 0; i < lLoop; i++)
                {
                    sources.Add(results.GetResult(i, ref bExpandGroupNames));
                }
            }
            return sources;
        }


        internal void GetHostPort(string dataSourceName, string catID, out string hostName, out string portNumber)
        {
            hostName = string.Empty;
            portNumber = string.Empty;

            try
            {
                IAtDataSourceLocator2 dsaLocator = new DsaLocatorClass();
                IAtPropertyBagEx bag = (IAtPropertyBagEx)dsaLocator.QueryDataSourceProperties(catID, dataSourceName);
                string name = null;
                object propVal = null;

                // Enumeration stops at the first null name or after 100 properties. Later matches
                // overwrite earlier ones, so if both Host and BatchServer are present, whichever
                // comes last sets hostName. A property that is absent leaves its output empty.
                for (int index = 0; index >= 0 && index < 100; index++)
                {
                    bag.Enumerate(index, ref name, ref propVal);
                    if (name == null) break;
                    if (name == "Host")
                    {
                        hostName = propVal.ToString();
                    }
                    else if (name == "BatchServer")
                    {
                        hostName = propVal.ToString();
                    }
                    else if (name == "Port")
                    {
                        portNumber = propVal.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion 
    }
}
