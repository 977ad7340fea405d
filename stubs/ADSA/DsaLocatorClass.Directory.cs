// Stand-in for the ADSA locator COM server: the directory calls of the PME process data service
// (remote directory host, data source search, enumeration of properties, XML of the directory,
// connection to a source's process data server).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text;

namespace BelneLia.ADSA.Locator
{
    public partial interface IAtPropertyBagEx
    {
        /// <summary>The index-th property; name is null past the last one.</summary>
        void Enumerate(int index, ref string name, ref object value);
    }

    public partial interface IAtDataSourceLocator2
    {
        void SetRemoteDirectoryHostname(string hostName);
        IAtDataSourceResults2 FindDataSources(string serviceGuid);
        object ConnectToDataSource(string serviceGuid, string dataSourceName);
    }

    public partial class DsaLocatorClass : IAtDsaLocator, IAtDsaLocatorXML
    {
        private partial class PropertyBag
        {
            public void Enumerate(int index, ref string name, ref object value)
            {
                if (index < Count)
                {
                    var entry = this.ElementAt(index);
                    name = entry.Key;
                    value = entry.Value;
                }
                else
                {
                    name = null;
                    value = null;
                }
            }
        }

        private class Results2 : IAtDataSourceResults2
        {
            private readonly IAtDsaResults results;
            public Results2(IAtDsaResults results) { this.results = results; }
            public int Count() { return results.GetNumResults(); }
            public string GetResult(int index, ref bool expandGroupNames) { return results.GetDataSourceName(index); }
        }

        private string remoteDirectoryHostname = string.Empty;

        /// <summary>Only this machine's directory exists here; the name is kept as given.</summary>
        public void SetRemoteDirectoryHostname(string hostName)
        {
            remoteDirectoryHostname = hostName ?? string.Empty;
        }

        public IAtDataSourceResults2 FindDataSources(string serviceGuid)
        {
            return new Results2(FindSources(serviceGuid));
        }

        /// <summary>The process data service's server (PDAPI), the one server registered here.</summary>
        private static readonly Guid ProcessDataService = new Guid("{15ea2662-b223-11cf-bd46-00805facf9e3}");

        /// <summary>
        /// Creates the service's registered server for the data source, on the source's host: the
        /// process data server; any other service answers REGDB_E_CLASSNOTREG.
        /// </summary>
        public object ConnectToDataSource(string serviceGuid, string dataSourceName)
        {
            IAtPropertyBagEx properties = QueryDataSourceProperties(serviceGuid, dataSourceName);
            if (new Guid(serviceGuid) != ProcessDataService)
                throw new System.Runtime.InteropServices.COMException("No server is registered for the service of " + dataSourceName, unchecked((int)0x80040154));
            return new BelneLia.PME.ProcessData.Interfaces.ProcessDataServer(properties.Read("Host"));
        }

        public object GetConnectionProperties(string serviceGuid, object reserved, string dataSourceName)
        {
            return QueryDataSourceProperties(serviceGuid, dataSourceName);
        }

        public string GetXML(object dataSourceNames, object serviceCategories)
        {
            StringBuilder xml = new StringBuilder("<?xml version=\"1.0\"?><datasources>");
            lock (sources)
            {
                foreach (var source in sources)
                {
                    xml.Append("<datasource><name>").Append(SecurityElement.Escape(source.Key)).Append("</name><services>");
                    foreach (Guid service in source.Value.Key)
                    {
                        xml.Append("<service><catid>").Append(service.ToString("B")).Append("</catid><properties>");
                        foreach (var property in source.Value.Value)
                        {
                            xml.Append("<property><keyword>").Append(SecurityElement.Escape(property.Key)).Append("</keyword><value>")
                               .Append(SecurityElement.Escape(Convert.ToString(property.Value))).Append("</value></property>");
                        }
                        xml.Append("</properties></service>");
                    }
                    xml.Append("</services></datasource>");
                }
            }
            return xml.Append("</datasources>").ToString();
        }
    }
}
