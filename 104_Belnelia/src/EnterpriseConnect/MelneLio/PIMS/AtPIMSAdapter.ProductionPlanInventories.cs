/*
 * Imports opening inventories for one PIMS model. It reads the model ID, location and requested
 * date from the input XML, clears the model's earlier import rows, and picks a default inventory
 * unit from the model's settings. It then builds an inventory request on the header that
 * m_lwAdapter supplies, sends it through m_lwAdapter.Request, and maps each returned item through
 * m_cdmWrapper into a converted, thousand-scaled row in OM_INVENTORY_IMPORT_TMP. Those rows are
 * summed into OM_INVENTORY_IMPORT, with all SQL run through ConnectQueryDatabase on
 * m_strPIMSDBName, and any exception becomes a failure status.
 */
using System;
using Belnelia.EnterpriseConnect.BPD.Common;
using Belnelia.EnterpriseConnect.BPD.Header;
using Belnelia.EnterpriseConnect.BPD.Inv;
using System.Data;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using System.Xml; 
using System.Xml.Serialization; 
using System.IO;
using System.Text;
using Belnelia.EnterpriseConnect.MelneLio.PIMS.CommonComponents;
using System.Globalization;
namespace Belnelia.EnterpriseConnect.MelneLio.PIMS
{
    public partial class AtPIMSAdapter : IAtPIMSAdapter, IAtAppMsgReceive, IAtMonitorApp
    {


        #region Feed enum is used to specify whether a Material is Consumed or Produced by an equipment/Unit

        /// <summary>
        /// The values are set explicitly to 0 and 1, so any code that stores or compares them as
        /// integers depends on this numbering.
        /// </summary>
        public enum Feed
        {
            Produced = 0,
            Consumed = 1
        };
        #endregion


        /// <summary>
        /// Supplies the header XML and carries the inventory request and response. It must be
        /// assigned before the import runs, because it is dereferenced without a null check; a null
        /// here throws and the import returns PIMS_ADP_FAIL.
        /// </summary>
        private static Adapter m_lwAdapter = null;
		/// <summary>
		/// Database name passed to every ConnectQueryDatabase call in the inventory import.
		/// </summary>
		private static string	m_strPIMSDBName							= "";
        /// <summary>
        /// Maps application names to CDM IDs and back for locations, materials and units, and
        /// converts quantities between unit IDs. Like m_lwAdapter, it must be set before the import
        /// runs.
        /// </summary>
        private static AtCDMWrapper m_cdmWrapper = null;
        private static string m_strPIMSBPCAliasAppender = "";
        /// <summary>
        /// Alias passed as the last argument of every m_cdmWrapper lookup made by the import.
        /// </summary>
        private static string m_strPIMSBPCAlias = "";
        private static string m_PimsResultsDb = "";
        private static string m_dbConnectionType = null;
        private static IDbConnection m_dbConnection = null;
        private static IDbConnection m_dbConnection1 = null;
        private static IDbConnection m_dbConnection2 = null;
        private static IDbConnection m_dbConnection3 = null;
        private static int m_queryCounter = 0;
        public enum OdmComponent
        {
            Alias,
            Equipment,
            Generic,
            Location,
            Material,
            UOM,
            Property
        }

        #region AtPIMSAdapter private vars

        private static bool m_bUseOdm = false;
        private static bool m_bEquipCapacitiesPublish = true; // default to true for backward compatibility
        private static bool m_bEquipOpsDataPublish = false; // default to false for backward compatibility

        private static bool m_bIgnoreMissingOdm = false;
        private static bool m_bOutputQueries = false;

        private static string m_MissingItemsFilename = "SupplyChainMissingOdmEntries.csv";

        // Configurable elements
        private static string m_strPimsSolution = "";
        private static string m_strPimsCase = "";
        private static string m_strPimsModel = "";
        private static bool m_globalModel = false;


     

#endregion AtPIMSAdapter private vars


    


