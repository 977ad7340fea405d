/*
 * Imports opening inventories into a PIMS database and reads plan items from PIMS result tables.
 * ImportOpeningInventories parses a small XML request, looks up the model's unit settings, and
 * builds a BPD inventory request whose header is copied from m_lwAdapter.PopulateHeader. It sends
 * the request through m_lwAdapter.Request and converts every returned item to the model's unit.
 * Rows are staged in OM_INVENTORY_IMPORT_TMP, then summed into OM_INVENTORY_IMPORT.
 * ConnectGetItems reads transfer, supply or demand rows on m_dbConnection1 and, for each row,
 * calls ConnectMaterialProperties on m_dbConnection2. The Helper methods escape SQL text and
 * serialize messages.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using Belnelia.EnterpriseConnect.BPD;
using Belnelia.EnterpriseConnect.BPD.Header;
using Belnelia.EnterpriseConnect.BPD.Common;
using Belnelia.EnterpriseConnect.MelneLio;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using Belnelia.EnterpriseConnect.MelneLio.PIMS.CommonComponents;

namespace Belnelia.EnterpriseConnect.MelneLio.PIMS
{
	/// <summary>
	/// The Adapter class is the main Aspen PIMS Adapter class, which provides 
	/// all the COM functions to create and call this software component. 
	/// </summary>
	public partial class AtPIMSAdapter : IAtPIMSAdapter, IAtAppMsgReceive, IAtMonitorApp
	{

        /// <summary>
        /// Returns 0 when every step finishes and -1 when any exception is caught. Steps already
        /// run are not undone, so the earlier deletes and any inserts made before a failure remain
        /// in the database.
        /// </summary>
        public Int32 ImportOpeningInventories(string inputXML)
        {
            try
            {

                // Builds a DEBUG-level AtPeException that holds the raw input. The object is
                // neither thrown nor kept.
                string strInput = "AtPIMSAdapter ImportOpeningInventories is called:" + inputXML;
                AtPeException peException = new AtPeException("ATPIMSADP_ERR1", "5", "DEBUG", "AtPIMSAdapter", "AtPIMSAdapter", "ImportOpeningInventories", strInput, DateTime.Now);

                // Each child element of the input document becomes a DataSet table. The method
                // needs a "Variables" table with InventoryDateRequested, MODELID and LOCATION
                // columns, and a missing table or column throws into the general catch.
                StringReader sReader = new StringReader(inputXML);
                DataSet ds = new DataSet();
                ds.ReadXml(sReader);

                string strInventoryDateRequested = "";
                string strModeId = "";
                string strLocation = "";

                // If "Variables" has several rows, the values of the last row win. If it has none,
                // the date stays empty and the Split/index step below fails.
                foreach (DataRow dr1 in ds.Tables["Variables"].Rows)
                {
                    strInventoryDateRequested = dr1["InventoryDateRequested"].ToString();
                    strModeId = dr1["MODELID"].ToString();
                    strLocation = dr1["LOCATION"].ToString();

                }

                // The requested date is read as month/day/year. With a limit of 3, a "3/5/yyyy"
                // string splits into ["3","5","yyyy"], which DateTime(year, month, day) takes in
                // the order [2], [0], [1].
                char[] delimiter = "/".ToCharArray();
                string[] split = null;
                split = strInventoryDateRequested.Split(delimiter, 3);

                DateTime currentDate = new DateTime(Convert.ToInt32(split[2]), Convert.ToInt32(split[0]), Convert.ToInt32(split[1]));
                // The invariant "G" pattern is "MM/dd/yyyy HH:mm:ss", so keeping the first 10
                // characters leaves a zero-padded MM/dd/yyyy date.
                strInventoryDateRequested = currentDate.ToString("G", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                strInventoryDateRequested = strInventoryDateRequested.Substring(0, 10);
                DateTime nextDate = currentDate.AddDays(1);

                string strnextDate = nextDate.ToString("G", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                strnextDate = strnextDate.Substring(0, 10);

                strInput = "AtPIMSAdapter ImportOpeningInventories strInventoryDateRequested:" + strInventoryDateRequested;
                peException = new AtPeException("ATPIMSADP_ERR1", "5", "DEBUG", "AtPIMSAdapter", "AtPIMSAdapter", "Init", strInput, DateTime.Now);


                DataSet dsPIMS = new DataSet();

                string strDeleteSQL = "";
                string strDBName = "dbname: " + m_strPIMSDBName + " End";

                AtPeException peeException = new AtPeException("ATPIMSADP_ERR1", "5", "DEBUG", "AtPIMSAdapter", "AtPIMSAdapter", "ImportOpeningInventories", strDBName, DateTime.Now);

                //store temp values in OM_INVENTORY_IMPORT_TMP table

                strModeId = Convert.ToInt32(strModeId).ToString();
                // Parsing the model id through Convert.ToInt32 and back removes padding such as
                // leading zeros. It also sends a non-numeric MODELID to the general catch before
                // any SQL runs. The configured statement has its "{0}" placeholder replaced with
                // that id and clears the model's earlier import rows.
                strDeleteSQL = AtSQLConfiguration.GetConfiguration("Delete_OM_INVENTORY_IMPORT");
                strDeleteSQL = strDeleteSQL.Replace("{0}", strModeId);

                ConnectQueryDatabase(dsPIMS, strDeleteSQL, m_strPIMSDBName);
                // Clear removes the rows of every table in the shared DataSet, so rows from one
                // query are not read as part of the next one's Tables[0].
                dsPIMS.Clear();

                // Staging rows for this model are removed so the SUM further down only adds up
                // rows from this run.
                strDeleteSQL = string.Format("DELETE FROM OM_INVENTORY_IMPORT_TMP WHERE MODELID =  {0}", strModeId);
                ConnectQueryDatabase(dsPIMS, strDeleteSQL, m_strPIMSDBName);
                dsPIMS.Clear();

                // VOL and WGT carry unit text in TEXTVAL, while VOLBASIS carries a number in
                // LONGVAL. If several rows share a name, the last one read wins.
                strDeleteSQL = string.Format("SELECT TEXTVAL, SETTINGNAME, SETTINGTYPEID, LONGVAL FROM EE_SETTINGS WHERE MODELID={0} AND SETTINGNAME  IN ('VOL', 'WGT', 'VOLBASIS')", strModeId);

                ConnectQueryDatabase(dsPIMS, strDeleteSQL, m_strPIMSDBName);

                string strVol = "";
                string strWgt = "";
                string strVolBasis = "";

                Int32 lprop = 0;
                string StandardConversionUOM = "";
                int intVolForeignUOM = 0;
                int intWgtForeignUOM = 0;
                foreach (DataRow dr in dsPIMS.Tables[0].Rows)
                {
                    if (dr["SETTINGNAME"].ToString().Equals("VOL"))
                        strVol = dr["TEXTVAL"].ToString();
                    else if (dr["SETTINGNAME"].ToString().Equals("WGT"))
                        strWgt = dr["TEXTVAL"].ToString();
                    else if (dr["SETTINGNAME"].ToString().Equals("VOLBASIS"))
                        strVolBasis = dr["LONGVAL"].ToString();
                }


                // A missing VOLBASIS row leaves strVolBasis empty, and Convert.ToInt32("") throws
                // into the general catch. A value of 1 selects the volume unit; any other number
                // selects the weight unit.
                if (Convert.ToInt32(strVolBasis) != 1) //if not volume basis then mass based
                {
                    StandardConversionUOM = strWgt;
                }
                else
                {
                    StandardConversionUOM = strVol;
                }

                string strHeader;
                // PopulateHeader supplies header XML that is deserialized only so that its
                // namespace, document id and security context can be copied into the new request
                // header.
                m_lwAdapter.PopulateHeader(out strHeader);

                XmlSerializer serializerHeader = new XmlSerializer(typeof(BPDHeader));
                XmlReader xreaderHeader = new XmlTextReader(new StringReader(strHeader));
                BPDHeader bpdHeaderCapabilityRequest = (BPDHeader)serializerHeader.Deserialize(xreaderHeader);

                //Inner body of PIMS inventory message

                Belnelia.EnterpriseConnect.BPD.Inv.InventoryRequest ir = new Belnelia.EnterpriseConnect.BPD.Inv.InventoryRequest();

                // The sender name is fixed, and the publish time is the current UTC time with "Z"
                // appended to the formatted text.
                ir.BPDHeader = new Belnelia.EnterpriseConnect.BPD.Header.BPDHeader();

                ir.BPDHeader.DomainNamespace = new Belnelia.EnterpriseConnect.BPD.Header.DomainNamespace();
                ir.BPDHeader.DomainNamespace.NamespaceID = bpdHeaderCapabilityRequest.DomainNamespace.NamespaceID;
                ir.BPDHeader.DomainNamespace.ConfigurationVersion = bpdHeaderCapabilityRequest.DomainNamespace.ConfigurationVersion;

                ir.BPDHeader.SenderInformation = new Belnelia.EnterpriseConnect.BPD.Header.SenderInformation();
                ir.BPDHeader.SenderInformation.Sender = "AtPIMSAdapter";
                ir.BPDHeader.SenderInformation.SenderDocumentID = bpdHeaderCapabilityRequest.SenderInformation.SenderDocumentID;
                ir.BPDHeader.SenderInformation.SenderPublishDateTime = new Belnelia.EnterpriseConnect.BPD.Common.DateTimeType();                
                ir.BPDHeader.SenderInformation.SenderPublishDateTime.Value = System.Xml.XmlConvert.ToString(System.DateTime.UtcNow, "yyyy-MM-ddTHH:mm:ss") + "Z";

                ir.BPDHeader.Security = new Belnelia.EnterpriseConnect.BPD.Common.Security();
                ir.BPDHeader.Security.OriginalSourceContext = bpdHeaderCapabilityRequest.Security.OriginalSourceContext;
                ir.BPDHeader.Security.PublisherContext = bpdHeaderCapabilityRequest.Security.PublisherContext;

                ir.InventoryRequestBody = new Belnelia.EnterpriseConnect.BPD.Inv.InventoryRequestBody();
                ir.InventoryRequestBody.InventoyRequestProperties = new Belnelia.EnterpriseConnect.BPD.Inv.InventoyRequestProperties();

                ir.InventoryRequestBody.InventoyRequestProperties.BusinessContext = new Belnelia.EnterpriseConnect.BPD.Common.BusinessContext();

                Belnelia.EnterpriseConnect.BPD.Common.BusinessContext busContext = ir.InventoryRequestBody.InventoyRequestProperties.BusinessContext;

                // The PIMS location name is mapped to its common id through m_cdmWrapper, and that
                // number is sent as the business location.
                int iAppLocationId = m_cdmWrapper.getCDMIDFromAppName(strLocation, "Location", m_strPIMSBPCAlias);
                busContext.Location = iAppLocationId.ToString();

                ir.InventoryRequestBody.InventoryRequestDetails = new Belnelia.EnterpriseConnect.BPD.Inv.InventoryRequestDetails();

                // The request asks for exactly one period, "1". It runs from midnight of the
                // requested day to midnight of the next day, and "Z" is appended to both formatted
                // times.
                ir.InventoryRequestBody.InventoryRequestDetails.RequestedPeriod = new Belnelia.EnterpriseConnect.BPD.Common.RequestedPeriodCollection();
                ir.InventoryRequestBody.InventoryRequestDetails.RequestedPeriod.Add(new Belnelia.EnterpriseConnect.BPD.Common.RequestedPeriod());
                ir.InventoryRequestBody.InventoryRequestDetails.RequestedPeriod[0].PeriodID = "1";
                ir.InventoryRequestBody.InventoryRequestDetails.RequestedPeriod[0].DateTimeRange = new Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange();
                ir.InventoryRequestBody.InventoryRequestDetails.RequestedPeriod[0].DateTimeRange.FromDateTime = new Belnelia.EnterpriseConnect.BPD.Common.DateTimeType();
                ir.InventoryRequestBody.InventoryRequestDetails.RequestedPeriod[0].DateTimeRange.FromDateTime.Value = System.Xml.XmlConvert.ToString(currentDate, "yyyy-MM-ddTHH:mm:ss") + "Z";
                ir.InventoryRequestBody.InventoryRequestDetails.RequestedPeriod[0].DateTimeRange.ToDateTime = new Belnelia.EnterpriseConnect.BPD.Common.DateTimeType();
                ir.InventoryRequestBody.InventoryRequestDetails.RequestedPeriod[0].DateTimeRange.ToDateTime.Value = System.Xml.XmlConvert.ToString(currentDate.AddDays(1), "yyyy-MM-ddTHH:mm:ss") + "Z";

                strInput = "AtPIMSAdapter ImportOpeningInventories rp.DateTimeRange.FromDateTime:" + ir.InventoryRequestBody.InventoryRequestDetails.RequestedPeriod[0].DateTimeRange.FromDateTime.Value.ToString();
                peException = new AtPeException("ATPIMSADP_ERR1", "5", "DEBUG", "AtPIMSAdapter", "AtPIMSAdapter", "Init", strInput, DateTime.Now);

                // The request is serialized into a memory stream, and the stream is rewound to
                // position 0 so ConvertStreamToString reads it from the start.
                XmlSerializer serializer = new XmlSerializer(typeof(Belnelia.EnterpriseConnect.BPD.Inv.InventoryRequest));
                MemoryStream tempStream = new MemoryStream(1000);
                serializer.Serialize(tempStream, ir);
                tempStream.Position = 0;

                string bpdInventoryMessage = TestBPDWrapper.Utilities.ConvertStreamToString(tempStream);

                string responseXml = "";

                // The outgoing and incoming messages are each written to a fixed file under
                // APPLICATION_LOG_ROOT, so every call overwrites the previous copy. Setting
                // PreserveWhitespace after LoadXml does not change the whitespace already loaded.
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(bpdInventoryMessage);
                doc.PreserveWhitespace = true;
                doc.Save(AtConfigurator.GetConfiguration("APPLICATION_LOG_ROOT") + "\\" + "PIMSInventoryRequestMsg.xml");

                // The serialized request goes out under the "REQUEST_OPENING_INVENTORIES" name,
                // and the reply XML comes back in responseXml.
                m_lwAdapter.Request("REQUEST_OPENING_INVENTORIES", "", ref bpdInventoryMessage, out responseXml);

                doc.LoadXml(responseXml);
                doc.PreserveWhitespace = true;
                doc.Save(AtConfigurator.GetConfiguration("APPLICATION_LOG_ROOT") + "\\" + "PIMSInventoryResponseMsg.xml");

                XmlSerializer serializer1 = new XmlSerializer(typeof(Belnelia.EnterpriseConnect.BPD.Inv.InventoryResponse));
                xreaderHeader = new XmlTextReader(new StringReader(responseXml));
                Belnelia.EnterpriseConnect.BPD.Inv.InventoryResponse ir1 = (Belnelia.EnterpriseConnect.BPD.Inv.InventoryResponse)serializer1.Deserialize(xreaderHeader);

                Belnelia.EnterpriseConnect.BPD.Inv.InventoryRequestedPeriodCollection reqPeriods = ir1.InventoryResponseBody.InventoryResponseDetails.InventoryRequestedPeriod;
                // The response's default volume and mass units are used later for any item whose
                // own unit of measure is 0.
                int defaultVolumeUOM = Convert.ToInt32(ir1.InventoryResponseBody.InventoryResponseProperties.InventoryProperties.DefaultVolumeQuantityUOM);
                int defaultMassUOM = Convert.ToInt32(ir1.InventoryResponseBody.InventoryResponseProperties.InventoryProperties.DefaultMassQuantityUOM);


                foreach (Belnelia.EnterpriseConnect.BPD.Inv.InventoryRequestedPeriod p in reqPeriods)
                {
                    Belnelia.EnterpriseConnect.BPD.Inv.InventoryItemCollection invItems = p.InventoryItems;
                    // Each returned period's start time is normalized to the same MM/dd/yyyy text
                    // used for QUANTITY_DATE, so rows from the same day group together in the
                    // later SUM.
                    String currentInvPeriod = p.DateTimeRange.FromDateTime.Value;
                    currentInvPeriod = DateTime.Parse(currentInvPeriod, System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.RoundtripKind).ToString("G", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                    currentInvPeriod = currentInvPeriod.Substring(0, 10);

                    foreach (Belnelia.EnterpriseConnect.BPD.Inv.InventoryItem item in invItems)
                    {
                        string strMaterialAppId = "";
                        int iMaterialId = 0;
                        double dVolume = 0;

                        // The item's common material id is mapped back to the PIMS material tag,
                        // which is then used both to find MATERIALID and as the MATERIALTAG
                        // written below.
                        strMaterialAppId = m_cdmWrapper.getAppNameFromCDMID(Convert.ToInt32(item.MaterialID), "Material", m_strPIMSBPCAlias);

                        dsPIMS.Clear();

                        strDeleteSQL = string.Format("SELECT MATERIALID FROM EE_MATERIALS WHERE MODELID={0} AND MATERIALTAG='{1}'",
                        strModeId, HelperEscapeSqlText(strMaterialAppId));

                        ConnectQueryDatabase(dsPIMS, strDeleteSQL, m_strPIMSDBName);

                        // If several rows match, the last MATERIALID wins. If none match,
                        // iMaterialId stays 0, and the override lookup then searches for material
                        // 0.
                        foreach (DataRow dr in dsPIMS.Tables[0].Rows)
                        {
                            iMaterialId = Convert.ToInt32(dr["MATERIALID"].ToString());
                        }

                        //get uom overrides if any

                        dsPIMS.Clear();

                        strDeleteSQL = string.Format("select UOMTEXT from EE_UomOverrides where modelid={0} and materialid={1}", strModeId, iMaterialId.ToString());
                        ConnectQueryDatabase(dsPIMS, strDeleteSQL, m_strPIMSDBName);

                        string strOverrideUOM = "";
                        int intOverrideUOM = 0;
                        string otherUOM = "";
                        // If several override rows exist, the last UOMTEXT wins. An empty result
                        // falls back to the model-wide standard unit.
                        foreach (DataRow dr in dsPIMS.Tables[0].Rows)
                            strOverrideUOM = dr["UOMTEXT"].ToString();

                        // lprop is the common id of the target unit, and otherUOM keeps that
                        // unit's PIMS text for the UOM column.
                        if (strOverrideUOM != "")
                        {
                            otherUOM = strOverrideUOM;
                            lprop = m_cdmWrapper.getCDMIDFromAppName(strOverrideUOM, "UOM", m_strPIMSBPCAlias);
                        }
                        else
                        {
                            //use standard
                            otherUOM = StandardConversionUOM;

                            lprop = m_cdmWrapper.getCDMIDFromAppName(StandardConversionUOM, "UOM", m_strPIMSBPCAlias);
                        }

                        // The source unit depends on the item's basis: the volume quantity's unit
                        // for "Volume", and the mass quantity's unit for any other basis. A unit
                        // of 0 falls back to the response-wide default of the same kind.
                        if (item.MassOrVolumeBasis.ToString().Equals("Volume"))
                        {
                            intVolForeignUOM = Convert.ToInt32(item.OpeningInventory.VolumeQuantity.UnitOfMeasure);
                            if (intVolForeignUOM == 0)
                                intVolForeignUOM = defaultVolumeUOM;
                        }
                        else
                        {
                            intVolForeignUOM = Convert.ToInt32(item.OpeningInventory.MassQuantity.UnitOfMeasure);
                            if (intVolForeignUOM == 0)
                                intVolForeignUOM = defaultMassUOM;
                        }


                        // Converts the item's quantity from the source unit id to the target unit
                        // id, reading the volume or mass value according to the same basis test.
                        dVolume = m_cdmWrapper.getConvertedValueFromIDs(intVolForeignUOM, lprop, item.MassOrVolumeBasis.ToString().Equals("Volume") ? item.OpeningInventory.VolumeQuantity.Value : item.OpeningInventory.MassQuantity.Value);

                        //Convert to thousands
                        dVolume = dVolume / 1000;

                        
                        // Quantities are stored in thousands, and the unit text records it. For
                        // example, a converted 25,000 is staged as 25 with UOM "<unit>* 1000".
                        dsPIMS.Clear();
                        string sOtherUOM = otherUOM + "* 1000";

                        // Text values go through HelperEscapeSqlText, and the quantity is written
                        // with the invariant culture so the decimal separator is always '.',
                        // whatever the machine's locale.
                        strDeleteSQL = string.Format(@"INSERT INTO OM_INVENTORY_IMPORT_TMP
                    (MODELID, MATERIALTAG, QUANTITY, QUANTITY_DATE, UOM) 
                    VALUES( {0},'{1}',{2},'{3}','{4}')",
                    strModeId, HelperEscapeSqlText(strMaterialAppId), dVolume.ToString(System.Globalization.CultureInfo.InvariantCulture), currentInvPeriod, HelperEscapeSqlText(sOtherUOM));
                        ConnectQueryDatabase(dsPIMS, strDeleteSQL, m_strPIMSDBName);

                    }
                }

                dsPIMS.Clear();

                // Staged rows with the same material, date and unit are summed. Two items of one
                // material on the same day, at 10 and 15, become one row of 25.
                strDeleteSQL = string.Format("SELECT SUM(QUANTITY)AS QUANTITY, MATERIALTAG, QUANTITY_DATE, UOM FROM OM_INVENTORY_IMPORT_TMP " + " WHERE MODELID = {0}" + " GROUP BY MODELID, MATERIALTAG, QUANTITY_DATE, UOM ", strModeId);

                ConnectQueryDatabase(dsPIMS, strDeleteSQL, m_strPIMSDBName);
                String materialTag = "";
                String strOtherUOM = "";
                String strQuantityDate = "";
                double dOpenInventory = 0;

                // A separate DataSet receives the insert calls, so the DataSet whose rows are
                // being enumerated is left untouched.
                DataSet prsTemp = new DataSet();
                //Actually store the materials for PIMS 4.5
                foreach (DataRow dr in dsPIMS.Tables[0].Rows)
                {
                    dOpenInventory = Convert.ToDouble(dr["QUANTITY"].ToString());
                    materialTag = dr["MATERIALTAG"].ToString();
                    strOtherUOM = dr["UOM"].ToString();
                    strQuantityDate = dr["QUANTITY_DATE"].ToString();

                    // Target and closing inventory are written as 0, VOLUMEBASISFLAG as 1, and
                    // SOURCE, UPDATEUSERID and UPDATEDATETIME as fixed literals for every row.
                    strDeleteSQL = string.Format(@"INSERT INTO OM_INVENTORY_IMPORT
                        (MODELID, MATERIALTAG, OPEN_INVENTORY, TARGET_INVENTORY, 
                         CLOSING_INVENTORY, VOLUMEBASISFLAG, UOM, QUANTITY_DATE, SOURCE, UPDATEUSERID, UPDATEDATETIME) 
                         VALUES ({0},'{1}',{2},{3}, {4}, {5},'{6}','{7}','{8}',{9},'{10}')", strModeId, HelperEscapeSqlText(materialTag), dOpenInventory.ToString(System.Globalization.CultureInfo.InvariantCulture), 0, 0, 1, HelperEscapeSqlText(strOtherUOM), HelperEscapeSqlText(strQuantityDate), "IMOS", 9999, "10/01/2004");

                    ConnectQueryDatabase(prsTemp, strDeleteSQL, m_strPIMSDBName);

                }
            }

            catch (AtPeException pe)
            {
                // An AtPeException ends the import with -1 without building a further message.
                String strErrorMsg = pe.Message;

                return -1;
            }
            catch (Exception e)
            {
                StringBuilder strBrOutMsg = new StringBuilder();

                // The ALARM message carries the full input XML, the exception message and the
                // inner exception, then -1 is returned.
                strBrOutMsg.AppendFormat("Adapter Failed to ImportOpeningInventories: \n\n (input -  {0}): \n\n (exception - {1}) : \n\n (innerException - {2})", inputXML, e.Message, e.InnerException);

                AtPeException peException = new AtPeException("ATPIMSADP_ERR1", "1", "ALARM", "AtPIMSAdapter", "AtPIMSAdapter", "ImportOpeningInventories", strBrOutMsg.ToString(), DateTime.Now);
                
                return -1;
            }

            return 0;


        }

        /// <summary>
        /// Doubles each single quote, so A'B becomes A''B, for use inside a quoted SQL literal.
        /// Null is returned as null, which string.Format writes as empty text.
        /// </summary>
        private static string HelperEscapeSqlText(string value)
        {
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Decodes the byte array as UTF-8 and returns the text.
        /// </summary>
        private string HelperUTF8ByteArrayToString(Byte[] characters)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            string constructedString = encoding.GetString(characters);
            return (constructedString);
        }

        /// <summary>
        /// Serializes msg as objType to UTF-8 XML, writes the same text to logFileName, and returns
        /// it. StreamWriter(path) overwrites an existing file.
        /// </summary>
        private string HelperSerializeMessage(Type objType, Object msg, string logFileName)
        {
            // Serialize the BPD message to an XML stream.

            // create a memory stream to hold the serialized message
            MemoryStream memStream = new MemoryStream();
            // create a serializer using the bpd message type
            XmlSerializer serializer = new XmlSerializer(objType);
            // create an xml text writer to serialize the message object into
            XmlTextWriter xtwriter = new XmlTextWriter(memStream, System.Text.Encoding.UTF8);
            // restore the memory stream back from our xmltextwriter
            serializer.Serialize(xtwriter, msg);
            // BaseStream is the memory stream passed to the writer, so ToArray below returns the
            // bytes the serializer wrote.
            memStream = (MemoryStream)xtwriter.BaseStream;
            // get a UTF-8 encoded string out from our memory stream
            string data = HelperUTF8ByteArrayToString(memStream.ToArray());

            // Save the serialized data to a log file.
            StreamWriter sw = new StreamWriter(logFileName);
            sw.Write(data);
            sw.Close();

            return data;
        }


        /// <summary>
        /// Linear scan that returns true on the first element equal to inInt. Elements are cast to
        /// int as they are read, so a non-int element or a null list raises an error that is
        /// wrapped in an ALARM-level AtPeException and thrown.
        /// </summary>
        public bool findInt(int inInt, System.Collections.ArrayList inArray)
        {
            try
            {
                foreach (int item in inArray)
                {
                    if (item == inInt)
                        return true;
                }
                return false;
            }
            catch (AtPeException pE)
            {
                // An AtPeException raised inside the loop is passed on as is rather than wrapped
                // again.
                throw pE;
            }
            catch (Exception e)
            {
                StringBuilder strBrOutMsg = new StringBuilder();

                strBrOutMsg.AppendFormat("Adapter Failed to findInt: findInt{0}: exception: {1}", "findInt", e.Message);

                AtPeException peException = new AtPeException("ATPIMSADP_ERR1", "1", "ALARM", "AtPIMSAdapter", "AtPIMSAdapter", "PublishPlan", strBrOutMsg.ToString(), DateTime.Now);

                throw peException;

            }
        }


        /// <summary>
        /// Appends one AtGenericItem per result row to items, and the existing contents of the list
        /// are kept. Each of the three queries aliases its columns to the same names, such as
        /// STREAMTAG, SOURCE, DESTINATION and XFER, so one reader loop serves them all.
        /// </summary>
        public void ConnectGetItems(string type, ref ArrayList items)
        {
            logging.OutputMe("GetItems() mtd entering; " + type + " Items Query: ");

            IDataReader idr = null;
            string sqlStatement = "";

            if (type.Equals("TRANSFER"))
            {

                // Transfers join RW_NODES twice, once on FROMNODEID for the source name and once
                // on TONODEID for the destination name. The stream reported is the from-stream,
                // aliased to StreamId.
                sqlStatement = string.Format(
            " SELECT PeriodId, A.CaseId, FROMSTREAMTAG AS STREAMTAG, "
            + "    FROMSTREAMDESCRIPTION AS STREAMDESCRIPTION, "
            + "    VWBASIS, "
            + "    VOLACTIVITY, "
            + "    VOLCOST, "
            + "    VOLMIN, "
            + "    VOLMAX,  "
            + "    VOLMARGINALVALUE, "
            + "    WGTCOST, "
            + "    WGTACTIVITY, "
            + "    WGTMIN, "
            + "    WGTMAX,  "
            + "    WGTMARGINALVALUE, "
            + "    B.NODENAME AS SOURCE, "
            + "    C.NODENAME AS DESTINATION, "
            + "    MODEDESCRIPTION AS XFER, "
            + "    A.FromStreamId as StreamId "
            + "FROM RW_TRANSFERS A, RW_NODES B, RW_NODES C  "
            + "WHERE A.SOLUTIONID={0} AND A.CASEID={1}  AND VOLACTIVITY <> 0 "
            + "AND A.SOLUTIONID = B.SOLUTIONID  "
            + "AND B.SOLUTIONID = C.SOLUTIONID  "
            + "AND B.NODEID=A.FROMNODEID  "
            + "AND C.NODEID=A.TONODEID ",
            m_strPimsSolution, m_strPimsCase);


                // Unless the model is global, rows are limited to the node in m_strPimsModel. This
                // filter is appended after the last WHERE term.
                if (!m_globalModel)
                    sqlStatement = sqlStatement + string.Format(" AND A.FROMNODEID = {0}", m_strPimsModel);

            }
            else if (type.Equals("SUPPLY"))
            {

                // Purchases have no source node or transfer mode, so both come back as a single
                // space, and the purchasing node becomes the destination.
                sqlStatement = string.Format(
            "SELECT PeriodId, A.CaseId, STREAMTAG, "
            + "       STREAMDESCRIPTION, "
            + "       VWBASIS, "
            + "       VOLACTIVITY, "
            + "       VOLCOST, "
            + "       VOLMIN, "
            + "       VOLMAX,  "
            + "       VOLMARGINALVALUE,"
            + "       WGTCOST, "
            + "       WGTACTIVITY,"
            + "       WGTMIN, "
            + "       WGTMAX, "
            + "       WGTMARGINALVALUE, "
            + "       ' ' AS SOURCE, "
            + "       ' ' AS XFER, "
            + "       B.NODENAME AS DESTINATION, "
            + "       A.StreamId  "
            + " FROM RW_PURCHASES A, RW_NODES B  "
            + " WHERE A.SOLUTIONID={0} AND A.CASEID= {1} AND A.VOLACTIVITY <> 0 "
            + " AND A.SOLUTIONID = B.SOLUTIONID  "
            + " AND A.NODEID =B.NODEID ",
     m_strPimsSolution, m_strPimsCase);


                if (!m_globalModel)
                    sqlStatement = sqlStatement + string.Format(" AND A.NODEID = {0}", m_strPimsModel);

            }
            else if (type.Equals("DEMAND"))
            {

                // Sales alias VOLPRICE and WGTPRICE to the cost columns, and the market
                // description from PRMARKET becomes the destination.
                sqlStatement = string.Format(

             "      SELECT PeriodId, A.CaseId, STREAMTAG, "
             + "          STREAMDESCRIPTION, "
             + "          VWBASIS,  "
             + "          VOLACTIVITY, "
             + "          VOLPRICE AS VOLCOST, "
             + "          VOLMIN, "
             + "          VOLMAX, "
             + "          VOLMARGINALVALUE, "
             + "          WGTACTIVITY, "
             + "          WGTMIN, "
             + "          WGTMAX, "
             + "          WGTMARGINALVALUE, "
             + "          WGTPRICE AS WGTCOST, "
             + "          B.NODENAME AS SOURCE, "
             + "          C.DESCRIPTION  AS DESTINATION,"
             + "          ' ' AS XFER, "
             + "          A.StreamId "
             + "      FROM RW_SALES A, RW_NODES B, PRMARKET C "
             + "      WHERE A.SOLUTIONID={0} AND A.CASEID= {1} AND A.VOLACTIVITY <> 0 "
             + "      AND A.SOLUTIONID = B.SOLUTIONID "
             + "      AND A.NODEID = B.NODEID "
             + "      AND A.SOLUTIONID = C.SOLUTIONID "
             + "      AND A.CASEID = C.CASEID "
             + "      AND A.MARKETID = C.MARKETID ",
                    m_strPimsSolution, m_strPimsCase);

                if (!m_globalModel)
                    sqlStatement = sqlStatement + string.Format(" AND A.NODEID = {0}", m_strPimsModel);

            }


            // When query output is on, the PIMS_DEFAULT type logs the full connection string with
            // the SQL, and any other type logs only the database name.
            if (m_bOutputQueries == true)
            {
                if (m_DbType == DataSource.Connection.DbType.PIMS_DEFAULT)
                {
                    logging.OutputMe(m_dbConnection.ConnectionString + ": " + sqlStatement);
                }
                else
                {
                    logging.OutputMe(m_dbConnection.Database + ": " + sqlStatement);
                }
            }

            ConnectionOpenSpecificIf(ref m_dbConnection1);

            idr = ConnectGetData(m_dbConnection1, sqlStatement);

            // A null column reads back as an empty string through ToString, so each numeric field
            // defaults to 0 when it is empty.
            while (idr.Read())
            {
                string strTemp = "";
                Int32 periodId = Convert.ToInt32(idr["PeriodId"]);
                Int32 caseId = Convert.ToInt32(idr["CaseId"]);
                string streamTag = idr["STREAMTAG"].ToString();
                string streamDescription = idr["STREAMDESCRIPTION"].ToString();
                string vwBasis = idr["VWBASIS"].ToString();
                string pterStreamID = idr["StreamId"].ToString();

                double volCost = 0;
                strTemp = idr["VOLCOST"].ToString();
                if (!strTemp.Equals(""))
                    volCost = Convert.ToDouble(strTemp);

                double volActivity = 0;
                strTemp = idr["VOLACTIVITY"].ToString();
                if (!strTemp.Equals(""))
                    volActivity = Convert.ToDouble(strTemp);

                double volMin = 0;
                strTemp = idr["VOLMIN"].ToString();
                if (!strTemp.Equals(""))
                    volMin = Convert.ToDouble(strTemp);

                double volMax = 0;
                strTemp = idr["VOLMAX"].ToString();
                if (!strTemp.Equals(""))
                    volMax = Convert.ToDouble(strTemp);

                double volMarginalValue = 0;
                strTemp = idr["VOLMARGINALVALUE"].ToString();
                if (!strTemp.Equals(""))
                    volMarginalValue = Convert.ToDouble(strTemp);



                double wgtCost = 0;
                strTemp = idr["WGTCOST"].ToString();
                if (!strTemp.Equals(""))
                    wgtCost = Convert.ToDouble(strTemp);

                double wgtActivity = 0;
                strTemp = idr["WGTACTIVITY"].ToString();
                if (!strTemp.Equals(""))
                    wgtActivity = Convert.ToDouble(strTemp);

                double wgtMin = 0;
                strTemp = idr["WGTMIN"].ToString();
                if (!strTemp.Equals(""))
                    wgtMin = Convert.ToDouble(strTemp);

                double wgtMax = 0;
                strTemp = idr["WGTMAX"].ToString();
                if (!strTemp.Equals(""))
                    wgtMax = Convert.ToDouble(strTemp);

                double wgtMarginalValue = 0;
                strTemp = idr["WGTMARGINALVALUE"].ToString();
                if (!strTemp.Equals(""))
                    wgtMarginalValue = Convert.ToDouble(strTemp);

                string strSource = idr["SOURCE"].ToString();
                string strDestination = idr["DESTINATION"].ToString();
                string xfer = idr["XFER"].ToString();

                // Material properties are fetched while this reader is still open. That query runs
                // on the second connection, because the first one is busy with the open reader.
                ArrayList alTasksMaterialProp = ConnectMaterialProperties(m_strPimsSolution, caseId.ToString(), periodId.ToString(), pterStreamID);

                items.Add(new AtGenericItem(periodId, caseId, streamTag, streamDescription, vwBasis,
                        volActivity, volCost, volMin, volMax, volMarginalValue,
                        wgtActivity, wgtCost, wgtMin, wgtMax, wgtMarginalValue,
                        strSource, strDestination, xfer, alTasksMaterialProp));

            }//while	

            // The reader is closed before its connection is handed to ConnectionCloseSpecificIf.
            idr.Close();
            ConnectionCloseSpecificIf(ref m_dbConnection1);

        }

        /// <summary>
        /// Returns one AtMaterialProperty per distinct value and report-tag pair for the given
        /// stream, period, case and solution. The last two constructor arguments are always 0.0.
        /// </summary>
        private ArrayList ConnectMaterialProperties(string strPimsSolution, string strPimsCase, string periodID, string streamID)
        {

            // The arguments are placed into the SQL unquoted, so each must already be numeric
            // text.
            string sqlStatement = string.Format("SELECT DISTINCT a.VALUE, b.REPORTTAG \n"
            + " FROM PRSTREAMQUALITY a, PRQUALITY b \n"
            + " WHERE a.QUALITYID = b.QUALITYID \n"
            + "   AND a.SOLUTIONID = b.SOLUTIONID \n"
            + "   AND a.CASEID = b.CASEID \n"
            + "   AND a.SOLUTIONID = {0} \n"
            + "   AND a.CASEID = {1} \n"
            + "   AND a.PERIODID = {2} \n"
            + "   AND a.STREAMID = {3}",
            strPimsSolution, strPimsCase, periodID, streamID);

            ConnectionOpenSpecificIf(ref m_dbConnection2);

            IDataReader idr = ConnectGetData(m_dbConnection2, sqlStatement);

            ArrayList alMaterialProp = new ArrayList();

            while (idr.Read())
            {
                string matTag = "";
                double matValue = 0.0;

                // Columns are read by position: index 1 is REPORTTAG and index 0 is VALUE, and an
                // empty VALUE stays 0.0.
                matTag = idr[1].ToString();

                String tempData = idr[0].ToString();
                if (!tempData.Equals(""))
                    matValue = Convert.ToDouble(tempData);

                alMaterialProp.Add(new AtMaterialProperty(matTag, matValue, 0.0, 0.0));
            }//while
			 
            // The reader is closed and m_dbConnection2 released before the list is returned, so
            // the caller's next row can open a fresh reader on it.
            idr.Close();
            ConnectionCloseSpecificIf(ref m_dbConnection2);

            return alMaterialProp;
        }

    }
}
