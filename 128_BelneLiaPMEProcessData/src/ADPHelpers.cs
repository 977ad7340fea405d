/*
 * Creates and connects a process data server COM object, and turns server replies into
 * dictionaries. GetDataServerObject picks one of three routes: an ad hoc calculation server
 * resolved through the property bag, an object built from caller-supplied locator XML, or a direct
 * connection through the data source locator. Connect, GetXmlInputString and ReadPropertyBag serve
 * the ad hoc route. On every route the object is switched to multiple-user mode before any
 * impersonation and before it is returned. DateHelpers turns a DateTime into a day count counted
 * from December 30, 1899.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BelneLia.ADSA.Locator;
using BelneLia.PME.ProcessData.Interfaces;
using System.Xml;

using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Security.Principal;

namespace BelneLia.PME.ProcessData
{
    // Converts a .NET date (ticks elapsed since January 1, 0001, 00:00:00.000)
    // into a double holding the number of days relative to December 30, 1899.
    // The integer part holds the days, the fraction holds the time of day.

    public class DateHelpers {
        /// <summary>
        /// Works on whole seconds and leftover ticks separately and adds the two day counts; for
        /// example 1900-01-01 12:00 gives 2 + 0.5 = 2.5, and 1899-12-29 18:00 gives -1 + 0.75 =
        /// -0.25.
        /// </summary>
        public static double ConvertToDouble(System.DateTime inputDateTime )
        {
            long inputInt64 = inputDateTime.Ticks;

            // First find out how many whole seconds since Jan 1, 0001 - 1 second has 10,000,000 Ticks
            long seconds = inputInt64 / 10000000; // 10,000,000 Ticks in a second

            // Break the number in 2 - seconds and sub-second Ticks
            // First, calculate sub-second part (in ticks)
            long subOneTicks = inputInt64 - seconds * 10000000;

            // Seconds from Jan 1, 0001 to Dec 30, 1899 (693,593 days of 86,400 seconds each).
            // This is subtracted so that the result counts from Dec 30, 1899.
            long secondsSince = 59926435200;
            // Now calculate seconds delta
            long delta1Sec = seconds - secondsSince;

            // Calculate double days delta
            double subOneDay = (1.00 * subOneTicks) / 864000000000.00 ; // 864,000,000,000 ticks in every day

            // Now add the 2 quantities and return the result
            double totalDate = delta1Sec * 1.00 / (60 * 60 * 24) + subOneDay;

            return totalDate;
        }
    }

    /// <summary>
    /// Help for data server connections.
    /// </summary>
    internal sealed class DataServerConnection
    {
        #region Constants
        
        /// <summary>
        /// Category id for process data connections; the same value appears in the XPath filter in
        /// GetDataServerObject and in Constants.PROCESSDATACATEGORYID.
        /// </summary>
        internal static readonly Guid c_ProcessDataCatID = new Guid("{15ea2662-b223-11cf-bd46-00805facf9e3}");
        /// <summary>
        /// The ad hoc calculation server is created only when the _AlternateClsid property holds
        /// this value.
        /// </summary>
        internal static readonly Guid c_AlternateClsidGUID = new Guid("{710b32a1-7277-11d1-932c-00805f0f1c84}");
        /// <summary>
        /// Property bag key that holds a class id; the same keyword is matched in the XPath filter
        /// for caller-supplied XML.
        /// </summary>
        internal const string c_AlternateClsid = "_AlternateClsid";

        /// <summary>
        /// ProgID used to resolve the calculation server type on the ad hoc route.
        /// </summary>
        internal const string c_CalcDataSererProgID = "AspenProcessData.Calc";

        /// <summary>
        /// Property bag keys read under c_IP21CatID and passed into c_LoadXmlInput.
        /// </summary>
        internal const string c_GroupKey = "Group";
        internal const string c_HostKey = "Host";


        /// <summary>
        /// Category under which the Host and Group values are read; the same id is written as the
        /// catid in c_LoadXmlInput.
        /// </summary>
        internal static readonly Guid c_IP21CatID = new Guid("{8fa3c7e0-5e2e-11d3-b365-0008c7a0de24}");

        internal const string c_IsLicensed = "IsLicensed";
        internal const string c_ErrorMessage = "ErrorMessage";

        internal const string g_IsLicensedXmlInput = @"<AspenProcessData><CMD-SELECT><TARGET>IsLicensed</TARGET></CMD-SELECT></AspenProcessData>";

        /// <summary>
        /// Format placeholders: {0} target name, {1} data source name, {2} host, {3} group; doubled
        /// braces print as literal braces around the class ids.
        /// </summary>
        internal const string c_LoadXmlInput = @"<AspenProcessData><CMD-SELECT><TARGET name=""{0}"" wantFileTime=""True"">LoadWCF</TARGET><DataSource><name>{1}</name><services><service><catid>{{8fa3c7e0-5e2e-11d3-b365-0008c7a0de24}}</catid><clsid>{{f2d9d594-79cd-11d3-b384-0008c7a0de24}}</clsid> <properties><property><keyword>Host</keyword><value>{2}</value></property><property><keyword>Group</keyword><value>{3}</value></property><property><keyword>CallINISETC</keyword><value>true</value></property></properties></service></services></DataSource></CMD-SELECT></AspenProcessData>";

        /// <summary>
        /// {0} is the target name and {1} is the locator XML with its first tag removed.
        /// </summary>
        internal const string c_LoadCalcXmlInput = @"<AspenProcessData><CMD-SELECT><TARGET name=""{0}"" wantFileTime=""True"">LoadWCF</TARGET>{1}</CMD-SELECT></AspenProcessData>";

        #endregion Constants

        /// <summary>
        /// Get a new data server object using the given data source name
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <param name="adsaXml">Could be null</param>
        /// <param name="bIsAdHoc"></param>
        /// <returns></returns>
        internal static object GetDataServerObject(string dataSourceName, string adsaXml, bool bIsAdHoc)
        {

            // Stays null if the ad hoc class id check fails, which leads to the ArgumentException
            // thrown after the try block.
            object dataServerObject = null;
            try
            {
                if (bIsAdHoc)
                {
                    Type theType = Type.GetTypeFromProgID(c_CalcDataSererProgID);
                    // Reads the stored class id for this data source; a value that is not a GUID
                    // makes the Guid constructor throw.
                    Guid myGuid = new Guid(ReadPropertyBag(dataSourceName, c_ProcessDataCatID, c_AlternateClsid));
                    if (myGuid.Equals(c_AlternateClsidGUID))
                    {
                        dataServerObject = Activator.CreateInstance(theType);
                    }
                    // The reply of the load command is not inspected here.
                    Connect(dataServerObject as IAtProcessDataXml, dataSourceName, bIsAdHoc);
                }
                else if (!String.IsNullOrEmpty(adsaXml))
                {
                    var xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(adsaXml);
                    string nodeSelect = "datasource[name='";
                    nodeSelect += dataSourceName;
                    nodeSelect += "']";                    
                    // Searches under the second top-level node, so the XML must start with one
                    // node (such as a declaration) before the root element.
                    var dataSource = xmlDoc.FirstChild.NextSibling.SelectSingleNode(nodeSelect);
                    nodeSelect = "services/service[catid='{15ea2662-b223-11cf-bd46-00805facf9e3}']";                    
                    var service = dataSource.SelectSingleNode(nodeSelect);
                    nodeSelect = "properties/property[keyword='_AlternateClsid']";                                        
                    var property = service.SelectSingleNode(nodeSelect);
                    nodeSelect = "value";                    
                    string pid = property.SelectSingleNode(nodeSelect).InnerText;
                    // Creates the server from the class id read out of the matched _AlternateClsid
                    // property.
                    dataServerObject = Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid(pid)));

                    string xmlInputADSA = adsaXml;
                    xmlInputADSA = xmlInputADSA.Remove(0, 1);
                    int iCount = xmlInputADSA.IndexOf('<');
                    // Removing the first character and then cutting up to the next '<' drops the
                    // first tag; for example "<?xml version='1.0'?><root>" becomes "<root>".
                    xmlInputADSA = xmlInputADSA.Remove(0, iCount);
                    string xmlInput = "<AspenProcessData><CMD-SELECT><TARGET>Load</TARGET><DataSource>";
                    xmlInput += dataSourceName;
                    xmlInput += "</DataSource>";
                    xmlInput += xmlInputADSA;
                    xmlInput += "</CMD-SELECT></AspenProcessData>";
                    string returnXml = null;
                    (dataServerObject as IAtProcessDataXml).ProcessXML(xmlInput, ref returnXml);

                    // Request file time values
                    string xmlInput1 = @"<AspenProcessData><CMD-SELECT><TARGET wantFileTime=""True"">SetFileTime</TARGET></CMD-SELECT></AspenProcessData>";
                    string returnedXml1 = null;
                    (dataServerObject as IAtProcessDataXml).ProcessXML(xmlInput1, ref returnedXml1);

                }
                else
                {
                    // Lets the locator create and connect the server, with the category id
                    // formatted in braces.
                    dataServerObject = (new DsaLocatorClass() as IAtDataSourceLocator2)
                        .ConnectToDataSource(c_ProcessDataCatID.ToStringFormat(), dataSourceName);

                    // Request file time values
                    string xmlInput1 = @"<AspenProcessData><CMD-SELECT><TARGET wantFileTime=""True"">SetFileTime</TARGET></CMD-SELECT></AspenProcessData>";
                    string returnedXml1 = null;
                    (dataServerObject as IAtProcessDataXml).ProcessXML(xmlInput1, ref returnedXml1);
                }


                // The function call must occur when the object is created
                (dataServerObject as IAtProcessDataServer).SetMultipleUsers(true);


                if (!ServiceSecurityContext.Anonymous.IsAnonymous &&
                   ServiceSecurityContext.Current != null &&
                    // no impersonation here when hosted in w3wp.exe
                   Environment.CommandLine.ToString().IndexOf("w3wp.exe", StringComparison.InvariantCultureIgnoreCase) < 0)
                {
                    var winIdentity = ServiceSecurityContext.Current.WindowsIdentity;
                    // If there is no Windows identity, the thread identity is left unchanged.
                    if (winIdentity != null)
                        winIdentity.Impersonate();
                }
            }
            catch (COMException ce)
            {
                // COM failures are rethrown as ArgumentException naming the data source; other
                // exception types pass through unchanged.
                throw new ArgumentException("Invalid DataSource: " + dataSourceName + " ( " + ce.Message + " )");
            }

            if (dataServerObject == null)
            {
                throw new ArgumentException("Invalid DataSource: " + dataSourceName);
            }

            return dataServerObject;
        }

        /// <summary>
        /// Returns data server xml
        /// </summary>
        /// <param name="dataServerObject"> </param>
        /// <param name="dataSourceName"></param>
        /// <param name="bIsAdHoc"> </param>
        /// <returns></returns>
        private static string Connect(IAtProcessDataXml dataServerObject, string dataSourceName, bool bIsAdHoc)
        {
            string returnedXml = null;
            // Sends the load command built for this data source and returns the raw reply XML.
            dataServerObject.ProcessXML(GetXmlInputString(dataSourceName, bIsAdHoc), ref returnedXml);

            return returnedXml;
        }

        /// <summary>
        /// Non-ad-hoc input fills the load template from the Host and Group property bag values. Ad
        /// hoc input embeds the whole locator XML after dropping its first tag, in the same way as
        /// GetDataServerObject.
        /// </summary>
        private static string GetXmlInputString(string dataSourceName, bool bIsAdHoc)
        {
            string xmlInput = null;
            if (!bIsAdHoc)
            {
                string hostName = ReadPropertyBag(dataSourceName, c_IP21CatID, c_HostKey);
                string iP21Group = ReadPropertyBag(dataSourceName, c_IP21CatID, c_GroupKey);
                xmlInput = string.Format(c_LoadXmlInput, dataSourceName, dataSourceName, hostName, iP21Group);
            }
            else
            {
                IAtDsaLocatorXML pIAtdsaLocatorXML = ((new DsaLocatorClass()) as IAtDsaLocatorXML);
                string xmlInputADSA = pIAtdsaLocatorXML.GetXML(null, null);
                xmlInputADSA = xmlInputADSA.Remove(0, 1);
                int iCount = xmlInputADSA.IndexOf('<');
                xmlInputADSA = xmlInputADSA.Remove(0, iCount);

                xmlInput = string.Format(c_LoadCalcXmlInput, dataSourceName, xmlInputADSA);
            }
            return xmlInput;
        }

        private static string ReadPropertyBag(string dataSourceName, Guid categoryId, string key)
        {
            IAtDsaLocator dsaLocator = new DsaLocatorClass();
            IAtPropertyBagEx propertyBagEx = dsaLocator.GetConnectionProperties(categoryId.ToStringFormat(), null, dataSourceName) as IAtPropertyBagEx;
            // Returns the stored value as a string, such as a braced GUID for _AlternateClsid.
            return propertyBagEx.Read(key).ToString();
        }

        /// <summary>
        /// Helper method for commands that returns a dictionary of xml nodes
        /// </summary>
        /// <param name="pIAtProcessDataXml"></param>
        /// <param name="xmlInput"></param>
        /// <returns></returns>
        internal static IDictionary<string, string> ProcessXml(IAtProcessDataXml pIAtProcessDataXml, string xmlInput)
        {
            string returnedXml = null;
            // The reply is filled through the ref parameter and must be well-formed XML for
            // XElement.Parse below.
            pIAtProcessDataXml.ProcessXML(xmlInput, ref returnedXml);

            var dictionary = new Dictionary<string, string>();

            // Descendants of descendants cover only elements two or more levels under the root,
            // and deep elements appear more than once. For <r><a><b>1</b><c>2</c></a></r> the
            // result is {b:"1", c:"2"}, and a is left out.
            foreach (var pair in from _xElement in XElement.Parse(returnedXml).Descendants().Descendants()
                                 select new { LocalName = _xElement.Name.LocalName, Value = _xElement.Value })
            {
                // If a local name repeats, the first value is kept and later ones are ignored.
                if (!dictionary.ContainsKey(pair.LocalName))
                    dictionary.Add(pair.LocalName, pair.Value);
            }
            return dictionary;
        }
    }
}