		/*-----------------------------------------------------
		/* M E T H O D S
		/*-----------------------------------------------------
		/*/
		#region Methods
        public int ImportQualities( string inputXML )
		{
			try
			{

			}
			catch(AtPeException ex)
			{
				string str             = ex.Message;
				return AtPIMSConsts.PIMS_ADP_FAIL;
			}
			catch(Exception ex)
			{
                StringBuilder str = new StringBuilder();
                str.AppendFormat("Adapter Failed to ImportQualities: ImportQualities{0}: exception: {1}", inputXML, ex.Message);

                new AtPeException("ATPIMSADP_ERR1", "1", "ALARM", "AtPIMSAdapter", "AtPIMSAdapter", "ImportQualities", str.ToString(),  DateTime.Now);
                return AtPIMSConsts.PIMS_ADP_FAIL;
			}
            return AtPIMSConsts.E_NOTIMPL;
		}

        /// <summary>
        /// Returns PIMS_ADP_SUCCESS when every step completes and PIMS_ADP_FAIL when anything
        /// throws, so no exception escapes to the caller. The input needs a Variables table whose
        /// row gives InventoryDateRequested in month/day/year order, MODELID and LOCATION.
        /// </summary>
        public int ImportOpeningInventoriesProductionPlan(string inputXML)
		{
			int iRetStatus = AtPIMSConsts.PIMS_ADP_SUCCESS;
			try
			{
                string str = "AtPIMSAdapter ImportOpeningInventories is called:" + inputXML;
                // Debug trace: the AtPeException is constructed with level DEBUG and then dropped,
                // never thrown, as are the other DEBUG instances below.
                new AtPeException("ATPIMSADP_ERR1", "5", "DEBUG", "AtPIMSAdapter", "AtPIMSAdapter", "ImportOpeningInventories", str, DateTime.Now);
               

                // ReadXml infers the tables from the element names, so a Variables element becomes
                // a table whose columns are its child elements.
                StringReader sr = new StringReader(inputXML);
                DataSet ds1 = new DataSet();
                ds1.ReadXml(sr);

                string strInventoryDateRequested = "";
                string strModelID = "";
                string strLocationAppName = "";
               
                // If several Variables rows exist, the last one wins. If the table is missing, the
                // indexer returns null and the loop throws, which ends in the generic catch.
                foreach (DataRow dr in ds1.Tables["Variables"].Rows)
                {
                    strInventoryDateRequested = dr["InventoryDateRequested"].ToString();
                    strModelID = dr["MODELID"].ToString();
                    strLocationAppName = dr["LOCATION"].ToString();
                }
                char[] separator = "/".ToCharArray();

                string[] strvalues = null;
                // Splitting with a limit of 3 gives month, day and year in parts 0, 1 and 2. Fewer
                // than three parts throws an index error, and an out-of-range month or day throws
                // from the DateTime constructor.
                strvalues = strInventoryDateRequested.Split(separator, 3);
                DateTime dtInventoryDateRequested = new DateTime(Convert.ToInt32(strvalues[2]), Convert.ToInt32(strvalues[0]), Convert.ToInt32(strvalues[1]));
                // The invariant G pattern is MM/dd/yyyy HH:mm:ss, so the first 10 characters are
                // the zero-padded MM/dd/yyyy date. This text only feeds the trace below.
                strInventoryDateRequested = dtInventoryDateRequested.ToString("G", DateTimeFormatInfo.InvariantInfo);
                strInventoryDateRequested = strInventoryDateRequested.Substring(0, 10);
                str = "AtPIMSAdapter ImportOpeningInventories strInventoryDateRequested:" + strInventoryDateRequested;
                new AtPeException("ATPIMSADP_ERR1", "5", "DEBUG", "AtPIMSAdapter", "AtPIMSAdapter", "Init", str, DateTime.Now);

                string strSQL = "";
                DataSet dsInvData = new DataSet();

                string strError = "dbname: " + m_strPIMSDBName + " End";
              
                new AtPeException("ATPIMSADP_ERR1", "5", "DEBUG", "AtPIMSAdapter", "AtPIMSAdapter", "ImportOpeningInventories", strError, DateTime.Now);

                long lModelID;
                // MODELID must parse as an integer before it is spliced into any SQL text below. A
                // non-numeric value throws here, before any table is touched.
                if (!long.TryParse(strModelID, NumberStyles.Integer, CultureInfo.InvariantCulture, out lModelID))
                    throw new ArgumentException("Invalid MODELID: " + strModelID);

                // The import table and its staging table are both emptied for this model first, so
                // a repeated import starts from no rows instead of adding to earlier ones.
                strSQL = AtSQLConfiguration.GetConfiguration("Delete_OM_INVENTORY_IMPORT");
                // The configured statement takes the model ID at its {0} placeholder.
                strSQL = strSQL.Replace("{0}", strModelID);
                
                ConnectQueryDatabase(dsInvData, strSQL, m_strPIMSDBName);
                // Clearing drops the rows of the previous result, so the same DataSet can be
                // reused for the next query.
                dsInvData.Clear();

                strSQL = string.Format("DELETE FROM OM_INVENTORY_IMPORT_TMP WHERE MODELID =  {0}", strModelID);
                ConnectQueryDatabase(dsInvData, strSQL, m_strPIMSDBName);
                dsInvData.Clear();

                string strVolumeConversion = "";
                string strMassConversion = "";

                // VOLBASIS chooses between the volume unit text (VOL) and the weight unit text
                // (WGT), which serve as the target unit for materials that have no unit override.
                strSQL = string.Format("SELECT TEXTVAL, SETTINGNAME, SETTINGTYPEID, LONGVAL FROM EE_SETTINGS WHERE MODELID={0} AND SETTINGNAME  IN ('VOL', 'WGT', 'VOLBASIS')", strModelID);
                ConnectQueryDatabase(dsInvData, strSQL, m_strPIMSDBName);

                strVolumeConversion = "";
                strMassConversion = "";
                string strVolBasis = "";
                string strSelAppName = "";
                int iDefaultVolumeQuantityApplicationName = 0;
                int iDefaultMassQuantityApplicationName = 0;

                foreach (DataRow dr in dsInvData.Tables[0].Rows)
                {
                    if (dr["SETTINGNAME"].ToString().Equals("VOL"))
                        strVolumeConversion = dr["TEXTVAL"].ToString();
                    else
                        if (dr["SETTINGNAME"].ToString().Equals("WGT"))
                        strMassConversion = dr["TEXTVAL"].ToString();
                    else
                            if (dr["SETTINGNAME"].ToString().Equals("VOLBASIS"))
                        strVolBasis = dr["LONGVAL"].ToString();
                }
                // A VOLBASIS of 1 picks the VOL text, and any other number picks WGT. If no
                // VOLBASIS row exists, the string stays empty, Convert.ToInt32 throws a
                // FormatException, and the import fails in the generic catch.
                if (Convert.ToInt32(strVolBasis) == 1)
                    strSelAppName = strVolumeConversion;
                else
                    strSelAppName = strMassConversion;

                // The adapter's header XML is deserialized only so its namespace, configuration
                // version, sender document ID and security contexts can be copied into the new
                // request header.
                m_lwAdapter.PopulateHeader(out string requestMsg);

                XmlSerializer serializerBPDHeader      = new XmlSerializer(typeof(BPDHeader));
                XmlReader xmlReaderBPDHeader           = new XmlTextReader(new StringReader(requestMsg));
                BPDHeader requestBPDHeader             = (BPDHeader)serializerBPDHeader.Deserialize(xmlReaderBPDHeader);
                InventoryRequest requestInventory      = new InventoryRequest();

                #region build inventory request
                requestInventory.BPDHeader                                  = new Belnelia.EnterpriseConnect.BPD.Header.BPDHeader();
                requestInventory.BPDHeader.DomainNamespace                  = new Belnelia.EnterpriseConnect.BPD.Header.DomainNamespace();
                requestInventory.BPDHeader.DomainNamespace.NamespaceID      = requestBPDHeader.DomainNamespace.NamespaceID;
                requestInventory.BPDHeader.DomainNamespace.ConfigurationVersion= requestBPDHeader.DomainNamespace.ConfigurationVersion;
                requestInventory.BPDHeader.SenderInformation                = new Belnelia.EnterpriseConnect.BPD.Header.SenderInformation();
                requestInventory.BPDHeader.SenderInformation.Sender         = "AtPIMSAdapter";
                requestInventory.BPDHeader.SenderInformation.SenderDocumentID = requestBPDHeader.SenderInformation.SenderDocumentID;
                requestInventory.BPDHeader.SenderInformation.SenderPublishDateTime  = new Belnelia.EnterpriseConnect.BPD.Common.DateTimeType();
                // The publish time is the current UTC time in the yyyy-MM-ddTHH:mm:ss pattern with
                // a literal Z appended.
                requestInventory.BPDHeader.SenderInformation.SenderPublishDateTime.Value = XmlConvert.ToString(DateTime.UtcNow, "yyyy-MM-ddTHH:mm:ss") + "Z";
                requestInventory.BPDHeader.Security                         = new Belnelia.EnterpriseConnect.BPD.Common.Security();
                requestInventory.BPDHeader.Security.OriginalSourceContext   = requestBPDHeader.Security.OriginalSourceContext;
                requestInventory.BPDHeader.Security.PublisherContext        = requestBPDHeader.Security.PublisherContext;
                requestInventory.InventoryRequestBody                       = new InventoryRequestBody();
                requestInventory.InventoryRequestBody.InventoyRequestProperties = new InventoyRequestProperties();
                requestInventory.InventoryRequestBody.InventoyRequestProperties.BusinessContext = new Belnelia.EnterpriseConnect.BPD.Common.BusinessContext();
                // The location's application name is turned into its CDM ID for the request's
                // business context.
                requestInventory.InventoryRequestBody.InventoyRequestProperties.BusinessContext.Location = m_cdmWrapper.getCDMIDFromAppName(strLocationAppName, "Location", m_strPIMSBPCAlias).ToString();
                requestInventory.InventoryRequestBody.InventoryRequestDetails = new InventoryRequestDetails();
                requestInventory.InventoryRequestBody.InventoryRequestDetails.RequestedPeriod = new Belnelia.EnterpriseConnect.BPD.Common.RequestedPeriodCollection();
                // Exactly one requested period is sent, with ID "1" and only a start time. The
                // parsed date carries no time part, so it starts at midnight and is stamped with a
                // Z suffix.
                requestInventory.InventoryRequestBody.InventoryRequestDetails.RequestedPeriod.Add(new Belnelia.EnterpriseConnect.BPD.Common.RequestedPeriod());
                requestInventory.InventoryRequestBody.InventoryRequestDetails.RequestedPeriod[0].PeriodID = "1";
                requestInventory.InventoryRequestBody.InventoryRequestDetails.RequestedPeriod[0].DateTimeRange = new Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange();
                requestInventory.InventoryRequestBody.InventoryRequestDetails.RequestedPeriod[0].DateTimeRange.FromDateTime = new Belnelia.EnterpriseConnect.BPD.Common.DateTimeType();
                requestInventory.InventoryRequestBody.InventoryRequestDetails.RequestedPeriod[0].DateTimeRange.FromDateTime.Value = XmlConvert.ToString(dtInventoryDateRequested, "yyyy-MM-ddTHH:mm:ss") + "Z";
                str = "AtPIMSAdapter ImportOpeningInventories rp.DateTimeRange.FromDateTime:" + requestInventory.InventoryRequestBody.InventoryRequestDetails.RequestedPeriod[0].DateTimeRange.FromDateTime.Value.ToString();
                new AtPeException("ATPIMSADP_ERR1", "5", "DEBUG", "AtPIMSAdapter", "AtPIMSAdapter", "Init", str, DateTime.Now);

                XmlSerializer serializerInventory       = new XmlSerializer(typeof(InventoryRequest));
                // The request is serialized into memory and read back from position 0 as text,
                // which becomes the message passed to Request.
                MemoryStream stream1                    = new MemoryStream(1000);
                serializerInventory.Serialize(stream1, requestInventory);
                stream1.Position                        = 0;
                string strRequestMsg                    = TestBPDWrapper.Utilities.ConvertStreamToString(stream1);
                #endregion
                string strResponseMsg                   = "";
     
                #region test
                // The request and, below, the response are saved as XML files under
                // APPLICATION_LOG_ROOT. Each call replaces the files written by the previous call.
                XmlDocument doc                         = new XmlDocument();
                doc.LoadXml(strRequestMsg);

                doc.PreserveWhitespace                  = true;

                // Save the XmlDocument
                doc.Save(AtConfigurator.GetConfiguration("APPLICATION_LOG_ROOT")    + "\\PIMSInventoryRequestMsg.xml");
                #endregion

                // Synchronous exchange: the response XML comes back through strResponseMsg and is
                // deserialized below.
                m_lwAdapter.Request("REQUEST_OPENING_INVENTORIES", "", ref strRequestMsg, out strResponseMsg);

                #region test
                doc.LoadXml(strResponseMsg);
                doc.PreserveWhitespace                  = true;

                // Save the XmlDocument
                doc.Save(AtConfigurator.GetConfiguration("APPLICATION_LOG_ROOT") + "\\PIMSInventoryResponseMsg.xml");
                #endregion

                XmlSerializer serializerResponseInventory = new XmlSerializer(typeof(InventoryResponse));
                xmlReaderBPDHeader                      = new XmlTextReader(new StringReader(strResponseMsg));
                InventoryResponse responseInventory     = (InventoryResponse)serializerResponseInventory.Deserialize(xmlReaderBPDHeader);
                InventoryRequestedPeriodCollection invReqPeriodCollection = null;
                // Every item of every returned period is staged, whatever periods the response
                // contains.
                invReqPeriodCollection                  = responseInventory.InventoryResponseBody.InventoryResponseDetails.InventoryRequestedPeriod;

                // These default unit IDs stand in for any item whose own unit ID is 0.
                iDefaultVolumeQuantityApplicationName   = Convert.ToInt32(responseInventory.InventoryResponseBody.InventoryResponseProperties.InventoryProperties.DefaultVolumeQuantityUOM);
                iDefaultMassQuantityApplicationName     = Convert.ToInt32(responseInventory.InventoryResponseBody.InventoryResponseProperties.InventoryProperties.DefaultMassQuantityUOM);
                foreach (InventoryRequestedPeriod invReqPeriod in invReqPeriodCollection)
                {
                    InventoryItemCollection invItemCollection = invReqPeriod.InventoryItems;
						
                    string strDateTimeRangeFrom             = invReqPeriod.DateTimeRange.FromDateTime.Value;
                    // The period start is parsed with RoundtripKind, reformatted with the
                    // invariant G pattern and cut to 10 characters. That gives the MM/dd/yyyy text
                    // stored as QUANTITY_DATE.
                    strDateTimeRangeFrom                    = DateTime.Parse(strDateTimeRangeFrom, CultureInfo.CurrentCulture, DateTimeStyles.RoundtripKind).ToString("G", DateTimeFormatInfo.InvariantInfo);
                    strDateTimeRangeFrom                    = strDateTimeRangeFrom.Substring(0, 10);

                    foreach (InventoryItem ii in invItemCollection)
                    {
                        string strMaterial                  = "";
                        int iMaterialID                     = 0;
                        double dQuantity                    = 0;

						// The material's CDM ID is mapped back to its application name, which is
						// the MATERIALTAG looked up and stored below.
						strMaterial                         = m_cdmWrapper.getAppNameFromCDMID(Convert.ToInt32(ii.MaterialID), "Material", m_strPIMSBPCAlias);

                        dsInvData.Clear();
                        strSQL                              = string.Format("SELECT MATERIALID FROM EE_MATERIALS WHERE MODELID={0} AND MATERIALTAG='{1}'", strModelID, EscapeSqlText(strMaterial));
                        ConnectQueryDatabase(dsInvData, strSQL, m_strPIMSDBName);
                        // The last matching row wins. With no match, iMaterialID stays 0 and the
                        // override query below looks up material 0.
                        foreach (DataRow dr in dsInvData.Tables[0].Rows)
                        {
                            iMaterialID                     = System.Convert.ToInt32(dr["MATERIALID"].ToString());
                        }
                        dsInvData.Clear();
                        strSQL  = string.Format("select UOMTEXT from EE_UomOverrides where modelid={0} and materialid={1}", strModelID, iMaterialID.ToString());
                        ConnectQueryDatabase(dsInvData, strSQL, m_strPIMSDBName);
                        string strUOMText               = "";
                        int iCDMID                      = 0;
                        string strFinalUomText          = "";
                        foreach (DataRow dr in dsInvData.Tables[0].Rows)
                        {
                            strUOMText = dr["UOMTEXT"].ToString();
                        }
                        // A per-material UOMTEXT override takes precedence; otherwise the VOL or
                        // WGT text chosen from VOLBASIS is used. The same text becomes both the
                        // conversion target and the stored UOM, so the two always name one unit.
                        if (strUOMText != "")
                        {
                            strFinalUomText = strUOMText;
                            iCDMID = m_cdmWrapper.getCDMIDFromAppName(strUOMText, "UOM", m_strPIMSBPCAlias);
                        }
                        else
                        {
                            strFinalUomText     = strSelAppName;
                            iCDMID              = m_cdmWrapper.getCDMIDFromAppName(strSelAppName, "UOM", m_strPIMSBPCAlias);
                        }
                        
                        int iSourceUOM      = 0;
                        // The item's basis string decides whether the volume or the mass quantity
                        // is read; any value other than Volume uses the mass quantity.
                        bool bVolumeBasis   = ii.MassOrVolumeBasis.ToString().Equals("Volume");
                        if (bVolumeBasis)
                        {
                            iSourceUOM      = Convert.ToInt32(ii.OpeningInventory.VolumeQuantity.UnitOfMeasure);
                            if (iSourceUOM == 0)
                                iSourceUOM = iDefaultVolumeQuantityApplicationName;
                        }
                        else
                        {
                            iSourceUOM = Convert.ToInt32(ii.OpeningInventory.MassQuantity.UnitOfMeasure);
                            if (iSourceUOM == 0)
                                iSourceUOM = iDefaultMassQuantityApplicationName;
                        }

                        // Converts from the source unit ID to the target unit's CDM ID, using the
                        // same basis choice to pick the value.
                        dQuantity               = m_cdmWrapper.getConvertedValueFromIDs(iSourceUOM, iCDMID,
                            bVolumeBasis ? ii.OpeningInventory.VolumeQuantity.Value : ii.OpeningInventory.MassQuantity.Value);
                        // Quantities are stored in thousands. For example, a converted 25000
                        // becomes 25, and the UOM text gets "* 1000" appended to record that
                        // scale.
                        dQuantity               = dQuantity / 1000;
                        dsInvData.Clear();

                       
              
                        string tmpUOM           = strFinalUomText + "* 1000";
                        // One staging row is written per item. Text values are quote-escaped, and
                        // the quantity is formatted with invariant culture so a decimal comma
                        // never reaches the SQL.
                        strSQL                  = string.Format(@"INSERT INTO OM_INVENTORY_IMPORT_TMP
                    (MODELID, MATERIALTAG, QUANTITY, QUANTITY_DATE, UOM) 
                    VALUES( {0},'{1}',{2},'{3}','{4}')", strModelID, EscapeSqlText(strMaterial), dQuantity.ToString(CultureInfo.InvariantCulture), EscapeSqlText(strDateTimeRangeFrom), EscapeSqlText(tmpUOM));

                        ConnectQueryDatabase(dsInvData, strSQL, m_strPIMSDBName);
                    }
                }
                dsInvData.Clear();
                // Staged rows with the same material, date and unit, such as one material reported
                // by several items in a period, are summed here. Each group yields one final row.
                strSQL = string.Format("SELECT SUM(QUANTITY)AS QUANTITY, MATERIALTAG, QUANTITY_DATE, UOM FROM OM_INVENTORY_IMPORT_TMP  WHERE MODELID = {0} GROUP BY MODELID, MATERIALTAG, QUANTITY_DATE, UOM ", strModelID);
                ConnectQueryDatabase(dsInvData, strSQL, m_strPIMSDBName);
                double dOpenInventory = 0;
                string strMaterialTag = "";
                string strQuantityDate = "";
                string strUOM = "";
                DataSet dsImportOpenInventory = new DataSet();

               
                foreach (DataRow dr in dsInvData.Tables[0].Rows)
                {
                    dOpenInventory = System.Convert.ToDouble(dr["QUANTITY"].ToString());
                    strMaterialTag = dr["MATERIALTAG"].ToString();
                    strUOM = dr["UOM"].ToString();
                    strQuantityDate = dr["QUANTITY_DATE"].ToString();
                    // Only the opening inventory comes from the data. Target and closing inventory
                    // are written as 0, the volume basis flag as 1, and the source, user ID and
                    // update time are fixed literals.
                    strSQL = string.Format(@"INSERT INTO OM_INVENTORY_IMPORT
                        (MODELID, MATERIALTAG, OPEN_INVENTORY, TARGET_INVENTORY, 
                         CLOSING_INVENTORY, VOLUMEBASISFLAG, UOM, QUANTITY_DATE, SOURCE, UPDATEUSERID, UPDATEDATETIME) 
                         VALUES ({0},'{1}',{2},{3}, {4}, {5},'{6}','{7}','{8}',{9},'{10}')", strModelID, EscapeSqlText(strMaterialTag), dOpenInventory.ToString(CultureInfo.InvariantCulture), 0, 0, 1, EscapeSqlText(strUOM), EscapeSqlText(strQuantityDate), "IMOS", 9999, "10/01/2004");
                    ConnectQueryDatabase(dsImportOpenInventory, strSQL, m_strPIMSDBName);
                }
			}
			catch(AtPeException ex)
			{
				// An AtPeException from a callee only sets the failure status; no new ALARM
				// instance is built for it.
				string str             = ex.Message;
				iRetStatus               = AtPIMSConsts.PIMS_ADP_FAIL;
			}
			catch(Exception ex)
			{
                // Any other exception builds an ALARM AtPeException holding the full input XML,
                // the message and the inner exception, then reports failure.
                StringBuilder str = new StringBuilder();
                str.AppendFormat("Adapter Failed to ImportOpeningInventories: \n\n (input -  {0}): \n\n (exception - {1}) : \n\n (innerException - {2})"
                    , inputXML, ex.Message, ex.InnerException);

                new AtPeException("ATPIMSADP_ERR1", "1", "ALARM", "AtPIMSAdapter", "AtPIMSAdapter", "ImportOpeningInventories", str.ToString(), DateTime.Now);
                iRetStatus = AtPIMSConsts.PIMS_ADP_FAIL;
			}
			return ( iRetStatus );
		}

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, for example
        /// O'X becomes O''X. Null becomes an empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion
    }
}
