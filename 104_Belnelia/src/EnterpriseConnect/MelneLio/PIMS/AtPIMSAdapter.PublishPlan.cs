/*
 * Reads a small request XML naming a solution, case, location, plan type and optional periods, and
 * publishes the stored plan rows of the matching models as one SupplyChain message. PublishPlan
 * works in two phases for each model. While a period reader is open, it gathers each selected
 * period's inventory, utility, equipment, capacity, blend, economic, supply, demand and transfer
 * rows into At* holder objects. It then maps those holders onto schema types, resolving each name
 * through HelperTryGetOdmId or the CDM wrapper, and records names that fail a lookup in a
 * missing-items table written out after all models. Separate connection fields let nested readers
 * stay open together, and every exit passes through ConnectionCloseIf in the finally block.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
// BPD Interface
using Belnelia.EnterpriseConnect.BPD.Header;
using System.Xml;
using Belnelia.EnterpriseConnect.MelneLio.PIMS.CommonComponents;
using System.Collections;
using Belnelia.EnterpriseConnect.MelneLio;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using BelneLia.Enterprise.Integration.Schemas.SupplyChain;
using BelneLia.Enterprise.Integration.Schemas.Common;
using BelneLia.Enterprise.Integration.Schemas.Header;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Belnelia.EnterpriseConnect.MelneLio.PIMS
{
  public partial class AtPIMSAdapter : IAtPIMSAdapter, IAtAppMsgReceive, IAtMonitorApp
  {
    /// <summary>
    /// Returns 0 when the message was built, serialized and validated and PublishNow did not answer
    /// -1. Returns -1 when PublishNow answers -1 or when any exception escapes the body; in that
    /// case the catch blocks close whichever readers are still open. The finally block runs on
    /// every path, including the early return, so ConnectionCloseIf always gets its turn. The
    /// inputXML text is also copied into the debug string and, on failure, into the alarm message.
    /// </summary>
    public int PublishPlan(string inputXML)
    {
      logging.OutputMe("----- Publish Plan:  --- ");

      // The readers are declared before the try so the catch blocks can reach them. dbReader
      // serves the model, settings and period queries on m_dbConnection. dbReader1 serves the
      // per-period queries on m_dbConnection1. dbReader2 serves the unit material totals on
      // m_dbConnection2, and dbReader3 serves the stream qualities on m_dbConnection3.
      IDataReader dbReader = null;
      IDataReader dbReader1 = null;
      // Used only when a matched model switches on publishAll, to read every model of the
      // solution.
      IDataReader dbReaderModels = null;
      IDataReader dbReader2 = null;
      IDataReader dbReader3 = null;

      logging.OutputMe("BEFORE BIG TRY");
      try
      {
        String strVal = "AtPIMSAdapter PublishPlan is called:" + inputXML;

        //error log
        AtPeException peException = new AtPeException("ATPIMSADP_ERR1",
          "5",
          "DEBUG",
          "AtPIMSAdapter",
          "AtPIMSAdapter",
          "PublishPlan",
          strVal,
          DateTime.Now);

        // Persistent Data Declarations
        String zIDString = "";
        // zIDString receives the id that HelperTryGetOdmId writes back through its ref parameter,
        // and lookupName holds the name passed in. Both are reused by every lookup in the method,
        // so zIDString is meaningful only right after a call that returned true.
        String lookupName = "";
        String solutionID = "";
        String caseID = "";
        String modelID = "";
        // Starts at -1. Each row of the first model query overwrites it, so it keeps the type of
        // the last matched row. The all-models query does not touch it, yet it later decides how
        // every period id is written.
        int modelTypeID = -1;
        // Keeps the raw PERIODS text from the request. An empty value means every period is
        // published, while a non-empty value limits the output to the numbers parsed from it.
        String periods = "";
        String planType = "";
        // The requested location does three jobs. It filters models by name, it is compared with
        // each model name to set m_globalModel, and it becomes the business-context location and
        // the namespace prefix in the header.
        String location = "";
        String messageXML = "";
        //Global Data Declarations
        ArrayList periodIDList = new ArrayList();
        // These period fields are shared by both phases. Phase one fills them from each period
        // row. Phase two reloads them from each AtProductionPlanPeriod before building the schema
        // period.
        String periodID = "";
        String periodTag = "";
        String fromDateTime = "";
        String toDateTime = "";
        double duration = 0.0;
        String durationUOM = "";
        // Becomes true when any matched model row has type 2 or 3. The matched models are then
        // replaced by every model of the solution.
        bool publishAll = false;
        // modelIDs and modelNames are parallel lists filled row by row from the same reader.
        // modelIndex can therefore look up the name for the id the foreach is on.
        ArrayList modelIDs = new ArrayList();
        ArrayList modelNames = new ArrayList();

        logging.OutputMe("processInputXML");
        logging.OutputMe("System.IO.StringReader stringreader = new System.IO.StringReader(inputXML);");
        // The request is parsed into a DataSet so each child element of a Variables element can be
        // read as a column of a table row.
        System.IO.StringReader stringreader = 
          new System.IO.StringReader(inputXML);
        logging.OutputMe("dsTemp.ReadXml(stringreader);");
        DataSet dsTemp = 
          new DataSet();
        XmlTextReader inputReader = new XmlTextReader(stringreader);
        // With Significant handling, whitespace-only nodes between elements are not reported to
        // ReadXml. Whitespace inside mixed content is kept.
        inputReader.WhitespaceHandling = WhitespaceHandling.Significant;
        // A request that carries a DTD makes the reader throw an XmlException. The general catch
        // turns that into a -1 return.
        inputReader.DtdProcessing = DtdProcessing.Prohibit;
        // With no resolver, no external entity or schema reference is fetched while the request is
        // read.
        inputReader.XmlResolver = null;
        // ReadXml infers tables from the element structure. If no Variables element exists, the
        // Tables indexer returns null and the foreach below throws, which also ends in the general
        // catch and a -1 result.
        dsTemp.ReadXml(inputReader);
        // Every Variables row overwrites the same locals and fields, so with several rows the last
        // one decides the solution, case, periods, plan type and location.
        foreach (DataRow tempRow in 
          dsTemp.Tables["Variables"].Rows)
        {
          // The chained assignment stores the value both in the instance field and in the local
          // used to build the queries.
          m_strPimsSolution = 
            solutionID = tempRow["SOLUTION"].ToString();
          m_strPimsCase = 
            caseID = tempRow["CASE"].ToString();
          // PERIODS is split on commas and only entries that parse as Int32 are kept. For example,
          // "1,3,x" yields the list [1, 3], and " 2" also parses because TryParse allows
          // surrounding whitespace.
          try
          {
            char[] splitterChar = new char[] { ',' };
            periods = tempRow["PERIODS"].ToString();
            String[] periodArr = periods.Split(splitterChar);
            for (int i = 0; i < periodArr.Length; i++)
            {
              int tempInt;
              if (Int32.TryParse(periodArr[i], out tempInt))
              {
                periodIDList.Add(tempInt);
              }
            }
          }
          catch (Exception ex)
          {
            // A missing PERIODS column makes the indexer throw before periods is assigned. periods
            // then stays empty and every period is published instead of none.
            ex.ToString();
          }
          try
          {
            // PLANTYPE is optional. When the column is absent, planType stays empty.
            planType = tempRow["PLANTYPE"].ToString();
          }
          catch (Exception ex)
          {
            ex.ToString();
          }
          try
          {
            // LOCATION is optional. When it is absent, location stays empty and the model query
            // then looks for models whose name is the empty string.
            location = tempRow["LOCATION"].ToString();
          }
          catch (Exception ex)
          {
            ex.ToString();
          }
        }

        // solution and case ids go into the queries unquoted, so they must be numeric
        int parsedId;
        // An empty or missing SOLUTION or CASE fails TryParse too. For example, "12" passes but ""
        // or "12a" raises the FormatException, which the general catch turns into -1 before any
        // database work.
        if (!Int32.TryParse(solutionID, out parsedId) || !Int32.TryParse(caseID, out parsedId))
        {
          throw new FormatException("SOLUTION and CASE must be numeric ids: " + solutionID + ", " + caseID);
        }
        //-------------------------------------
        String query =
          String.Format("SELECT MODELID, MODELTYPEID, MODELNAME FROM PRMODEL WHERE SOLUTIONID={0}"
            + "  AND MODELNAME='{1}'", solutionID, location.Replace("'", "''"));

        // In the model query above, the location's single quotes are doubled, so O'Neil is sent as
        // O''Neil and stays one SQL string literal. Only models whose MODELNAME equals the
        // location come back.
        if (m_bOutputQueries)
        {
          logging.OutputMe("dbReader = getData(m_dbConnection, query); " + query);
        }
        // Each query opens its connection just before use and closes it right after its reader is
        // closed. Later queries can then reuse the same connection field.
        ConnectionOpenSpecificIf(ref m_dbConnection);
        dbReader = ConnectGetData(m_dbConnection, query);

        while (dbReader.Read())
        {
          modelIDs.Add(dbReader["MODELID"].ToString());
          modelNames.Add(dbReader["MODELNAME"].ToString());
          // MODELTYPEID goes through ToString and Convert.ToInt32. A null type id becomes an empty
          // string, Convert.ToInt32 throws a FormatException on it, and the whole publish ends
          // with -1.
          modelTypeID = System.Convert.ToInt32(dbReader["MODELTYPEID"].ToString());
          // Only type ids 2 and 3 set publishAll. Other ids leave it as it was, so a single row of
          // either type is enough, even if later rows have other types.
          if (modelTypeID == 2 || modelTypeID == 3)
          {
            publishAll = true;
            logging.OutputMe("publishAll: " + publishAll.ToString());
          }
        }
        dbReader.Close();
        ConnectionCloseSpecificIf(ref m_dbConnection);

        logging.OutputMe("if (publishAll); " + publishAll.ToString());

        // With publishAll, the location filter is dropped. Every model of the solution gets its
        // own accounting boundary, and the location model is still recognized by name through
        // m_globalModel.
        if (publishAll)
        {
          //erase model list and treat as if global and user selected same thing
          modelIDs.Clear();
          modelNames.Clear();

          // This query has no name filter, so each model of the solution is listed once in
          // database order. modelIndex follows that order in the loop below.
          query = String.Format("SELECT MODELID, MODELTYPEID, MODELNAME FROM PRMODEL WHERE SOLUTIONID={0}"
            , solutionID);

          if (m_bOutputQueries)
          {
            logging.OutputMe("dbReaderModels = getData(m_dbConnection, query); " + query);
          }
          ConnectionOpenSpecificIf(ref m_dbConnection);
          dbReaderModels = ConnectGetData(m_dbConnection, query);

          while (dbReaderModels.Read())
          {
            modelIDs.Add(dbReaderModels["MODELID"].ToString());
            modelNames.Add(dbReaderModels["MODELNAME"].ToString());
          }
          dbReaderModels.Close();
          ConnectionCloseSpecificIf(ref m_dbConnection);

        }

        logging.OutputMe("publishPlan START");
        //we want a supply chain for each model - the major loop
        int modelIndex = 0;
        // modelIndex moves in step with the foreach over modelIDs and selects the matching entry
        // of modelNames for the alias, inventory location and facility id.
        logging.OutputMe("model count: " + modelIDs.Count.ToString());

        // One SupplyChain collects every model. Its header fields are reassigned on each pass, so
        // the values of the last model are the ones serialized, while each model adds its own
        // accounting boundary.
        SupplyChain supplyChain = new SupplyChain();

        foreach (string mID in modelIDs)
        {
          // The model id goes into an instance field as well as the local used in every per-model
          // query.
          m_strPimsModel =
            modelID = mID;

          // m_globalModel is an instance field set for each model before any helper runs. It is
          // true only when publishAll is on and this model's name equals the requested location.
          // For example, with location "A" and models "A" and "B", only "A" gets true.
          if (publishAll && modelNames[modelIndex].Equals(location))
          {
            m_globalModel = true;
          }
          else
          {
            m_globalModel = false;
          }

          logging.OutputMe("fillHeaderInformation");

          string output;
          // PopulateHeader returns header XML as a string. It is deserialized into a BPDHeader so
          // that the namespace, version, document id and security contexts can be copied into the
          // outgoing header.
          m_lwAdapter.PopulateHeader(out output);
          XmlSerializer serializer = new XmlSerializer(typeof(BPDHeader));
          XmlReader reader = new XmlTextReader(new StringReader(output));
          BPDHeader tempHeader = (BPDHeader)serializer.Deserialize(reader);

          //Volume or mass
          query = string.Format(" SELECT PRSETTING.INTEGERVALUE, PRSETTING.TEXTVALUE, PRSETTINGTYPE.KEYWORD "
              + " FROM PRSETTING, PRSETTINGTYPE "
              + " WHERE  PRSETTING.SOLUTIONID = {0} AND PRSETTING.CASEID = {1} AND PRSETTING.MODELID= {2} "
              + " AND PRSETTINGTYPE.KEYWORD IN ('VOL', 'WGT', 'VOLBASIS', 'TIME', 'MONEY') "
              + " AND PRSETTING.SETTINGTYPEID = PRSETTINGTYPE.SETTINGTYPEID", solutionID, caseID, modelID);
          // The settings query returns up to one row per keyword (VOL, WGT, VOLBASIS, TIME or
          // MONEY) for this solution, case and model. The reads below use positions from the
          // select list: 0 is INTEGERVALUE, 1 is TEXTVALUE and 2 is KEYWORD.
          ConnectionOpenSpecificIf(ref m_dbConnection);
          dbReader = ConnectGetData(m_dbConnection, query);

          // volBasis and strTempUom default to the volume case, so a model without a VOLBASIS row
          // publishes quantities on volume terms.
          int volBasis = 1;
          //Variables
          string strTempUom = "Volume";
          // These unit names are declared inside the model loop, so they reset to empty for each
          // model. A keyword without a row leaves its unit empty, and any later lookup of that
          // empty name is then passed on as it is.
          string volUom = "";
          string wgtUom = "";
          string moneyUom = "";
          string timeUom = "";

          while (dbReader.Read())
          {
            string keyWord = dbReader[2].ToString();
            string textValue = dbReader[1].ToString();

            if (keyWord.Equals("VOL"))
            {
              volUom = textValue;
            }
            else if (keyWord.Equals("WGT"))
            {
              wgtUom = textValue;
            }
            else if (keyWord.Equals("VOLBASIS"))
            {
              // VOLBASIS is read from INTEGERVALUE, not from the text column. For example, 1 gives
              // "Volume" and 0 gives "Mass". The same number, as a string, is mapped onto
              // MeasurementBasis and kept in CurrentModelMeaBasis; without a VOLBASIS row that
              // property keeps its value from the previous model.
              volBasis = System.Convert.ToInt32(dbReader[0].ToString());
              strTempUom = (volBasis == 1) ? "Volume" : "Mass";
              this.CurrentModelMeaBasis = TestBPDWrapper.Utilities.StringToEnum<AtPIMSConsts.MeasurementBasis>(volBasis.ToString());
            }
            else if (keyWord.Equals("TIME"))
            {
              timeUom = textValue;
            }
            else if (keyWord.Equals("MONEY"))
            {
              moneyUom = textValue;
            }
          }

          dbReader.Close();
          ConnectionCloseSpecificIf(ref m_dbConnection);

          // The alias is the model name joined to m_strPIMSBPCAlias by an underscore. It scopes
          // every ODM lookup for this model, so it must be set before any call that uses
          // m_strPIMSBPCAlias.
          m_strPIMSBPCAlias = modelNames[modelIndex].ToString() + "_" + m_strPIMSBPCAliasAppender;
          if (m_bUseOdm)
          {
            int holdID = m_cdmWrapper.getCDMIDFromAppName("MaterialCost", "Generic", m_strPIMSBPCAlias);
            holdID.ToString();
          }
          if (m_bUseOdm)
          {
            int holdID = m_cdmWrapper.getCDMIDFromAppName("Margin", "Generic", m_strPIMSBPCAlias);
            holdID.ToString();
          }
          logging.OutputMe("HEADER");
          supplyChain.Header.DomainNamespace.NamespaceID = tempHeader.DomainNamespace.NamespaceID;
          supplyChain.Header.DomainNamespace.NamespaceID = location + "_" + m_strPIMSBPCAliasAppender;

          // The configuration version and the sender document id are taken unchanged from the
          // header that PopulateHeader produced.
          supplyChain.Header.DomainNamespace.ConfigurationVersion = tempHeader.DomainNamespace.ConfigurationVersion;

          supplyChain.Header.SenderInformation.Sender = "AtPIMSAdapter";
          supplyChain.Header.SenderInformation.SenderDocumentID = tempHeader.SenderInformation.SenderDocumentID;
          supplyChain.Header.SenderInformation.SenderPublishDateTime.DateTimeQualifier = BelneLia.Enterprise.Integration.Schemas.Common.DateTimeQualifierType.Start;
          // The UTC offset is taken from the current local time zone at the moment of publishing.
          // The publish time itself is stored as UtcNow.
          supplyChain.Header.SenderInformation.SenderPublishDateTime.UTCOffset = TimeZone.CurrentTimeZone.GetUtcOffset(TimeZone.CurrentTimeZone.ToLocalTime(DateTime.UtcNow)).ToString();
          supplyChain.Header.SenderInformation.SenderPublishDateTime.TimeZone = TimeZone.CurrentTimeZone.ToString();
          supplyChain.Header.SenderInformation.SenderPublishDateTime.DaylightSavingsFlag = DateTime.UtcNow.IsDaylightSavingTime();
          supplyChain.Header.SenderInformation.SenderPublishDateTime.Value = DateTime.UtcNow;

          // Both security contexts are copied from the generated header. No context is built here.
          supplyChain.Header.Security.OriginalSourceContext = tempHeader.Security.OriginalSourceContext;
          supplyChain.Header.Security.PublisherContext = tempHeader.Security.PublisherContext;

          // A new business context is built for each model. The solution id becomes the context id
          // and the case id the subcontext id, with a Preliminary approval state and a Domain
          // context type.
          supplyChain.Header.BusinessContext = new BusinessContextTypeType();

          supplyChain.Header.BusinessContext.ApprovalState = BelneLia.Enterprise.Integration.Schemas.Common.DocumentApprovalStateType.Preliminary;
          supplyChain.Header.BusinessContext.BusinessContextID = solutionID;
          supplyChain.Header.BusinessContext.BusinessSubContextID = caseID;
          supplyChain.Header.BusinessContext.BusinessContextType = BusinessContextTypeEnumType.Domain;

          if (m_bUseOdm)
          {
            int holdID = m_cdmWrapper.getCDMIDFromAppName(planType, "Generic", m_strPIMSBPCAlias);
            holdID.ToString();
          }
          // With ODM on, the location name is translated into its CDM id under the current alias;
          // otherwise the raw location text is used.
          supplyChain.Header.BusinessContext.Location = (m_bUseOdm) ? (m_cdmWrapper.getCDMIDFromAppName(location, "Location", m_strPIMSBPCAlias).ToString()) : location;

          // timeUom is replaced by its CDM id when ODM is on. That translated value becomes the
          // duration unit of every period of this model.
          timeUom = (m_bUseOdm) ? (m_cdmWrapper.getCDMIDFromAppName(timeUom, "UOM", m_strPIMSBPCAlias).ToString()) : (timeUom);

          // ACTIVITY
          ArrayList planPeriods = new ArrayList();
          // Periods with negative ids are excluded. The remaining rows drive phase one, and each
          // selected period yields exactly one AtProductionPlanPeriod in planPeriods.
          query = string.Format("SELECT PRPERIOD.PERIODID, "
              + " PrPeriod.Tag, "
              + " PRPERIOD.DESCRIPTION, "
              + " PRPERIOD.STARTDATETIME, "
              + " PRPERIOD.STOPDATETIME, "
              + " PRPERIOD.DAYS, "
              + " PRPERIOD.CASEID "
              + " FROM PRPERIOD "
              + " WHERE PRPERIOD.SOLUTIONID = {0} "
              + " AND PRPERIOD.CASEID = {1} "
              + " AND PRPERIOD.PERIODID >=0 ", solutionID, caseID);
          // This reader on m_dbConnection stays open through the whole period loop. Every inner
          // query therefore goes to m_dbConnection1, 2 or 3, and this connection is closed only
          // after the loop ends.
          ConnectionOpenSpecificIf(ref m_dbConnection);
          dbReader = ConnectGetData(m_dbConnection, query);

          //Declaration
          String invEquipId = "";
          // These inventory, utility and equipment fields are declared once per model and reused
          // by each row of each period. The loops below reset them per row so that values from the
          // previous row do not leak into the next.
          string invStreamId = "";
          string invStreamTag = "";
          int invBasisId = 0;
          double invOpening = 0;
          double invTarget = 0;
          double invMin = 0;
          double invMax = 0;
          double invClosing = 0;

          // The utility fields are shared by the supply and demand loops here and by the utility
          // mapping in phase two.
          String utlId = "";
          String utlSupplyCode = "";
          String utlSupplyState = "";
          String utlEquipId = "";
          string utlDescription = "";
          double utlActivity = 0;
          string utlActivityUom = "";
          double utlMin = 0;
          double utlMax = 0;
          double utlPrice = 0;
          String utlPriceBasisTag = "";
          double utlPriceMin = 0;
          double utlPriceMax = 0;
          double utlMarginalValue = 0;
          string utlMarginalUom = "";
          double utlMarginalMin = 0;
          double utlMarginalMax = 0;

          String eqTag = "";
          String unitID = "";
          String eqMatId = "";
          String eqMatTag = "";
          double eqMatActivity = 0;

          logging.OutputMe("POPULATING LOCAL OBJECTS FROM DB");
          // Phase one reads one period row at a time and stores its gathered activity lists for
          // phase two.
          while (dbReader.Read())
          {
            // Fresh lists for each period. Each one is handed to the AtProductionPlanPeriod built
            // at the end of this iteration.
            ArrayList inventoryActivities = new ArrayList();
            ArrayList supplyActivities = new ArrayList();
            ArrayList demandActivities = new ArrayList();
            ArrayList utlSupplyActivities = new ArrayList();
            ArrayList utlDemActivities = new ArrayList();
            ArrayList equipmentActivities = new ArrayList();
            ArrayList blendActivities = new ArrayList();
            ArrayList transferActivities = new ArrayList();

            //set local Period-based vars for each iteration
            periodID = dbReader["PERIODID"].ToString();
            periodTag = dbReader["Tag"].ToString();
            fromDateTime = dbReader["STARTDATETIME"].ToString();
            toDateTime = dbReader["STOPDATETIME"].ToString();
            duration = System.Convert.ToDouble(dbReader["DAYS"].ToString());
            // The duration unit is the model's TIME setting, already translated to a CDM id when
            // ODM is on.
            durationUOM = timeUom;

            //periodIDList holds the periods requested in the input, if any
            if (findInt(System.Convert.ToInt32(periodID), periodIDList) || periods.Equals(""))
            {
              {
                // This block runs only when findInt matched the period in the PERIODS list, or
                // when PERIODS was empty. For example, with PERIODS "1,3" and period rows 1, 2 and
                // 3, period 2 gets no AtProductionPlanPeriod. A PERIODS value with no parsable
                // number, such as "x", selects no period at all.
                logging.OutputMe("getInventoryActivities");
                // Inventory rows are joined to their stream for the report tag. The model id is
                // matched against NODEID in both tables.
                query = String.Format("SELECT a.STREAMID, b.REPORTTAG, a.VWBASISID, \n"
                                     + " a.OPENING, a.CLOSING, a.TARGET, a.MINVALUE, \n"
                                     + " a.MAXVALUE \n"
                                     + " FROM PRINVENTORY a, PRSTREAM b \n"
                                     + " WHERE a.SOLUTIONID = {0} \n"
                                     + " AND a.CASEID = {1} \n"
                                     + " AND a.PERIODID = {2} \n"
                                     + " AND a.NODEID= {3} \n"
                                     + " AND a.STREAMID = b.STREAMID \n"
                                     + " AND a.SOLUTIONID = b.SOLUTIONID \n"
                                     + " AND a.CASEID = b.CASEID \n"
                                     + " AND a.NODEID = b.NODEID",
                                         solutionID, caseID, periodID, modelID);

                // Inventory and the other per-period queries use m_dbConnection1 because the
                // period reader is still open on m_dbConnection.
                ConnectionOpenSpecificIf(ref m_dbConnection1);
                dbReader1 = ConnectGetData(m_dbConnection1, query);
                
                // Each inventory row yields three templates for the same stream: opening, closing
                // and target. They end up in three parallel lists of one AtInventoryItem.
                List<AtInventoryItemTemplate> inventoryList_o = new List<AtInventoryItemTemplate>();
                List<AtInventoryItemTemplate> inventoryList_c = new List<AtInventoryItemTemplate>();
                List<AtInventoryItemTemplate> inventoryList_t = new List<AtInventoryItemTemplate>();
                // curBasis and invUom are declared per period, so a period without inventory rows
                // keeps Unknown and an empty unit.
                AtPIMSConsts.MeasurementBasis curBasis = AtPIMSConsts.MeasurementBasis.Unknown;
                string invUom = "";
                while (dbReader1.Read())
                {
                  //{a.STREAMID, b.REPORTTAG, a.VWBASISID, a.OPENING, a.CLOSING, a.TARGET, a.MINVALUE, a.MAXVALUE}
                  invStreamId = dbReader1[0].ToString();
                  invStreamTag = dbReader1[1].ToString();
                  // Every inventory row of a model takes the model name as its location. Phase two
                  // resolves that name as equipment.
                  invEquipId = modelNames[modelIndex].ToString();
                  invBasisId = System.Convert.ToInt32(dbReader1[2].ToString());
                  // The numbers are reset per row so that a null column in one row reads as 0
                  // rather than the previous row's value.
                  invOpening = 0;
                  invTarget = 0;
                  invMin = 0;
                  invMax = 0;
                  invClosing = 0;
                  string strTempVal = dbReader1[3].ToString();
                  if (!strTempVal.Equals(""))
                  {
                    invOpening = System.Convert.ToDouble(strTempVal);
                  }
                  // Column positions follow the select list: 3 is OPENING, 4 is CLOSING, 5 is
                  // TARGET, 6 is MINVALUE and 7 is MAXVALUE.
                  strTempVal = dbReader1[5].ToString();
                  if (!strTempVal.Equals(""))
                  {
                    invTarget = System.Convert.ToDouble(strTempVal);
                  }
                  strTempVal = dbReader1[6].ToString();
                  if (!strTempVal.Equals(""))
                  {
                    invMin = System.Convert.ToDouble(strTempVal);
                  }
                  strTempVal = dbReader1[7].ToString();
                  if (!strTempVal.Equals(""))
                  {
                    invMax = System.Convert.ToDouble(strTempVal);
                  }
                  strTempVal = dbReader1[4].ToString();
                  if (!strTempVal.Equals(""))
                  {
                    invClosing = System.Convert.ToDouble(strTempVal);
                  }
                  // ConnectMaterialProperties is called once per stream. The same list object is
                  // passed to the opening, closing and target templates.
                  ArrayList materialProperties = ConnectMaterialProperties(solutionID, caseID, periodID, invStreamId);

                  // Basis id 0 selects the weight unit and any other id selects the volume unit.
                  // For example, VWBASISID 0 gives wgtUom and 1 gives volUom.
                  invUom = (invBasisId == 0) ? wgtUom : volUom;

                  try
                  {
                    // An id that StringToEnum cannot map falls back to Unknown. After the loop,
                    // curBasis holds the last row's basis, and that is the basis given to the
                    // period's AtInventoryItem.
                    curBasis = TestBPDWrapper.Utilities.StringToEnum<AtPIMSConsts.MeasurementBasis>(invBasisId.ToString());
                  }
                  catch { curBasis = AtPIMSConsts.MeasurementBasis.Unknown; }

                  // The opening and closing templates carry zero minimum and maximum. Only the
                  // target template carries MINVALUE and MAXVALUE.
                  inventoryList_o.Add(new AtInventoryItemTemplate(
                      invStreamTag,
                      curBasis, invOpening, invUom, (double)0, (double)0, materialProperties
                      ));

                  inventoryList_c.Add(new AtInventoryItemTemplate(
                      invStreamTag,
                      curBasis, invClosing, invUom, (double)0, (double)0, materialProperties
                      ));

                  inventoryList_t.Add(new AtInventoryItemTemplate(
                      invStreamTag,
                      curBasis, invTarget, invUom, invMin, invMax, materialProperties
                      ));
                }
                // Exactly one AtInventoryItem is added per period, even when no rows came back. In
                // that case its lists are empty, and its location is whatever invEquipId last
                // held: an empty string for the first period of a model.
                inventoryActivities.Add(new AtInventoryItem(invEquipId, curBasis, inventoryList_o, inventoryList_c, inventoryList_t));
                dbReader1.Close();
                ConnectionCloseSpecificIf(ref m_dbConnection1);
              }

              {
                logging.OutputMe("getUtilitySupplyActivities");
                // DISTINCT drops repeated purchase rows. The join on NODEID against
                // PRUTILITY.MODELID keeps only utilities of this model.
                query = String.Format("SELECT DISTINCT PRUTILITYPURCHASE.PERIODID, "
                                     + " PRUTILITYPURCHASE.UTILITYID, "
                                     + " PRUTILITYPURCHASE.ACTIVITY, "
                                     + " PRUTILITYPURCHASE.MINVALUE, "
                                     + " PRUTILITYPURCHASE.MAXVALUE, "
                                     + " PRUTILITYPURCHASE.COST, "
                                     + " PRUTILITYPURCHASE.MARGINALVALUE, "
                                     + " PRUTILITY.TAG, "
                                     + " PRUTILITY.Description "
                                     + " FROM PRUTILITYPURCHASE, "
                                     + " PRUTILITY \n"
                                     + " WHERE  PRUTILITYPURCHASE.SOLUTIONID = {0} "
                                     + " AND PRUTILITYPURCHASE.CASEID = {1} "
                                     + " AND PRUTILITYPURCHASE.PERIODID = {2} "
                                     + " AND PRUTILITYPURCHASE.NODEID = {3} "
                                     + " AND PRUTILITYPURCHASE.UTILITYID = PRUTILITY.UTILITYID "
                                     + " AND PRUTILITYPURCHASE.NODEID = PRUTILITY.MODELID ", solutionID, caseID, periodID, modelID);
                if (m_bOutputQueries)
                {
                  logging.OutputMe("UtilitySupply: " + query);
                }
                ConnectionOpenSpecificIf(ref m_dbConnection1);
                dbReader1 = ConnectGetData(m_dbConnection1, query);

                while (dbReader1.Read())
                {
                  // The utility TAG becomes the id. The period id is passed as the second
                  // constructor argument, and the state is always "Planned".
                  utlId = dbReader1["TAG"].ToString();
                  utlSupplyCode = dbReader1["PERIODID"].ToString();
                  utlSupplyState = "Planned";
                  // Every field is reset per row so that null columns become 0 or empty instead of
                  // the previous utility's values.
                  utlDescription = "";
                  utlActivity = 0;
                  // The usage unit, price basis tag, price bounds and marginal unit and bounds are
                  // not read from the database. They stay empty or zero, and phase two falls back
                  // to the model units for the empty tags.
                  utlActivityUom = "";
                  utlMin = 0;
                  utlMax = 0;
                  utlPrice = 0;
                  utlPriceBasisTag = "";
                  utlPriceMin = 0;
                  utlPriceMax = 0;
                  utlMarginalValue = 0;
                  utlMarginalUom = "";
                  utlMarginalMin = 0;
                  utlMarginalMax = 0;
                  // As with inventory, a null ACTIVITY arrives as "" and leaves the value at 0.
                  string strTempVal = (dbReader1["ACTIVITY"].ToString());
                  if (!strTempVal.Equals(""))
                  {
                    utlActivity = System.Convert.ToDouble(strTempVal);
                  }

                  utlDescription = (dbReader1["Description"].ToString());
                  
                  strTempVal = (dbReader1["MINVALUE"].ToString());
                  if (!strTempVal.Equals(""))
                  {
                    utlMin = System.Convert.ToDouble(strTempVal);
                  }
                  strTempVal = (dbReader1["MAXVALUE"].ToString());
                  if (!strTempVal.Equals(""))
                  {
                    utlMax = System.Convert.ToDouble(strTempVal);
                  }
                  // The purchase side takes its price from COST; the sale side below reads PRICE
                  // into the same field.
                  strTempVal = (dbReader1["COST"].ToString());
                  if (!strTempVal.Equals(""))
                  {
                    utlPrice = System.Convert.ToDouble(strTempVal);                   
                  }
                  strTempVal = (dbReader1["MARGINALVALUE"].ToString());
                  if (!strTempVal.Equals(""))
                  {
                    utlMarginalValue = System.Convert.ToDouble(strTempVal);                   
                  }
                  // The description is the last constructor argument; the other values follow the
                  // field order declared above.
                  utlSupplyActivities.Add(new AtUtlSupItem(utlId, utlSupplyCode, utlSupplyState, utlActivity, utlActivityUom, utlMin, utlMax, utlPrice, utlPriceBasisTag, utlPriceMin, utlPriceMax, utlMarginalValue, utlMarginalUom, utlMarginalMin, utlMarginalMax, utlDescription));
                }
                dbReader1.Close();
                ConnectionCloseSpecificIf(ref m_dbConnection1);
              }

              {
                logging.OutputMe("getUtilityDemandActivities");
                // In this query placeholder {1} is the period and {2} the case, the reverse of the
                // supply query. The arguments are ordered solutionID, periodID, caseID to match,
                // and the solution filter applies to PRUTILITY.
                query = String.Format("SELECT DISTINCT PRUTILITYSALE.PERIODID, "
                                     + " PRUTILITYSALE.UTILITYID, "
                                     + " PRUTILITYSALE.ACTIVITY, "
                                     + " PRUTILITYSALE.MINVALUE, "
                                     + " PRUTILITYSALE.MAXVALUE, "
                                     + " PRUTILITYSALE.MARGINALVALUE, "
                                     + " PRUTILITYSALE.PRICE, "
                                     + " PRUTILITY.TAG, "
                                     + " PRUTILITY.Description "
                                     + " FROM "
                                     + " PRUTILITYSALE, "
                                     + " PRUTILITY "
                                     + " WHERE "
                                     + " PRUTILITY.SOLUTIONID = {0} "
                                     + " AND PRUTILITYSALE.PERIODID = {1} "
                                     + " AND PRUTILITYSALE.CASEID = {2} "
                                     + " AND PRUTILITYSALE.NODEID = {3} "
                                     + " AND PRUTILITY.UTILITYID = PRUTILITYSALE.UTILITYID "
                                     + " AND PRUTILITY.MODELID = PRUTILITYSALE.NODEID", solutionID, periodID, caseID, modelID);
                ConnectionOpenSpecificIf(ref m_dbConnection1);
                dbReader1 = ConnectGetData(m_dbConnection1, query);

                while (dbReader1.Read())
                {
                  // The sale rows fill the same shared fields as the purchase rows, after the same
                  // reset.
                  utlId = dbReader1["TAG"].ToString();
                  utlSupplyCode = dbReader1["PERIODID"].ToString();
                  utlSupplyState = "Planned";
                  utlDescription = "";
                  utlActivity = 0;
                  utlActivityUom = "";
                  utlMin = 0;
                  utlMax = 0;
                  utlPrice = 0;
                  utlPriceBasisTag = "";
                  utlPriceMin = 0;
                  utlPriceMax = 0;
                  utlMarginalValue = 0;
                  utlMarginalUom = "";
                  utlMarginalMin = 0;
                  utlMarginalMax = 0;

                  string strTempVal = (dbReader1["ACTIVITY"].ToString());
                  if (!strTempVal.Equals(""))
                  {
                    utlActivity = System.Convert.ToDouble(strTempVal);
                  }

                  utlDescription = (dbReader1["Description"].ToString());
                 
                  strTempVal = (dbReader1["MINVALUE"].ToString());
                  if (!strTempVal.Equals(""))
                  {
                    utlMin = System.Convert.ToDouble(strTempVal);
                  }
                  strTempVal = (dbReader1["MAXVALUE"].ToString());
                  if (!strTempVal.Equals(""))
                  {
                    utlMax = System.Convert.ToDouble(strTempVal);
                  }
                  // The sale price comes from the PRICE column.
                  strTempVal = (dbReader1["PRICE"].ToString());
                  if (!strTempVal.Equals(""))
                  {
                    utlPrice = System.Convert.ToDouble(strTempVal);                   
                  }
                  strTempVal = (dbReader1["MARGINALVALUE"].ToString());
                  if (!strTempVal.Equals(""))
                  {
                    utlMarginalValue = System.Convert.ToDouble(strTempVal);
                  }

                  // Each sale row becomes an AtUtlDemItem with the same argument layout as the
                  // supply item.
                  utlDemActivities.Add(new AtUtlDemItem(utlId, utlSupplyCode, utlSupplyState, utlActivity, utlActivityUom, utlMin, utlMax, utlPrice, utlPriceBasisTag, utlPriceMin, utlPriceMax, utlMarginalValue, utlMarginalUom, utlMarginalMin, utlMarginalMax, utlDescription));
                }
                dbReader1.Close();
                ConnectionCloseSpecificIf(ref m_dbConnection1);
              }

              //----------------------------------
              ArrayList eqTempFeed = new ArrayList();
              // eqTempFeed and eqTempProd are reused: they are cleared for each equipment entry
              // and, after the loop, for the capacity pseudo-item.
              ArrayList eqTempProd = new ArrayList();

              // The equipment list is loaded again for every selected period: from the ODM
              // equipment list when ODM is on, otherwise from the database for this solution, case
              // and model.
              if (m_bUseOdm)
              {
                ProcessEquipmentXml(m_cdmWrapper.getList(AtPIMSAdapter.OdmComponent.Equipment.ToString()));
              }
              else //CDM
              {
                GetEquipment(solutionID, caseID, modelID);
              }
              // Check if Equipment Ops Data Publish
              if (m_bEquipOpsDataPublish)
              {
                // Per-unit material totals are gathered only when m_bEquipOpsDataPublish is set.
                // Otherwise a period has only the capacity pseudo-item in its equipment list.
                logging.OutputMe("2082:getEquipmentActivities (Process Unit Activity)");
                // equipKeyList is an instance field. It enumerates the keys of odmEquipUnitsHash,
                // which is read here after the equipment load above.
                equipKeyList = this.odmEquipUnitsHash.Keys.GetEnumerator();

                while (equipKeyList.MoveNext())
                {
                  string curEquipKey = (string)equipKeyList.Current;

                  // Each key maps to a list of unit names. The names are matched against
                  // PRUNIT.TAG to find the unit ids of that equipment.
                  List<string> unitNamesAL = (List<string>)this.odmEquipUnitsHash[curEquipKey];

                  string equipList = "";
                  string unitList = "";

                  // An equipment key with no unit names is skipped, which also guarantees that
                  // equipList is non-empty before its last two characters are cut.
                  if (unitNamesAL.Count > 0)
                  {
                    foreach (string unitName in unitNamesAL)
                    {
                      // Each name is quoted with its single quotes doubled. For example, units A
                      // and B'C build "'A', 'B''C', ", which the trim below turns into "'A',
                      // 'B''C'".
                      equipList = equipList + "'" + unitName.Replace("'", "''") + "', ";
                    }

                    //drop the trailing comma
                    equipList = equipList.Substring(0, equipList.Length - 2);

                    query = String.Format("SELECT CASEID, UNITID, TAG "
                           + " FROM PRUNIT"
                           + " WHERE SOLUTIONID ={0} AND CASEID = {1} AND MODELID={2} AND TAG in ({3})", solutionID, caseID, modelID, equipList);

                    ConnectionOpenSpecificIf(ref m_dbConnection1);
                    dbReader1 = ConnectGetData(m_dbConnection1, query);

                    // The first Read tests for any match; the do-while then consumes the rest.
                    // With no matching unit, the else branch closes the reader and connection and
                    // no equipment item is added.
                    if (dbReader1.Read())
                    {
                      //for all the units
                      do
                      {
                        unitID = dbReader1["UNITID"].ToString();
                        eqTag = dbReader1["TAG"].ToString();
                        // unitList collects numeric unit ids, for example "12, 15, " trimmed to
                        // "12, 15", for the IN clauses below. eqTag ends as the TAG of the last
                        // unit row and becomes the equipment item's id.
                        unitList = unitList + unitID + ", ";
                      } while (dbReader1.Read());

                      // Reader and connection 1 are closed before the material queries start,
                      // since those run on connections 2 and 3.
                      dbReader1.Close();
                      ConnectionCloseSpecificIf(ref m_dbConnection1);

                      unitList = unitList.Substring(0, unitList.Length - 2);
                      //clear for this equipment
                      eqTempFeed.Clear();
                      eqTempProd.Clear();

                      // Stream and utility activities are summed per stream or utility over all
                      // listed units and merged with UNION ALL. The result columns take the first
                      // select's names, so utilities are also read through STREAMID and REPORTTAG.
                      // A FEEDFLAG of 0 fills the feed list.
                      query = String.Format("SELECT a.STREAMID, sum(a.ACTIVITY) as ACTIVITY,  b.REPORTTAG"
          + " FROM PRUNITOPERATIONMATERIAL a inner join  PRSTREAM b"
          + " on a.SOLUTIONID = b.SOLUTIONID "
          + " AND a.CASEID = b.CASEID "
          + " AND a.STREAMID = b.STREAMID "
          + " AND a.MODELID = b.NODEID"
          + " WHERE a.SOLUTIONID = {0}"
          + " AND a.CASEID = {1}"
          + " AND a.PERIODID = {2}"
          + " AND a.MODELID = {3}"
          + " AND a.UNITID in ({4})"
          + " AND a.FEEDFLAG = {5}   "
          + " group by a.STREAMID, b.REPORTTAG"
          + " union all"
          + " SELECT a.UtilityID, sum(a.ACTIVITY) as ACTIVITY,  b.Tag"
          + " FROM PrUnitOperationUtility a inner join  PrUtility b"
          + " on a.SOLUTIONID = b.SOLUTIONID "
          + " AND a.CASEID = b.CASEID "
          + " AND a.UtilityID = b.UtilityID "
          + " AND a.MODELID = b.MODELID"
          + " WHERE a.SOLUTIONID = {0}"
          + " AND a.CASEID = {1}"
          + " AND a.PERIODID = {2}"
          + " AND a.MODELID = {3}"
          + " AND a.UNITID in ({4})"
          + " AND a.FEEDFLAG = {5}   "
          + " group by a.UtilityID, b.UtilityID, b.Tag", solutionID, caseID, periodID, modelID, unitList, 0);

                      if (m_bOutputQueries)
                      {
                        logging.OutputMe("2123:equipMatProduced: " + query.Replace("\n", " "));
                      }
                      // Connection 2 holds the totals reader while connection 3 runs the quality
                      // query for each returned row.
                      ConnectionOpenSpecificIf(ref m_dbConnection2);
                      dbReader2 = ConnectGetData(m_dbConnection2, query);
                      while (dbReader2.Read())
                      {
                        // Each material gets its own property list, filled from the quality query
                        // below.
                        ArrayList eqMatProps = new ArrayList();

                        eqMatId = dbReader2["STREAMID"].ToString();
                        eqMatTag = dbReader2["REPORTTAG"].ToString();
                        string strTempVal = (dbReader2["ACTIVITY"].ToString());
                        if (!strTempVal.Equals(""))
                        {
                         eqMatActivity = System.Convert.ToDouble(strTempVal);
                        }

                        // Qualities are limited to streams used by the listed units with the same
                        // feed flag. Placeholder {3} serves both as the stream NODEID and as the
                        // quality MODELID.
                        query = String.Format("SELECT DISTINCT a.QUALITYID, a.VALUE, b.TAG "
                          + " FROM PRSTREAMQUALITY a, PRQUALITY b, PRUNITOPERATIONMATERIAL c"
                          + " WHERE a.QUALITYID = b.QUALITYID"
                          + " AND a.SOLUTIONID ={0}"
                          + " AND a.CASEID = {1}"
                          + " AND a.PERIODID = {2}"
                          + " AND a.NODEID = {3}"
                          + " AND c.UNITID in ({4})"
                          + " AND c.STREAMID = {5}"
                          + " AND c.FEEDFLAG = {6} "
                          + " AND c.SOLUTIONID = a.SOLUTIONID "
                          + " AND c.CASEID = a.CASEID "
                          + " AND c.PERIODID = a.PERIODID "
                          + " AND c.STREAMID = a.STREAMID "
                          + " AND a.SOLUTIONID = b.SOLUTIONID "
                          + " AND a.CASEID = b.CASEID "
                          + " AND b.MODELID = {3}", solutionID, caseID, periodID, modelID, unitList, eqMatId, 0);

                        ConnectionOpenSpecificIf(ref m_dbConnection3);
                        dbReader3 = ConnectGetData(m_dbConnection3, query);

                        while (dbReader3.Read())
                        {
                          string propTag = "";
                          double propValue = 0.0;
                          propTag = (dbReader3["TAG"].ToString());

                          strTempVal = dbReader3["VALUE"].ToString();
                          if (!strTempVal.Equals(""))
                          {
                            propValue = System.Convert.ToDouble(strTempVal);
                          }

                          // Each quality becomes a property with its tag and value and zero for
                          // both remaining arguments. A null VALUE stays 0.0.
                          eqMatProps.Add(new AtMaterialProperty(propTag, propValue, 0, 0));

                        }
                        dbReader3.Close();
                        ConnectionCloseSpecificIf(ref m_dbConnection3);

                        // The material tag, summed activity and properties go into the feed list
                        // with an empty unit string.
                        eqTempFeed.Add(new AtMaterialItem(eqMatTag, 1, eqMatActivity, "", (double)0, (double)0, eqMatProps));
                      }
                      dbReader2.Close();
                      ConnectionCloseSpecificIf(ref m_dbConnection2);

                      //Products: same as feeds with feedflag 1
                      query = String.Format("SELECT a.STREAMID, sum(a.ACTIVITY) as ACTIVITY,  b.REPORTTAG"
          + " FROM PRUNITOPERATIONMATERIAL a inner join  PRSTREAM b"
          + " on a.SOLUTIONID = b.SOLUTIONID "
          + " AND a.CASEID = b.CASEID "
          + " AND a.STREAMID = b.STREAMID "
          + " AND a.MODELID = b.NODEID"
          + " WHERE a.SOLUTIONID = {0}"
          + " AND a.CASEID = {1}"
          + " AND a.PERIODID = {2}"
          + " AND a.MODELID = {3}"
          + " AND a.UNITID in ({4})"
          + " AND a.FEEDFLAG = {5}   "
          + " group by a.STREAMID, b.REPORTTAG"
          + " union all"
          + " SELECT a.UtilityID, sum(a.ACTIVITY) as ACTIVITY,  b.Tag"
          + " FROM PrUnitOperationUtility a inner join  PrUtility b"
          + " on a.SOLUTIONID = b.SOLUTIONID "
          + " AND a.CASEID = b.CASEID "
          + " AND a.UtilityID = b.UtilityID "
          + " AND a.MODELID = b.MODELID"
          + " WHERE a.SOLUTIONID = {0}"
          + " AND a.CASEID = {1}"
          + " AND a.PERIODID = {2}"
          + " AND a.MODELID = {3}"
          + " AND a.UNITID in ({4})"
          + " AND a.FEEDFLAG = {5}   "
          + " group by a.UtilityID, b.UtilityID, b.Tag", solutionID, caseID, periodID, modelID, unitList, 1);

                      if (m_bOutputQueries)
                      {
                        logging.OutputMe("2164:equipMatConsumed: " + query.Replace("\n", " "));
                      }
                      ConnectionOpenSpecificIf(ref m_dbConnection2);
                      dbReader2 = ConnectGetData(m_dbConnection2, query);

                      // This loop mirrors the feed loop above but reads the FEEDFLAG 1 totals into
                      // eqTempProd.
                      while (dbReader2.Read())
                      {
                        ArrayList eqMatProps = new ArrayList();

                        eqMatId = dbReader2["STREAMID"].ToString();
                        eqMatTag = dbReader2["REPORTTAG"].ToString();
                        string strTempVal = (dbReader2["ACTIVITY"].ToString());
                        if (!strTempVal.Equals(""))
                        {
                          eqMatActivity = System.Convert.ToDouble(strTempVal);
                        }
                        query = String.Format("SELECT DISTINCT a.QUALITYID, a.VALUE, b.TAG "
                          + " FROM PRSTREAMQUALITY a, PRQUALITY b, PRUNITOPERATIONMATERIAL c"
                          + " WHERE a.QUALITYID = b.QUALITYID"
                          + " AND a.SOLUTIONID ={0}"
                          + " AND a.CASEID = {1}"
                          + " AND a.PERIODID = {2}"
                          + " AND a.NODEID = {3}"
                          + " AND c.UNITID in ({4})"
                          + " AND c.STREAMID = {5}"
                          + " AND c.FEEDFLAG = {6} "
                          + " AND c.SOLUTIONID = a.SOLUTIONID "
                          + " AND c.CASEID = a.CASEID "
                          + " AND c.PERIODID = a.PERIODID "
                          + " AND c.STREAMID = a.STREAMID "
                          + " AND a.SOLUTIONID = b.SOLUTIONID "
                          + " AND a.CASEID = b.CASEID "
                          + " AND b.MODELID = {3}", solutionID, caseID, periodID, modelID, unitList, eqMatId, 1);

                        // The product quality query uses feed flag 1, so only qualities of streams
                        // produced by these units are attached.
                        ConnectionOpenSpecificIf(ref m_dbConnection3);
                        dbReader3 = ConnectGetData(m_dbConnection3, query);

                        while (dbReader3.Read())
                        {
                          string propTag = "";
                          double propValue = 0.0;
                          propTag = (dbReader3["TAG"].ToString());

                          strTempVal = dbReader3["VALUE"].ToString();
                          if (!strTempVal.Equals(""))
                          {
                            propValue = System.Convert.ToDouble(strTempVal);
                          }

                          eqMatProps.Add(new AtMaterialProperty(propTag, propValue, 0, 0));

                        }
                        dbReader3.Close();
                        ConnectionCloseSpecificIf(ref m_dbConnection3);

                        eqTempProd.Add(new AtMaterialItem(eqMatTag, 1, eqMatActivity, "", (double)0, (double)0, eqMatProps));
                      }
                      dbReader2.Close();
                      ConnectionCloseSpecificIf(ref m_dbConnection2);

                      ArrayList eqUnitCaps = new ArrayList();
                      // One equipment item per hash key that matched units. It carries that key's
                      // feeds and products and no capacities.
                      equipmentActivities.Add(new AtEquipmentItem(eqTag, 1, eqTempFeed, eqTempProd, eqUnitCaps, null, null));
                    }
                    else
                    {
                      // No unit matched, so the reader and connection opened for the unit query
                      // are closed here.
                      dbReader1.Close();
                      ConnectionCloseSpecificIf(ref m_dbConnection1);
                    }
                  }
                }
              }

              logging.OutputMe("2221:getEquipmentCapacities");
              // The feed and product lists are cleared again here. Equipment items added above
              // hold their own copies, since AtEquipmentItem copies the lists it is given, so
              // clearing these leaves the items' lists intact.
              eqTempFeed.Clear();
              eqTempProd.Clear();

              // Only capacities flagged REPORTFLAG=1 are read. The limits come from the current
              // period, and the capacity definitions from this solution, case and model.
              query = String.Format(" SELECT "
                     + " PRCAPACITY.TAG, "
                     + " PRCAPACITY.DESCRIPTION, "
                     + " PRCAPACITYLIMIT.ACTIVITY, "
                     + " PRCAPACITYLIMIT.MINVALUE, "
                     + " PRCAPACITYLIMIT.MAXVALUE, "
                     + " PRCAPACITYLIMIT.MARGINALVALUE "
                     + " FROM PRCAPACITY, PRCAPACITYLIMIT "
                     + " WHERE PRCAPACITY.SOLUTIONID={0}"
                     + " AND PRCAPACITY.CASEID={1}"
                     + " AND PRCAPACITYLIMIT.PERIODID={2}"
                     + " AND PRCAPACITY.MODELID= {3}"
                     + " AND PRCAPACITY.REPORTFLAG=1"
                     + " AND PRCAPACITY.SOLUTIONID = PRCAPACITYLIMIT.SOLUTIONID "
                     + " AND PRCAPACITY.CASEID     = PRCAPACITYLIMIT.CASEID"
                     + " AND PRCAPACITY.MODELID = PRCAPACITYLIMIT.MODELID"
                     + " AND PRCAPACITY.CAPACITYID = PRCAPACITYLIMIT.CAPACITYID", solutionID, caseID, periodID, modelID);
              ConnectionOpenSpecificIf(ref m_dbConnection1);
              dbReader1 = ConnectGetData(m_dbConnection1, query);
              // All reported capacities of the period are collected into one list for a single
              // pseudo equipment item.
              ArrayList eqTempCaps = new ArrayList();

              while (dbReader1.Read())
              {
                String cpTag = "";
                String cpDesc = "";
                double cpActivity = 0;
                double cpMin = 0;
                double cpMax = 0;
                double cpMarginalValue = 0;

                cpTag = dbReader1["TAG"].ToString();
                cpDesc = dbReader1["DESCRIPTION"].ToString();

                // Null ACTIVITY, MINVALUE, MAXVALUE and MARGINALVALUE columns arrive as empty
                // strings and stay 0.
                string strTempVal = (dbReader1["ACTIVITY"].ToString());
                if (!strTempVal.Equals(""))
                {
                  cpActivity = System.Convert.ToDouble(strTempVal);
                }

                strTempVal = (dbReader1["MINVALUE"].ToString());
                if (!strTempVal.Equals(""))
                {
                  cpMin = System.Convert.ToDouble(strTempVal);
                }

                strTempVal = (dbReader1["MAXVALUE"].ToString());
                if (!strTempVal.Equals(""))
                {
                  cpMax = System.Convert.ToDouble(strTempVal);
                }

                strTempVal = (dbReader1["MARGINALVALUE"].ToString());
                if (!strTempVal.Equals(""))
                {
                  cpMarginalValue = System.Convert.ToDouble(strTempVal);
                }

                eqTempCaps.Add(new AtEquipmentCap(cpTag, cpDesc, cpActivity, cpMin, cpMax, cpMarginalValue));
              }
              dbReader1.Close();
              ConnectionCloseSpecificIf(ref m_dbConnection1);

              // The capacities travel as an equipment item with the fixed id SPECIALCAPACITY.
              // Phase two looks for that id to publish each capacity as its own process unit
              // activity.
              equipmentActivities.Add(new AtEquipmentItem("SPECIALCAPACITY", 1, eqTempFeed, eqTempProd, eqTempCaps, null, null));

              // GetBlendActivities returns a new list for this period that replaces the empty one
              // created at the start of the iteration.
              blendActivities = GetBlendActivities(solutionID, caseID, periodID, modelID);

              logging.OutputMe("2282:getEconomicSummary");
              // Only economic summary lines with a non-zero activity are read, each labelled by
              // the description of its summary type.
              query = String.Format(" SELECT B.DESCRIPTION, A.ACTIVITY FROM PRECONOMICSUMMARY A, PRECONOMICSUMMARYTYPE B"
                 + " WHERE A.ECONOMICSUMMARYTYPEID=B.ECONOMICSUMMARYTYPEID"
                 + " AND A.SOLUTIONID={0}"
                 + " AND A.CASEID ={1}"
                 + " AND A.PERIODID={2} "
                 + "  AND A.MODELID={3}"
                 + " AND A.ACTIVITY <> 0", solutionID, caseID, periodID, modelID);
              ConnectionOpenSpecificIf(ref m_dbConnection1);
              dbReader1 = ConnectGetData(m_dbConnection1, query);
              ArrayList econItems = new ArrayList();
              while (dbReader1.Read())
              {
                String ecoId = "";
                double ecoActivity = 0.0;

                ecoId = dbReader1["DESCRIPTION"].ToString();
                string strTempVal = (dbReader1["ACTIVITY"].ToString());
                if (!strTempVal.Equals(""))
                {
                  ecoActivity = System.Convert.ToDouble(strTempVal);
                }

                // The description serves both as the item id and as its name.
                econItems.Add(new AtEconomicItem(ecoId, ecoId, ecoActivity));
              }
              dbReader1.Close();
              ConnectionCloseSpecificIf(ref m_dbConnection1);

              // Demand, supply and transfer items are filled into the period lists by reference.
              // Phase two keeps only those whose m_periodId equals the current period.
              ConnectGetItems("DEMAND", ref demandActivities);
              ConnectGetItems("SUPPLY", ref supplyActivities);
              ConnectGetItems("TRANSFER", ref transferActivities);

              // All gathered lists for the period are bundled here in the order the
              // AtProductionPlanPeriod constructor takes them.
              planPeriods.Add(new AtProductionPlanPeriod(periodID, periodTag, fromDateTime,
                  toDateTime, duration, durationUOM,
                          inventoryActivities, supplyActivities, demandActivities, utlSupplyActivities,
                          utlDemActivities, equipmentActivities, blendActivities, econItems, transferActivities));
            }
          }
          // The period reader is closed only after every selected period was gathered, and its
          // connection is closed with it.
          dbReader.Close();
          ConnectionCloseSpecificIf(ref m_dbConnection);

          logging.OutputMe("2329:POPULATE THE supplyChain FROM THE LOCALS OBJECTS");

          //PRIMARY DESIRED OUTPUT, REPEATED FOR EACH MODEL                
          AccountingBoundaryType accountingBoundary = new AccountingBoundaryType();
          // One accounting boundary of type Body per model. All of that model's periods are added
          // to it.
          accountingBoundary.Type = AccountingBoundaryTypeType.Body;

          // Phase two converts each gathered period into a PeriodType with one facility for the
          // model.
          foreach (AtProductionPlanPeriod tempObj in planPeriods)
          {
            periodID = tempObj.m_periodID;
            periodTag = tempObj.m_periodTag;
            fromDateTime = tempObj.m_fromDateTime;
            toDateTime = tempObj.m_toDateTime;
            duration = tempObj.m_duration;
            durationUOM = tempObj.m_durationUOM;
            PeriodType newV_PeriodType = new PeriodType();
            // Model types 0 and 2 publish the numeric PERIODID; other types publish the period
            // tag. The type is the one from the last row of the first model query, so under
            // publishAll every model uses that same choice.
            newV_PeriodType.PeriodID = (modelTypeID == 0 || modelTypeID == 2) ? periodID : periodTag;
            // The stored start and stop texts are parsed by Convert.ToDateTime and then converted
            // to UTC. A value without time zone information is treated as local time by
            // ToUniversalTime.
            newV_PeriodType.DateTimeRange.FromDateTime.Value = Convert.ToDateTime(fromDateTime).ToUniversalTime();
            newV_PeriodType.DateTimeRange.ToDateTime = new UTCDateTimeType();
            newV_PeriodType.DateTimeRange.ToDateTime.Value = Convert.ToDateTime(toDateTime).ToUniversalTime();
            newV_PeriodType.Facilities = new FacilitiesType();
            newV_PeriodType.Facilities.FacilityCollection = new 
              List<FacilityType>();

            FacilityType newV_FacilityType = (FacilityType)Activator.CreateInstance(typeof(FacilityType));
            // The facility id is the model name, translated to its CDM equipment id when ODM is
            // on. A failing translation here is not caught locally and ends the whole publish with
            // -1.
            newV_FacilityType.FacilityID = (m_bUseOdm) ? (m_cdmWrapper.getCDMIDFromAppName(modelNames[modelIndex].ToString(), AtPIMSAdapter.OdmComponent.Equipment.ToString(), m_strPIMSBPCAlias).ToString()) : (modelNames[modelIndex].ToString());
            logging.OutputMe("2368:Period " + newV_PeriodType.PeriodID + " - " + m_strPIMSBPCAlias + " InventoryActivities Count: " + tempObj.m_InventoryActivities.Count.ToString());
            // Phase one adds exactly one inventory item per period, so this branch always creates
            // the containers, and InventoryItems is non-null when the emptiness checks below run.
            if (tempObj.m_InventoryActivities.Count >= 1)
            {
              newV_FacilityType.InventoryItems = new InventoryInformationType();
              newV_FacilityType.InventoryItems.OpeningInventory = new InventoryItemsType();
              newV_FacilityType.InventoryItems.TargetInventory = new InventoryItemsType();
              newV_FacilityType.InventoryItems.ClosingInventory = new InventoryItemsType();

              newV_FacilityType.InventoryItems.OpeningInventory.InventoryItemCollection = new
                List<InventoryItemType>();
              newV_FacilityType.InventoryItems.TargetInventory.InventoryItemCollection = new
                List<InventoryItemType>();
              newV_FacilityType.InventoryItems.ClosingInventory.InventoryItemCollection = new
                List<InventoryItemType>();
            }
            foreach (AtInventoryItem tempInven in tempObj.m_InventoryActivities)
            {
              invEquipId = tempInven.Location;

              //ODM
              lookupName = (invEquipId);
              // The location is resolved as equipment with an empty context. When the lookup
              // fails, the whole inventory item, with its opening, closing and target lists, is
              // left out.
              if (HelperTryGetOdmId("", lookupName, AtPIMSAdapter.OdmComponent.Equipment, m_strPIMSBPCAlias, ref zIDString))
              {
                invEquipId = zIDString;

                // Mass-based items resolve the weight unit and all other bases resolve the volume
                // unit. If that unit has no id, the item is skipped.
                if (tempInven.MeasurementBasis == AtPIMSConsts.MeasurementBasis.M)
                {
                  lookupName = (wgtUom);
                  if (!HelperTryGetOdmId(invEquipId, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                  {
                    //if not a mass based stream, wgt lookup won't work
                    continue;
                  }
                }
                else
                {
                  lookupName = (volUom);
                  if (!HelperTryGetOdmId(invEquipId, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                  {
                    //similarly, if not a volume based stream, volume lookup won't work
                    continue;
                  }
                }

                // One resolved unit id serves the opening, closing and target entries of the item.
                string invUomId = zIDString;
                InventoryItemType invWrkOpen = new InventoryItemType();
                InventoryItemType invWrkClose = new InventoryItemType();
                InventoryItemType invWrkTarget = new InventoryItemType();
                //Parent equipment of material
                invWrkOpen.EquipmentID = invEquipId;
                invWrkClose.EquipmentID = invEquipId;
                invWrkTarget.EquipmentID = invEquipId;
                invWrkOpen.StateType = StateTypeType.Planned;
                invWrkClose.StateType = StateTypeType.Planned;
                invWrkTarget.StateType = StateTypeType.Planned;

                // PopulateMatInfo receives each entry by ref, so it may replace the entry. The
                // null checks below leave out any entry it set to null.
                PopulateMatInfo(m_strPIMSBPCAlias, invUomId, tempInven.OpeningInventory,
                    tempInven.MeasurementBasis, ref invWrkOpen);

                PopulateMatInfo(m_strPIMSBPCAlias, invUomId, tempInven.ClosingInventory,
                    tempInven.MeasurementBasis, ref invWrkClose);

                PopulateMatInfo(m_strPIMSBPCAlias, invUomId, tempInven.TargetInventory,
                    tempInven.MeasurementBasis, ref invWrkTarget);

                if (invWrkOpen != null)
                {
                  newV_FacilityType.InventoryItems.OpeningInventory.InventoryItemCollection.Add(invWrkOpen);
                }
                if (invWrkClose != null)
                {
                  newV_FacilityType.InventoryItems.ClosingInventory.InventoryItemCollection.Add(invWrkClose); //CLOSE
                }
                if (invWrkTarget != null)
                {
                  newV_FacilityType.InventoryItems.TargetInventory.InventoryItemCollection.Add(invWrkTarget); //TARGET
                }
              }
            }
            if (newV_FacilityType.InventoryItems != null)
            {
              // AggregateInventory receives the whole inventory block and its result replaces it.
              // The emptiness checks then run on the aggregated lists.
              newV_FacilityType.InventoryItems = AggregateInventory(newV_FacilityType.InventoryItems);
            }
            // An empty opening, closing or target list is removed. If all three end up empty, the
            // facility carries no inventory block at all.
            if (newV_FacilityType.InventoryItems.OpeningInventory != null &&
                newV_FacilityType.InventoryItems.OpeningInventory.InventoryItemCollection.Count == 0)
            {
              newV_FacilityType.InventoryItems.OpeningInventory = null;
            }
            if (newV_FacilityType.InventoryItems.ClosingInventory != null &&
                newV_FacilityType.InventoryItems.ClosingInventory.InventoryItemCollection.Count == 0)
            {
              newV_FacilityType.InventoryItems.ClosingInventory = null;
            }
            if (newV_FacilityType.InventoryItems.TargetInventory != null &&
                newV_FacilityType.InventoryItems.TargetInventory.InventoryItemCollection.Count == 0)
            {
              newV_FacilityType.InventoryItems.TargetInventory = null;
            }
            if (newV_FacilityType.InventoryItems != null && newV_FacilityType.InventoryItems.OpeningInventory ==
                null && newV_FacilityType.InventoryItems.ClosingInventory == null && newV_FacilityType.InventoryItems.TargetInventory == null)
            {
              newV_FacilityType.InventoryItems = null;
            }
            logging.OutputMe("Period " + newV_PeriodType.PeriodID + " - " + m_strPIMSBPCAlias + " UtilitySupplyActivities Count: " + 
              tempObj.m_UtilitySupplyActivities.Count.ToString());
            // The supply container is created only when the period has utility purchases. The
            // material supply section further down reuses it when it already exists.
            if (tempObj.m_UtilitySupplyActivities.Count >= 1)
            {
              newV_FacilityType.SupplyItems = new SupplyItemsType();
              newV_FacilityType.SupplyItems.SupplyItemCollection = new List<SupplyItemType>();                   
            }
            foreach (AtUtlSupItem tempSupp in tempObj.m_UtilitySupplyActivities)
            {
              utlId =            tempSupp.m_utilityID;
              utlEquipId =       tempSupp.m_supplyID;
              utlSupplyState =   tempSupp.m_supplyDemandState;
              // Usage, minimum and maximum are scaled by 1000. For example, a usage of 1.25 is
              // published as 1250; prices and marginal values are not scaled.
              utlActivity =      tempSupp.m_utlUsageValue * 1000;
              utlActivityUom =   tempSupp.m_utlUsageValueUOM;
              utlMin =           tempSupp.m_utlUsageValueMin * 1000;
              utlMax =           tempSupp.m_utlUsageValueMax * 1000;
              utlPrice =         tempSupp.m_utlCostValue;
              utlPriceBasisTag = tempSupp.m_utlCostValueUOM;
              utlPriceMin =      tempSupp.m_utlCostValueMin;
              utlPriceMax =      tempSupp.m_utlCostValueMax;
              utlMarginalValue = tempSupp.m_marginValue;
              utlMarginalUom =   tempSupp.m_marginValueUOM;
              utlMarginalMin =   tempSupp.m_marginValueMin;
              utlMarginalMax =   tempSupp.m_marginValueMax;

              SupplyItemType supplyItemWrk = new SupplyItemType();
              supplyItemWrk.EconomicValues = new MeasureEconomicValuesType();

              try
              {
                // getCDMIDFromAppName throws when a name has no CDM id. The catch builds a
                // readable key, records it in the missing-items table and skips the utility.
                supplyItemWrk.MaterialID = (m_bUseOdm) ? (m_cdmWrapper.getCDMIDFromAppName(utlId, "Material", m_strPIMSBPCAlias).ToString()) : (utlId);
              }
              catch (System.Exception)
              {
                // The missing-item key has the form alias, category, name, context, joined by
                // commas. HelperOutputMissingItems writes these keys out after all models are
                // done.
                supplyItemWrk.MaterialID = m_strPIMSBPCAlias + "," + "Material" + "," + utlId + "," + "Supply Utility Activity";
                this.HelperAddToMissingItems(supplyItemWrk.MaterialID, supplyItemWrk.MaterialID);
                continue;
              }
              // The item id is taken from the holder's supply id; the material id above came from
              // the utility tag.
              supplyItemWrk.ItemID = utlEquipId;
              supplyItemWrk.Description = new DescriptionType(); supplyItemWrk.Description.Value = tempSupp.Description;
              supplyItemWrk.StateType = StateTypeType.Planned;
              MovementItemType supMovementItem = new MovementItemType();

              // The item is added only when every lookup in this chain succeeds: source,
              // destination, the "Units" unit (twice), the price unit and the marginal unit. Any
              // failure leaves the utility out without a missing-item record.
              lookupName = "dummySourceId";
              if (HelperTryGetOdmId(utlId, lookupName, AtPIMSAdapter.OdmComponent.Equipment, m_strPIMSBPCAlias, ref zIDString))
              {
                supMovementItem.SourceID = zIDString;
                lookupName = "dummyDestinationId";
                if (HelperTryGetOdmId(utlId, lookupName, AtPIMSAdapter.OdmComponent.Equipment, m_strPIMSBPCAlias, ref zIDString))
                {                
                  supMovementItem.DestinationID = zIDString;
                  MeasureQuantityValueType supMeasureQuantityValue = new MeasureQuantityValueType();
                  lookupName = ("Units");
                  if (HelperTryGetOdmId(utlId, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                  {	              
                    supMeasureQuantityValue.UnitOfMeasure =  zIDString;
                    // strTempUom was fixed by the model's VOLBASIS setting, so every quantity of
                    // the model takes the same measure type.
                    supMeasureQuantityValue.MeasureType = (strTempUom == "Volume") ? (MeasureQuantityTypeType)2 : (MeasureQuantityTypeType)3;
                    supMeasureQuantityValue.Value = 0;
                    supMeasureQuantityValue.MeasureAttributeType = MeasureQuantityAttributeTypeType.Other;
                    supMovementItem.MaterialQuantities.MeasureValueCollection.Add(supMeasureQuantityValue);
                    supplyItemWrk.MovementItems.MovementItemCollection.Add(supMovementItem);
                    MeasureEconomicValueType supplyItemEcoValueIn = new MeasureEconomicValueType();
                    // The supply item carries three economic values: the scaled usage with its
                    // bounds, the price and the marginal value, all typed as Cost.
                    supplyItemEcoValueIn.Value = utlActivity;
                    supplyItemEcoValueIn.MeasureAttributeType = MeasureEconomicAttributeTypeType.Others;
                    supplyItemEcoValueIn.MeasureType = MeasureEconomicTypeType.Cost;
                    lookupName = ("Units"); 
                    if (HelperTryGetOdmId(utlId, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                    {  
                      supplyItemEcoValueIn.UnitOfMeasure = zIDString;
                      supplyItemEcoValueIn.Maximum = utlMax;
                      supplyItemEcoValueIn.Minimum = utlMin;
                      MeasureEconomicValueType supplyItemEcoValM = new MeasureEconomicValueType();
                      supplyItemEcoValM.Value = utlPrice;
                      supplyItemEcoValM.MeasureAttributeType = MeasureEconomicAttributeTypeType.Others;
                      supplyItemEcoValM.MeasureType = MeasureEconomicTypeType.Cost;
                      // An empty price basis tag falls back to the model's MONEY unit. The same
                      // fallback applies to the marginal unit below.
                      lookupName = (utlPriceBasisTag.Length == 0) ? moneyUom : utlPriceBasisTag;
                      if (HelperTryGetOdmId(utlId, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                      {                
                        supplyItemEcoValM.UnitOfMeasure = zIDString;
                        MeasureEconomicValueType supplyItemEcoValM2 = new MeasureEconomicValueType();
                        supplyItemEcoValM2.Value = utlMarginalValue;
                        supplyItemEcoValM2.MeasureAttributeType = MeasureEconomicAttributeTypeType.MarginalValue;
                        supplyItemEcoValM2.MeasureType = MeasureEconomicTypeType.Cost;
                        lookupName = (utlMarginalUom.Length == 0) ? moneyUom : utlMarginalUom;
                        if (HelperTryGetOdmId(utlId, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                        {
                          supplyItemEcoValM2.UnitOfMeasure = zIDString;
                          supplyItemWrk.EconomicValues.MeasureValueCollection.Add(supplyItemEcoValueIn);
                          supplyItemWrk.EconomicValues.MeasureValueCollection.Add(supplyItemEcoValM);
                          supplyItemWrk.EconomicValues.MeasureValueCollection.Add(supplyItemEcoValM2);
                          newV_FacilityType.SupplyItems.SupplyItemCollection.Add(supplyItemWrk);
                        }
                      }
                    }
                  }
                }
              }
            }
            // If every utility supply failed a lookup, the empty container is removed. It may be
            // recreated later for material supplies.
            if (newV_FacilityType.SupplyItems != null && 
              newV_FacilityType.SupplyItems.SupplyItemCollection.Count == 0)
            {
              newV_FacilityType.SupplyItems = null;
            }
            logging.OutputMe("Period " + newV_PeriodType.PeriodID + " - " + m_strPIMSBPCAlias + " UtilityDemandActivities Count: " +
              tempObj.m_UtilityDemandActivities.Count.ToString());
            if (tempObj.m_UtilityDemandActivities.Count >= 1)
            {
              newV_FacilityType.DemandItems = new DemandItemsType();
              newV_FacilityType.DemandItems.DemandItemCollection = new List<DemandItemType>();
            }
            // Utility sales go through the same steps as purchases but become demand items with
            // Revenue values.
            foreach (AtUtlDemItem tempDemu in tempObj.m_UtilityDemandActivities)
            {
              utlId = tempDemu.m_utilityID;
              utlEquipId = tempDemu.m_demandID;
              utlSupplyState = tempDemu.m_supplyDemandState;
              utlActivity = tempDemu.m_utlUsageValue * 1000;
              utlActivityUom = tempDemu.m_utlUsageValueUOM;
              utlMin = tempDemu.m_utlUsageValueMin * 1000;
              utlMax = tempDemu.m_utlUsageValueMax * 1000;
              utlPrice = tempDemu.m_utlPriceValue;
              utlPriceBasisTag = tempDemu.m_utlPriceValueUOM;
              utlPriceMin = tempDemu.m_utlPriceValueMin;
              utlPriceMax = tempDemu.m_utlPriceValueMax;
              utlMarginalValue = tempDemu.m_marginValue;
              utlMarginalUom = tempDemu.m_marginValueUOM;
              utlMarginalMin = tempDemu.m_marginValueMin;
              utlMarginalMax = tempDemu.m_marginValueMax;

              DemandItemType demItemWrk = new DemandItemType();
              try
              {
                demItemWrk.MaterialID = (m_bUseOdm) ? (m_cdmWrapper.getCDMIDFromAppName(utlId, "material", m_strPIMSBPCAlias).ToString()) : (utlId);
              }
              catch (System.Exception)
              {
                demItemWrk.MaterialID = m_strPIMSBPCAlias + "," + "Material" + "," + utlId + "," + "Demand Utility Activity";
                this.HelperAddToMissingItems(demItemWrk.MaterialID, demItemWrk.MaterialID);
                continue;
              }
              demItemWrk.ItemID = utlEquipId;
              demItemWrk.Description = new DescriptionType(); demItemWrk.Description.Value = tempDemu.Description;
              demItemWrk.StateType = StateTypeType.Planned;

              MovementItemType demMovementItem = new MovementItemType();

              lookupName = "dummySourceId";
              if (HelperTryGetOdmId(utlId, lookupName, AtPIMSAdapter.OdmComponent.Equipment, m_strPIMSBPCAlias, ref zIDString))
              {
                demMovementItem.SourceID = zIDString;
                lookupName = "dummyDestinationId";
                if (HelperTryGetOdmId(utlId, lookupName, AtPIMSAdapter.OdmComponent.Equipment, m_strPIMSBPCAlias, ref zIDString))
                {
                  demMovementItem.DestinationID = zIDString;            
                  MeasureQuantityValueType supMeasureQuantityValue = new MeasureQuantityValueType();
                  // The demand quantity unit is the model's volume or weight unit, depending on
                  // strTempUom.
                  lookupName = (strTempUom == "Volume") ? volUom : wgtUom;
                  if (HelperTryGetOdmId(utlId, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                  {
                    supMeasureQuantityValue.UnitOfMeasure = zIDString;
                    supMeasureQuantityValue.MeasureType = (strTempUom == "Volume") ? (MeasureQuantityTypeType)2 : (MeasureQuantityTypeType)3;
                    supMeasureQuantityValue.Value = 0;
                    supMeasureQuantityValue.MeasureAttributeType = MeasureQuantityAttributeTypeType.Other;
                    demMovementItem.MaterialQuantities.MeasureValueCollection.Add(supMeasureQuantityValue);
                    demItemWrk.MovementItems.MovementItemCollection.Add(demMovementItem);
                    demItemWrk.EconomicValues = new MeasureEconomicValuesType();
                    demItemWrk.EconomicValues.MeasureValueCollection = new List<
                      MeasureEconomicValueType>();
                    MeasureEconomicValueType demandItemEcoValue = new MeasureEconomicValueType();
                    demandItemEcoValue.MeasureType = MeasureEconomicTypeType.Revenue;
                    demandItemEcoValue.Value = utlActivity;
                    // An empty usage unit falls back to the model's volume or weight unit; with
                    // the current phase-one data the usage unit is always empty.
                    lookupName = (!utlActivityUom.Equals("")) ? utlActivityUom : (strTempUom == "Volume") ? volUom : wgtUom;
                    if (HelperTryGetOdmId(utlId, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                    {                     
                      demandItemEcoValue.UnitOfMeasure = zIDString;
                      demandItemEcoValue.Maximum = utlMax;
                      demandItemEcoValue.Minimum = utlMin;
                      demandItemEcoValue.MeasureType = MeasureEconomicTypeType.Revenue;
                      MeasureEconomicValueType demandItemEcoValue1 = new MeasureEconomicValueType();
                      demandItemEcoValue1.Value = utlPrice;
                      lookupName = (utlPriceBasisTag.Length == 0) ? moneyUom : utlPriceBasisTag;
                      if (HelperTryGetOdmId(utlId, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                      {
                        demandItemEcoValue1.UnitOfMeasure = zIDString;
                        demandItemEcoValue1.MeasureType = MeasureEconomicTypeType.Revenue;
                        demandItemEcoValue1.MeasureAttributeType = MeasureEconomicAttributeTypeType.Others;

                        MeasureEconomicValueType demandItemEcoValue2 = new MeasureEconomicValueType();
                        demandItemEcoValue2.Value = utlMarginalValue;
                        lookupName = (utlMarginalUom.Length == 0) ? moneyUom : utlMarginalUom;
                        if (HelperTryGetOdmId(utlId, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                        {                        
                          demandItemEcoValue2.UnitOfMeasure = zIDString;
                          demandItemEcoValue2.MeasureType = MeasureEconomicTypeType.Revenue;
                          demandItemEcoValue2.MeasureAttributeType = MeasureEconomicAttributeTypeType.MarginalValue;

                          demItemWrk.EconomicValues.MeasureValueCollection.Add(demandItemEcoValue);
                          demItemWrk.EconomicValues.MeasureValueCollection.Add(demandItemEcoValue1);
                          demItemWrk.EconomicValues.MeasureValueCollection.Add(demandItemEcoValue2);
                          newV_FacilityType.DemandItems.DemandItemCollection.Add(demItemWrk);
                        }
                      }
                    }
                  }
                }
              }
            }
            // The demand container is dropped when no utility sale survived its lookups. It may be
            // rebuilt for material demand later on.
            if (newV_FacilityType.DemandItems != null && 
              newV_FacilityType.DemandItems.DemandItemCollection.Count == 0)
            {
              newV_FacilityType.DemandItems = null;
            }
            logging.OutputMe("Period " + newV_PeriodType.PeriodID + " - " + m_strPIMSBPCAlias + " EquipmentActivities Count: " +
              tempObj.m_EquipmentActivities.Count.ToString());
            // The process unit container is created when the period has any equipment item,
            // including the capacity pseudo-item.
            if (tempObj.m_EquipmentActivities.Count >= 1)
            {
              newV_FacilityType.ProcessUnitActivities = new ProcessUnitActivitiesType();
              newV_FacilityType.ProcessUnitActivities.ProcessUnitActivityCollection = new List<ProcessUnitActivityType>();
            }
            foreach (AtEquipmentItem tempEqpt in tempObj.m_EquipmentActivities)
            {
              if (tempEqpt.m_equipID.Equals("SPECIALCAPACITY"))
              {
                // The capacity pseudo-item is published only when m_bEquipCapacitiesPublish is
                // set; otherwise it is passed over.
                if (m_bEquipCapacitiesPublish)
                {
                  foreach (AtEquipmentCap tempCapac in tempEqpt.m_equipCaps)
                  {
                    ProcessUnitActivityType equipmentItemModel = new ProcessUnitActivityType();

                    try
                    {
                      // Each capacity tag is resolved as equipment. An unknown tag is recorded as
                      // missing and only that capacity is skipped.
                      equipmentItemModel.EquipmentID = (m_bUseOdm) ? (m_cdmWrapper.getCDMIDFromAppName(tempCapac.m_tag, "Equipment", m_strPIMSBPCAlias).ToString()) : (tempCapac.m_tag);
                    }
                    catch (System.Exception)
                    {
                      equipmentItemModel.EquipmentID = m_strPIMSBPCAlias + "," + "Equipment" + "," + tempCapac.m_tag + "," + "SPECIALCAPACITY Activity";
                      this.HelperAddToMissingItems(equipmentItemModel.EquipmentID, equipmentItemModel.EquipmentID);
                      continue;
                    }
                    equipmentItemModel.StateType = StateTypeType.Planned;
                    equipmentItemModel.Description = new DescriptionType();
                    equipmentItemModel.Description.Value = tempCapac.m_description;

                    equipmentItemModel.EquipmentParameters = new EquipmentParameterInformationType();
                    equipmentItemModel.EquipmentParameters.CapacityCosts = new MeasureEconomicValuesType();

                    MeasureQuantityValueType capacityItemModel = new MeasureQuantityValueType();
                    capacityItemModel.MeasureType = (strTempUom == "Volume") ? (MeasureQuantityTypeType)2 : (MeasureQuantityTypeType)3;
                    lookupName = (strTempUom == "Volume") ? volUom : wgtUom;
                    if (HelperTryGetOdmId(tempCapac.m_tag, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                    {                     
                      capacityItemModel.UnitOfMeasure = zIDString;
                      // Activity and bounds are scaled by 1000. For example, a maximum of 0.8
                      // becomes 800. The marginal value is published unscaled as a Cost.
                      capacityItemModel.Value = tempCapac.m_activity * 1000;
                      capacityItemModel.Minimum = tempCapac.m_min * 1000;
                      capacityItemModel.Maximum = tempCapac.m_max * 1000;
                      MeasureEconomicValueType tempCost = new MeasureEconomicValueType();
                      tempCost.MeasureAttributeType = MeasureEconomicAttributeTypeType.MarginalValue;
                      tempCost.MeasureType = MeasureEconomicTypeType.Cost;
                      lookupName = (moneyUom);
                      if (HelperTryGetOdmId(tempCapac.m_tag, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                      {                  
                        tempCost.UnitOfMeasure = zIDString;
                        tempCost.Value = tempCapac.m_margin;
                        equipmentItemModel.EquipmentParameters.CapacityQuantities.MeasureValueCollection.Add(capacityItemModel);
                        equipmentItemModel.EquipmentParameters.CapacityCosts.MeasureValueCollection.Add(tempCost);

                        MaterialConsumedType materialConsumedItem = new MaterialConsumedType();

                        // The literal names "dummyMaterial", "dummySourceId" and
                        // "dummyDestinationId" are looked up with the capacity tag as context. The
                        // capacity is added only when all of these lookups and the unit lookups
                        // succeed.
                        lookupName = "dummyMaterial";
                        if (HelperTryGetOdmId(tempCapac.m_tag, lookupName, AtPIMSAdapter.OdmComponent.Material, m_strPIMSBPCAlias, ref zIDString))
                        {
                          materialConsumedItem.MaterialID = zIDString;
                          lookupName = "dummySourceId";
                          if (HelperTryGetOdmId(tempCapac.m_tag, lookupName, AtPIMSAdapter.OdmComponent.Equipment, m_strPIMSBPCAlias, ref zIDString))
                          {
                            materialConsumedItem.SourceID = zIDString;
                            MeasureQuantityValueType materialConsumedValue = new MeasureQuantityValueType();
                            materialConsumedValue.MeasureType = (strTempUom == "Volume") ? (MeasureQuantityTypeType)2 : (MeasureQuantityTypeType)3;
                            lookupName = (strTempUom == "Volume") ? volUom : wgtUom;
                            if (HelperTryGetOdmId(tempCapac.m_tag, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                            {
                              materialConsumedValue.UnitOfMeasure = zIDString;
                              materialConsumedItem.MaterialQuantities.MeasureValueCollection.Add(materialConsumedValue);
                              equipmentItemModel.MaterialsConsumed.MaterialConsumedCollection.Add(materialConsumedItem);

                              MaterialProducedType materialProducedItem = new MaterialProducedType();
                              lookupName = "dummyMaterial";
                              if (HelperTryGetOdmId(tempCapac.m_tag, lookupName, AtPIMSAdapter.OdmComponent.Material, m_strPIMSBPCAlias, ref zIDString))
                              {
                                materialProducedItem.MaterialID = zIDString;
                                lookupName = "dummyDestinationId";
                                if (HelperTryGetOdmId(tempCapac.m_tag, lookupName, AtPIMSAdapter.OdmComponent.Equipment, m_strPIMSBPCAlias, ref zIDString))
                                {
                                  materialProducedItem.DestinationID = zIDString;
                                  MeasureQuantityValueType materialProducedValue = new MeasureQuantityValueType();
                                  materialProducedValue.MeasureType = (strTempUom == "Volume") ? (MeasureQuantityTypeType)2 : (MeasureQuantityTypeType)3;
                                  lookupName = (strTempUom == "Volume") ? volUom : wgtUom;
                                  if (HelperTryGetOdmId(tempCapac.m_tag, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                                  {
                                    materialProducedValue.UnitOfMeasure = zIDString;
                                    materialProducedItem.MaterialQuantities.MeasureValueCollection.Add(materialProducedValue);
                                    equipmentItemModel.MaterialsProduced.MaterialProducedCollection.Add(materialProducedItem);

                                    ModificationStatusType modStatus = new ModificationStatusType();
                                    // The modification status always carries the fixed text
                                    // "dummyData".
                                    modStatus.LastModifiedBy = "dummyData";
                                    equipmentItemModel.ModificationStatus = modStatus;

                                    newV_FacilityType.ProcessUnitActivities.ProcessUnitActivityCollection.Add(equipmentItemModel);
                                  }
                                }
                              }
                            }
                          }
                        }
                      }
                    }
                  }
                }
              }
              else
              {
                ProcessUnitActivityType equipmentItemModel =
                  new ProcessUnitActivityType();

                equipmentItemModel.Description = new DescriptionType();
                try
                {
                  // For ordinary equipment the resolved id is used both as EquipmentID and as the
                  // description. An unknown id is recorded as missing and skips the item.
                  equipmentItemModel.Description.Value = equipmentItemModel.EquipmentID = (m_bUseOdm) ? (m_cdmWrapper.getCDMIDFromAppName(tempEqpt.m_equipID, "Equipment", m_strPIMSBPCAlias).ToString()) : (tempEqpt.m_equipID);
                }
                catch (System.Exception)
                {
                  equipmentItemModel.Description.Value = equipmentItemModel.EquipmentID = m_strPIMSBPCAlias + "," + "Equipment" + "," + tempEqpt.m_equipID + "," + "Equip Capacity Activity";
                  this.HelperAddToMissingItems(equipmentItemModel.Description.Value, equipmentItemModel.Description.Value);    
                  continue;
                }

                equipmentItemModel.StateType = StateTypeType.Planned;

                // GetProcessUnitMaterialsConsumed gets the feed list together with the basis and
                // both unit names. Its result, unless null, is passed through
                // AggregateMatConsumed.
                equipmentItemModel.MaterialsConsumed.MaterialConsumedCollection =
             GetProcessUnitMaterialsConsumed(tempEqpt.m_matConsumed,
             tempEqpt.m_equipID,
                  volBasis, wgtUom, volUom
             );
                if (equipmentItemModel.MaterialsConsumed.MaterialConsumedCollection != null)
                {
                  logging.OutputMe("AggregateMatConsumed " +
                      equipmentItemModel.EquipmentID + ": " +
                      equipmentItemModel.MaterialsConsumed.MaterialConsumedCollection.Count);
                  equipmentItemModel.MaterialsConsumed.MaterialConsumedCollection =
                      AggregateMatConsumed(
                          equipmentItemModel.MaterialsConsumed.MaterialConsumedCollection);
                  logging.OutputMe("Done: " +
                      equipmentItemModel.MaterialsConsumed.MaterialConsumedCollection.Count);
                }
                // A non-null but empty consumed list drops the equipment before its products are
                // built. For example, a unit whose feeds all failed lookup is not published, even
                // if it has products.
                if (equipmentItemModel.MaterialsConsumed.MaterialConsumedCollection == null ||
                    equipmentItemModel.MaterialsConsumed.MaterialConsumedCollection.Count != 0)
                {
                  equipmentItemModel.MaterialsProduced.MaterialProducedCollection =
              GetProcessUnitMaterialsProduced(tempEqpt.m_matProduced,
              tempEqpt.m_equipID,
              volBasis, wgtUom, volUom);

                  if (equipmentItemModel.MaterialsProduced.MaterialProducedCollection != null)
                  {
                    logging.OutputMe("AggregateMatProduced " +
                        equipmentItemModel.EquipmentID + ": " +
                        equipmentItemModel.MaterialsProduced.MaterialProducedCollection.Count);
                    equipmentItemModel.MaterialsProduced.MaterialProducedCollection =
                        AggregateMatProduced(
                            equipmentItemModel.MaterialsProduced.MaterialProducedCollection);
                    logging.OutputMe("Done: " +
                        equipmentItemModel.MaterialsProduced.MaterialProducedCollection.Count);
                  }
                  // The same rule applies to products: the equipment is added only when its
                  // product list is null or non-empty.
                  if (equipmentItemModel.MaterialsProduced.MaterialProducedCollection == null ||
                      equipmentItemModel.MaterialsProduced.MaterialProducedCollection.Count != 0)
                  {
                    newV_FacilityType.ProcessUnitActivities.ProcessUnitActivityCollection.Add(equipmentItemModel);
                  }
                }
              }
            }
            // If no process unit activity survived, the container is removed.
            if (newV_FacilityType.ProcessUnitActivities != null && 
              newV_FacilityType.ProcessUnitActivities.ProcessUnitActivityCollection.Count == 0)
            {
              newV_FacilityType.ProcessUnitActivities = null;
            }
            logging.OutputMe(
              "Period " + newV_PeriodType.PeriodID + " - " +
              m_strPIMSBPCAlias + " BlendActivities Count: " + 
              tempObj.m_BlendActivities.Count);
            if (tempObj.m_BlendActivities.Count >= 1)
            {
              newV_FacilityType.BlendActivities = new BlendActivitiesType();
              newV_FacilityType.BlendActivities.BlendActivityCollection = new List<BlendActivityType>();
            }
            // Each blend item is resolved as equipment with an empty context. An unresolved blend
            // is left out without a missing-item record.
            foreach (AtEquipmentItem tempBlen in tempObj.m_BlendActivities)
            {
              BlendActivityType blendActivityModel = new BlendActivityType();
              blendActivityModel.Description = new DescriptionType();

              lookupName = (tempBlen.m_equipID);
              if (HelperTryGetOdmId("", lookupName, AtPIMSAdapter.OdmComponent.Equipment, m_strPIMSBPCAlias, ref zIDString))
              {
                blendActivityModel.Description.Value = blendActivityModel.EquipmentID = zIDString;

                blendActivityModel.StateType = StateTypeType.Planned;
                blendActivityModel.MaterialsConsumed.MaterialConsumedCollection = new List<MaterialConsumedType>();
                foreach (AtMaterialItem tempMat in tempBlen.m_matConsumed)
                {
                  MaterialConsumedType blendMaterialConsumedItemModel = new MaterialConsumedType();
                  lookupName = (tempMat.m_materialID);
                  // The material is resolved with the blend's equipment id as context. The source
                  // is then resolved with the literal "dummySourceId" and the material as context.
                  if (HelperTryGetOdmId(tempBlen.m_equipID, lookupName, AtPIMSAdapter.OdmComponent.Material, m_strPIMSBPCAlias, ref zIDString))
                  {
                    blendMaterialConsumedItemModel.MaterialID = zIDString;

                    lookupName = "dummySourceId";
                    if (HelperTryGetOdmId(tempMat.m_materialID, lookupName, AtPIMSAdapter.OdmComponent.Equipment, m_strPIMSBPCAlias, ref zIDString))
                    {
                      blendMaterialConsumedItemModel.SourceID = zIDString;
                      MeasureQuantityValueType blendMaterialConsumedValue = new MeasureQuantityValueType();

                      // Blend quantities and bounds are scaled by 1000. For example, 3.5 becomes
                      // 3500.
                      blendMaterialConsumedValue.Value = tempMat.m_value * 1000;
                      blendMaterialConsumedValue.Minimum = tempMat.m_valueMin * 1000;
                      blendMaterialConsumedValue.Maximum = tempMat.m_valueMax * 1000;
                      lookupName = "";
                      // volBasis 1 publishes volume with volUom; any other basis publishes mass
                      // with wgtUom. The unit must resolve, or the material is skipped.
                      if (volBasis != 1)
                      {
                        blendMaterialConsumedValue.MeasureType = MeasureQuantityTypeType.Mass;
                        lookupName = wgtUom;
                      }
                      else
                      {
                        blendMaterialConsumedValue.MeasureType = MeasureQuantityTypeType.Volume;
                        lookupName = volUom;
                      }
                      if (HelperTryGetOdmId(tempMat.m_materialID, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                      {
                        blendMaterialConsumedValue.UnitOfMeasure = zIDString;
                        blendMaterialConsumedItemModel.MaterialQuantities.MeasureValueCollection.Add(blendMaterialConsumedValue);
                        blendMaterialConsumedItemModel.MaterialProperties = new MaterialPropertiesType();
                        blendMaterialConsumedItemModel.MaterialProperties.MaterialPropertyCollection = new List<MaterialPropertyType>();
                        foreach (AtMaterialProperty tempMatProp in tempMat.m_matProps)
                        {
                          lookupName = (tempMatProp.m_materialPropName);
                          if (HelperTryGetOdmId(tempMat.m_materialID, lookupName, AtPIMSAdapter.OdmComponent.Property, m_strPIMSBPCAlias, ref zIDString))
                          {                           
                            MaterialPropertyType blendMaterialConsumedItemPropertyModel = new MaterialPropertyType();
                            blendMaterialConsumedItemPropertyModel.PropertyID = zIDString;
                            blendMaterialConsumedItemPropertyModel.Comment = tempMatProp.m_materialPropName;
                            blendMaterialConsumedItemPropertyModel.Quantity.DataType = BelneLia.Enterprise.Integration.Schemas.Common.DataTypeType.Float;
                            // Property values are stored as text with a Float data type and the
                            // "unitless" unit. A property whose name or unit fails lookup is
                            // dropped.
                            blendMaterialConsumedItemPropertyModel.Quantity.Value = tempMatProp.m_materialPropValue.ToString();
                            lookupName = ("unitless");
                            if (HelperTryGetOdmId(tempMat.m_materialID, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                            {
                              blendMaterialConsumedItemPropertyModel.Quantity.UnitOfMeasure = zIDString;
                              blendMaterialConsumedItemModel.MaterialProperties.MaterialPropertyCollection.Add(blendMaterialConsumedItemPropertyModel);
                            }
                          }
                        }
                        // A material with no surviving property carries no property block.
                        if (blendMaterialConsumedItemModel.MaterialProperties != null &&
                          blendMaterialConsumedItemModel.MaterialProperties.MaterialPropertyCollection.Count == 0)
                        {
                          blendMaterialConsumedItemModel.MaterialProperties = null;
                        }
                        blendActivityModel.MaterialsConsumed.MaterialConsumedCollection.Add(blendMaterialConsumedItemModel);
                      }
                    }
                  }
                }
                // The consumed list was just created, so this checks only that it is non-empty. A
                // blend whose consumed materials all failed lookup is not published and its
                // products are not built.
                if (blendActivityModel.MaterialsConsumed.MaterialConsumedCollection == null ||
                    blendActivityModel.MaterialsConsumed.MaterialConsumedCollection.Count != 0)
                {
                  if (blendActivityModel.MaterialsConsumed.MaterialConsumedCollection != null)
                  {
                    logging.OutputMe("AggregateMatConsumed " +
                        blendActivityModel.EquipmentID + ": " +
                        blendActivityModel.MaterialsConsumed.MaterialConsumedCollection.Count);
                    blendActivityModel.MaterialsConsumed.MaterialConsumedCollection =
                        AggregateMatConsumed(
                            blendActivityModel.MaterialsConsumed.MaterialConsumedCollection);
                    logging.OutputMe("Done: " +
                        blendActivityModel.MaterialsConsumed.MaterialConsumedCollection.Count);
                  }
                  // Products follow the same lookup chain as consumed materials, with
                  // "dummyDestinationId" in place of the source.
                  blendActivityModel.MaterialsProduced.MaterialProducedCollection = new List<MaterialProducedType>();
                  foreach (AtMaterialItem tempMat in tempBlen.m_matProduced)
                  {
                    MaterialProducedType blendMaterialProducedItemModel = new MaterialProducedType();
                    lookupName = (tempMat.m_materialID);
                    if (HelperTryGetOdmId(tempBlen.m_equipID, lookupName, AtPIMSAdapter.OdmComponent.Material, m_strPIMSBPCAlias, ref zIDString))
                    {
                      blendMaterialProducedItemModel.MaterialID = zIDString;

                      lookupName = "dummyDestinationId";
                      if (HelperTryGetOdmId(tempMat.m_materialID, lookupName, AtPIMSAdapter.OdmComponent.Equipment, m_strPIMSBPCAlias, ref zIDString))
                      {
                        blendMaterialProducedItemModel.DestinationID = zIDString;
                        MeasureQuantityValueType blendMaterialProducedValue = new MeasureQuantityValueType();
                        blendMaterialProducedValue.Value = tempMat.m_value * 1000;
                        blendMaterialProducedValue.Minimum = tempMat.m_valueMin * 1000;
                        blendMaterialProducedValue.Maximum = tempMat.m_valueMax * 1000;
                        lookupName = "";
                        if (volBasis != 1)
                        {
                          blendMaterialProducedValue.MeasureType = MeasureQuantityTypeType.Mass;
                          lookupName = wgtUom;
                        }
                        else
                        {
                          blendMaterialProducedValue.MeasureType = MeasureQuantityTypeType.Volume;
                          lookupName = volUom;
                        }
                        if (HelperTryGetOdmId(tempMat.m_materialID, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                        {
                          blendMaterialProducedValue.UnitOfMeasure = zIDString;
                          blendMaterialProducedItemModel.MaterialQuantities.MeasureValueCollection.Add(blendMaterialProducedValue);
                          blendMaterialProducedItemModel.MaterialProperties = new MaterialPropertiesType();
                          blendMaterialProducedItemModel.MaterialProperties.MaterialPropertyCollection = new List<MaterialPropertyType>();
                          foreach (AtMaterialProperty tempMatProp in tempMat.m_matProps)
                          {
                            lookupName = (tempMatProp.m_materialPropName);
                            if (HelperTryGetOdmId(tempMat.m_materialID, lookupName, AtPIMSAdapter.OdmComponent.Property, m_strPIMSBPCAlias, ref zIDString))
                            {
                              MaterialPropertyType blendMaterialProducedItemPropertyModel = new MaterialPropertyType();
                              blendMaterialProducedItemPropertyModel.PropertyID = zIDString;
                              blendMaterialProducedItemPropertyModel.Comment = tempMatProp.m_materialPropName;
                              blendMaterialProducedItemPropertyModel.Quantity.DataType = BelneLia.Enterprise.Integration.Schemas.Common.DataTypeType.Float;
                              blendMaterialProducedItemPropertyModel.Quantity.Value = tempMatProp.m_materialPropValue.ToString();
                              lookupName = ("unitless");
                              if (HelperTryGetOdmId(tempMat.m_materialID, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                              {
                                blendMaterialProducedItemPropertyModel.Quantity.UnitOfMeasure = zIDString;
                                blendMaterialProducedItemModel.MaterialProperties.MaterialPropertyCollection.Add(blendMaterialProducedItemPropertyModel);
                              }
                            }
                          }
                          if (blendMaterialProducedItemModel.MaterialProperties != null &&
                            blendMaterialProducedItemModel.MaterialProperties.MaterialPropertyCollection.Count == 0)
                          {
                            blendMaterialProducedItemModel.MaterialProperties = null;
                          }
                          blendActivityModel.MaterialsProduced.MaterialProducedCollection.Add(blendMaterialProducedItemModel);
                        }
                      }
                    }
                  }
                  if (blendActivityModel.MaterialsProduced.MaterialProducedCollection == null ||
                      blendActivityModel.MaterialsProduced.MaterialProducedCollection.Count != 0)
                  {
                    if (blendActivityModel.MaterialsProduced.MaterialProducedCollection != null)
                    {
                      logging.OutputMe("AggregateMatProduced " +
                          blendActivityModel.EquipmentID + ": " +
                          blendActivityModel.MaterialsProduced.MaterialProducedCollection.Count);
                      blendActivityModel.MaterialsProduced.MaterialProducedCollection =
                          AggregateMatProduced(
                          blendActivityModel.MaterialsProduced.MaterialProducedCollection);
                      logging.OutputMe("Done: " +
                          blendActivityModel.MaterialsProduced.MaterialProducedCollection.Count);
                    }
                    
                    // The blend is added only when both its consumed and produced lists are
                    // non-empty after aggregation.
                    newV_FacilityType.BlendActivities.BlendActivityCollection.Add(blendActivityModel);
                  }
                }
              }
            }
            if (newV_FacilityType.BlendActivities != null && 
              newV_FacilityType.BlendActivities.BlendActivityCollection.Count == 0)
            {
              newV_FacilityType.BlendActivities = null;
            }
            logging.OutputMe("Period " + newV_PeriodType.PeriodID + " - " + 
              m_strPIMSBPCAlias + " EconomicActivities Count: " +
              tempObj.m_EconomicActivities.Count.ToString());
            // Economic items belong to the period rather than the facility.
            if (tempObj.m_EconomicActivities.Count >= 1)
            {
              newV_PeriodType.EconomicItems = new EconomicItemsType();
              newV_PeriodType.EconomicItems.EconomicItemCollection = new List<EconomicItemType>();
            }
            foreach (AtEconomicItem tempEco in tempObj.m_EconomicActivities)
            {
              EconomicItemType economicItemModel = new EconomicItemType();
              economicItemModel.Description = new DescriptionType();
              try
              {
                // With ODM on, the summary description is translated as a Generic name; an unknown
                // name is recorded as missing and skipped.
                economicItemModel.Description.Value = (m_bUseOdm) ? (m_cdmWrapper.getCDMIDFromAppName(tempEco.m_ecoID, "Generic", m_strPIMSBPCAlias).ToString()) : (tempEco.m_ecoID);
              }
              catch (System.Exception)
              {
                economicItemModel.Description.Value = m_strPIMSBPCAlias + "," + "Generic (KPIType)" + "," + tempEco.m_ecoID + "," + "Economic Activity";
                this.HelperAddToMissingItems(economicItemModel.Description.Value, economicItemModel.Description.Value);
                continue;
              }

              economicItemModel.StateType = StateTypeType.Planned;

              lookupName = moneyUom;
              // Each economic value uses the model's MONEY unit and is typed as equipment revenue.
              if (HelperTryGetOdmId(tempEco.m_ecoID, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
              {
                economicItemModel.QuantityValue.UnitOfMeasure = zIDString;
                economicItemModel.QuantityValue.MeasureType = MeasureEconomicTypeType.Revenue;
                economicItemModel.QuantityValue.EconomicActivityType =
                    EconomicActivityTypeType.EquipmentRevenue;
                economicItemModel.QuantityValue.Value = tempEco.m_ecoValue;
                newV_PeriodType.EconomicItems.EconomicItemCollection.Add(economicItemModel);
              }

            }
            if (newV_PeriodType.EconomicItems != null && 
              newV_PeriodType.EconomicItems.EconomicItemCollection.Count == 0)
            {
              newV_PeriodType.EconomicItems = null;
            }
            logging.OutputMe("Period " + newV_PeriodType.PeriodID + " - " + 
              m_strPIMSBPCAlias + " SupplyActivities Count: " +
              tempObj.m_SupplyActivities.Count.ToString());
            // Material supplies share the supply container with utility purchases, so it is
            // created only if the utility section left none.
            if (tempObj.m_SupplyActivities.Count >= 1 && 
              newV_FacilityType.SupplyItems == null)
            {
              newV_FacilityType.SupplyItems = new SupplyItemsType();
              newV_FacilityType.SupplyItems.SupplyItemCollection = new List<SupplyItemType>();
            }
            foreach (AtGenericItem tempHolder in tempObj.m_SupplyActivities)
            {
              // Only holders of the current period are published. The comparison parses periodID
              // as an integer, so a period id of "3" matches m_periodId 3.
              if (tempHolder.m_periodId == Convert.ToInt32(periodID))
              {
                SupplyItemType supplyItemModel = new SupplyItemType();
                try
                {
                  supplyItemModel.MaterialID = (m_bUseOdm) ? (m_cdmWrapper.getCDMIDFromAppName(tempHolder.m_materialID, "Material", m_strPIMSBPCAlias).ToString()) : (tempHolder.m_materialID);
                }
                catch (System.Exception)
                {
                  supplyItemModel.MaterialID = m_strPIMSBPCAlias + "," + "Material" + "," + tempHolder.m_materialID + "," + "Supply Activity";
                  this.HelperAddToMissingItems(supplyItemModel.MaterialID, supplyItemModel.MaterialID);
                  continue;
                }
                supplyItemModel.ItemID = supplyItemModel.MaterialID;
                supplyItemModel.StateType = StateTypeType.Planned;
                supplyItemModel.Description = new DescriptionType();
                // An empty holder comment is replaced by the text "dummyData".
                supplyItemModel.Description.Value = (tempHolder.m_comment.Length == 0) ? "dummyData" : tempHolder.m_comment;
                supplyItemModel.EconomicValues = new MeasureEconomicValuesType();

                List<MeasureEconomicValueType> valueCollectionBlank = new 
                  List<MeasureEconomicValueType>();
                supplyItemModel.EconomicValues.MeasureValueCollection = valueCollectionBlank;

                MeasureEconomicValueType tempWrk = new MeasureEconomicValueType();
                tempWrk.MeasureType = MeasureEconomicTypeType.Cost;
                lookupName = (moneyUom);
                // Both the cost and the marginal value use the MONEY unit, which is looked up
                // twice.
                if (HelperTryGetOdmId(tempHolder.m_materialID, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                {
                  tempWrk.UnitOfMeasure = zIDString;
                  tempWrk.MeasureAttributeType = MeasureEconomicAttributeTypeType.Others;

                  MeasureEconomicValueType tempWrk3 = new MeasureEconomicValueType();
                  tempWrk3.MeasureType = MeasureEconomicTypeType.Cost;
                  lookupName = (moneyUom);
                  if (HelperTryGetOdmId(tempHolder.m_materialID, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                  {
                    tempWrk3.UnitOfMeasure = zIDString;
                    tempWrk3.MeasureAttributeType = MeasureEconomicAttributeTypeType.MarginalValue;

                    MovementItemType tempMove = new MovementItemType();

                    try
                    {
                      tempMove.DestinationID = (m_bUseOdm) ? (m_cdmWrapper.getCDMIDFromAppName(tempHolder.m_destinationID, "Equipment", m_strPIMSBPCAlias).ToString()) : (tempHolder.m_destinationID);
                    }
                    catch (System.Exception)
                    {
                      tempMove.DestinationID = m_strPIMSBPCAlias + "," + "Equipment" + "," + tempHolder.m_destinationID + ","+tempHolder.m_materialID;
                      this.HelperAddToMissingItems(tempMove.DestinationID, tempMove.DestinationID);
                      continue;
                    }

                    try
                    {
                      // A blank source is replaced by "dummySourceId" on the holder itself before
                      // lookup, so the holder keeps that name from then on.
                      if (tempHolder.m_sourceID.Trim().Length == 0)
                      {
                        tempHolder.m_sourceID = "dummySourceId";
                      }
                      tempMove.SourceID = (m_bUseOdm) ? (m_cdmWrapper.getCDMIDFromAppName(tempHolder.m_sourceID, "Equipment", m_strPIMSBPCAlias).ToString()) : (tempHolder.m_sourceID);
                    }
                    catch
                    {
                      tempMove.SourceID = m_strPIMSBPCAlias + "," + "Equipment" + "," + tempHolder.m_sourceID + "," + tempHolder.m_materialID;
                      this.HelperAddToMissingItems(tempMove.SourceID, tempMove.SourceID);
                      continue;
                    }

                    // GetMaterialProp may return null, in which case the movement carries no
                    // property block.
                    List<MaterialPropertyType> tempMatProp = GetMaterialProp(tempHolder);

                    if (tempMatProp != null)
                    {
                      tempMove.MaterialProperties = new MaterialPropertiesType();
                      tempMove.MaterialProperties.MaterialPropertyCollection = tempMatProp;
                    }

                    MeasureQuantityValueType tempWrk4 = new MeasureQuantityValueType();
                    // Basis "V" publishes the volume quantities and costs; anything else publishes
                    // the weight figures. Quantities are scaled by 1000 and costs are not.
                    if (tempHolder.m_massorvolumebasis.Equals("V"))
                    {
                      tempWrk4.Value = tempHolder.m_volQty*1000;
                      tempWrk4.Maximum = tempHolder.m_volMax*1000;
                      tempWrk4.Minimum = tempHolder.m_volMin*1000;
                      lookupName = volUom;                   
                      tempWrk4.MeasureType = MeasureQuantityTypeType.Volume;
                      tempWrk.Value = tempHolder.m_volTransferCost;
                      tempWrk3.Value = tempHolder.m_volMarginalValue;
                    }
                    else
                    {
                      tempWrk4.Value = tempHolder.m_wgtQty*1000;
                      tempWrk4.Maximum = tempHolder.m_wgtMax*1000;
                      tempWrk4.Minimum = tempHolder.m_wgtMin*1000;
                      lookupName = wgtUom;                   
                      tempWrk4.MeasureType = MeasureQuantityTypeType.Mass;
                      tempWrk.Value = tempHolder.m_wgtTransferCost;
                      tempWrk3.Value = tempHolder.m_wgtMarginalValue;
                    }
                    // The item is added only when the quantity unit resolves, which makes it the
                    // last gate after the id and money lookups.
                    if (HelperTryGetOdmId(tempHolder.m_materialID, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                    {
                      tempWrk4.UnitOfMeasure = zIDString;
                      tempMove.MaterialQuantities.MeasureValueCollection.Add(tempWrk4);
                      supplyItemModel.MovementItems.MovementItemCollection.Add(tempMove);
                      supplyItemModel.EconomicValues.MeasureValueCollection.Add(tempWrk);
                      supplyItemModel.EconomicValues.MeasureValueCollection.Add(tempWrk3);
                      newV_FacilityType.SupplyItems.SupplyItemCollection.Add(supplyItemModel);
                    }
                  }
                }
              }
            }

            if (newV_FacilityType.SupplyItems != null)
            {
              logging.OutputMe("AggregateSupply: " +
                  newV_FacilityType.SupplyItems.SupplyItemCollection.Count);
              // AggregateSupply runs over utility and material supply items together, since both
              // sections feed the same collection.
              newV_FacilityType.SupplyItems.SupplyItemCollection =
                  AggregateSupply(newV_FacilityType.SupplyItems.SupplyItemCollection);
              logging.OutputMe("Done: " +
                  newV_FacilityType.SupplyItems.SupplyItemCollection.Count);
            }

            if (newV_FacilityType.SupplyItems != null && 
              newV_FacilityType.SupplyItems.SupplyItemCollection.Count == 0)
            {
              newV_FacilityType.SupplyItems = null;
            }
            logging.OutputMe("Period " + newV_PeriodType.PeriodID + " - " +
              m_strPIMSBPCAlias + " DemandActivities Count: " +
              tempObj.m_DemandActivities.Count.ToString());
            // Material demands reuse the demand container left by utility sales, or create it
            // here.
            if (tempObj.m_DemandActivities.Count >= 1 && 
              newV_FacilityType.DemandItems == null)
            {
              newV_FacilityType.DemandItems = new DemandItemsType();
              newV_FacilityType.DemandItems.DemandItemCollection = new List<DemandItemType>();
            }
            foreach (AtGenericItem tempHolder in tempObj.m_DemandActivities)
            {
              if (tempHolder.m_periodId == Convert.ToInt32(periodID))
              {
                DemandItemType demandItemModel = new DemandItemType();
                try
                {
                  demandItemModel.MaterialID = (m_bUseOdm) ? (m_cdmWrapper.getCDMIDFromAppName(tempHolder.m_materialID, "Material", m_strPIMSBPCAlias).ToString()) : (tempHolder.m_materialID);
                }
                catch (System.Exception)
                {
                  demandItemModel.MaterialID = m_strPIMSBPCAlias + "," + "Material" + "," + tempHolder.m_materialID + "," + "Demand Activity";
                  this.HelperAddToMissingItems(demandItemModel.MaterialID, demandItemModel.MaterialID);
                  continue;
                }
                demandItemModel.ItemID = demandItemModel.MaterialID;
                demandItemModel.StateType = StateTypeType.Planned;
                demandItemModel.Description = new DescriptionType();
                demandItemModel.Description.Value = (tempHolder.m_comment.Length == 0) ? "dummyData" : tempHolder.m_comment;

                demandItemModel.EconomicValues = new MeasureEconomicValuesType();
                demandItemModel.EconomicValues.MeasureValueCollection = new List<MeasureEconomicValueType>();
                MeasureEconomicValueType tempWrkMarg = new MeasureEconomicValueType();
                tempWrkMarg.MeasureType = MeasureEconomicTypeType.Revenue;
                tempWrkMarg.MeasureAttributeType = MeasureEconomicAttributeTypeType.MarginalValue;
                MeasureEconomicValueType tempWrkRev = new MeasureEconomicValueType();
                tempWrkRev.MeasureType = MeasureEconomicTypeType.Revenue;

                MovementItemType tempMove = new MovementItemType();
                try
                {
                  // For demand the source is resolved before the properties and the destination.
                  // Any unknown id is recorded as missing and skips the holder.
                  tempMove.SourceID = (m_bUseOdm) ? (m_cdmWrapper.getCDMIDFromAppName(tempHolder.m_sourceID, "Equipment", m_strPIMSBPCAlias).ToString()) : (tempHolder.m_sourceID);
                }
                catch (System.Exception)
                {
                  tempMove.SourceID = m_strPIMSBPCAlias + "," + "Equipment" + "," + tempHolder.m_sourceID + "," + tempHolder.m_materialID;
                  this.HelperAddToMissingItems(tempMove.SourceID, tempMove.SourceID);
                  continue;
                }

                List<MaterialPropertyType> tempMatProp = GetMaterialProp(tempHolder);

                if (tempMatProp != null)
                {
                  tempMove.MaterialProperties = new MaterialPropertiesType();
                  tempMove.MaterialProperties.MaterialPropertyCollection = tempMatProp;
                }

                try
                {
                  tempMove.DestinationID = (m_bUseOdm) ? (m_cdmWrapper.getCDMIDFromAppName(tempHolder.m_destinationID, "Equipment", m_strPIMSBPCAlias).ToString()) : (tempHolder.m_destinationID);
                }
                catch (System.Exception)
                {
                  tempMove.DestinationID = m_strPIMSBPCAlias + "," + "Equipment" + "," + tempHolder.m_destinationID + "," + tempHolder.m_materialID;
                  this.HelperAddToMissingItems(tempMove.DestinationID, tempMove.DestinationID);
                  continue;
                }

                MeasureQuantityValueType tempWrk4 = new MeasureQuantityValueType();
                // The revenue and marginal values take the quantity unit rather than the MONEY
                // unit. A basis whose unit does not resolve skips the holder.
                if (tempHolder.m_massorvolumebasis.Equals("V"))
                {
                  tempWrk4.Value = tempHolder.m_volQty * 1000;
                  tempWrk4.Maximum = tempHolder.m_volMax * 1000;
                  tempWrk4.Minimum = tempHolder.m_volMin * 1000;
                  lookupName = volUom;
                  tempWrk4.MeasureType = MeasureQuantityTypeType.Volume;
                  lookupName = volUom;                  
                  if (!HelperTryGetOdmId(tempHolder.m_materialID, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                  {
                    continue;
                  }
                  tempWrkRev.UnitOfMeasure = zIDString;                 
                  tempWrkRev.Value = tempHolder.m_volTransferCost;
                  tempWrkMarg.UnitOfMeasure = zIDString;                 
                  tempWrkMarg.Value = tempHolder.m_volMarginalValue;                   
                }
                else
                {
                  tempWrk4.Value = tempHolder.m_wgtQty * 1000;
                  tempWrk4.Maximum = tempHolder.m_wgtMax * 1000;
                  tempWrk4.Minimum = tempHolder.m_wgtMin * 1000;
                  lookupName = wgtUom;
                  tempWrk4.MeasureType = MeasureQuantityTypeType.Mass;
                  lookupName = wgtUom;
                  if (!HelperTryGetOdmId(tempHolder.m_materialID, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                  {
                    continue;
                  }
                  tempWrkRev.UnitOfMeasure = zIDString;                 
                  tempWrkRev.Value = tempHolder.m_wgtTransferCost;                  
                  tempWrkMarg.UnitOfMeasure = zIDString;                 
                  tempWrkMarg.Value = tempHolder.m_wgtMarginalValue; 
                }

                // The same unit is looked up again here for the quantity before the item is added.
                if (HelperTryGetOdmId(tempHolder.m_materialID, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                {
                  tempWrk4.UnitOfMeasure = zIDString;
                  tempMove.MaterialQuantities.MeasureValueCollection.Add(tempWrk4);
                  demandItemModel.MovementItems.MovementItemCollection.Add(tempMove);
                  demandItemModel.EconomicValues.MeasureValueCollection.Add(tempWrkMarg);
                  demandItemModel.EconomicValues.MeasureValueCollection.Add(tempWrkRev);
                  newV_FacilityType.DemandItems.DemandItemCollection.Add(demandItemModel);
                }

              }
            }
            if (newV_FacilityType.DemandItems != null)
            {
              logging.OutputMe("AggregateDemand: " +
                  newV_FacilityType.DemandItems.DemandItemCollection.Count);
              // AggregateDemand runs over utility and material demand items together.
              newV_FacilityType.DemandItems.DemandItemCollection =
                  AggregateDemand(newV_FacilityType.DemandItems.DemandItemCollection);
              logging.OutputMe("Done: " +
                  newV_FacilityType.DemandItems.DemandItemCollection.Count);
            }
            if (newV_FacilityType.DemandItems != null && 
              newV_FacilityType.DemandItems.DemandItemCollection.Count == 0)
            {
              newV_FacilityType.DemandItems = null;
            }
            logging.OutputMe("Period " + newV_PeriodType.PeriodID + " - "+
              m_strPIMSBPCAlias + " TransferActivities Count: " +
              tempObj.m_TransferActivities.Count.ToString());
            if (tempObj.m_TransferActivities.Count >= 1)
            {
              // Transfer items are attached to the period, not to the facility.
              newV_PeriodType.TransferItems = new TransferItemsType();
              newV_PeriodType.TransferItems.TransferItemCollection = new List<TransferItemType>();
            }
            foreach (AtGenericItem tempHolder in tempObj.m_TransferActivities)
            {
              if (tempHolder.m_periodId == Convert.ToInt32(periodID))
              {
                TransferItemType transferItemModel = new TransferItemType();
                transferItemModel.StateType = StateTypeType.Planned;
                try
                {
                  transferItemModel.MaterialID = (m_bUseOdm) ? (m_cdmWrapper.getCDMIDFromAppName(tempHolder.m_materialID, "Material", m_strPIMSBPCAlias).ToString()) : (tempHolder.m_materialID);
                }
                catch (System.Exception)
                {
                  transferItemModel.MaterialID = m_strPIMSBPCAlias + "," + "Material" + "," + tempHolder.m_materialID + "," + "Transfer Activity";
                  this.HelperAddToMissingItems(transferItemModel.MaterialID, transferItemModel.MaterialID);
                  continue;
                }
                               
                transferItemModel.ItemID = transferItemModel.MaterialID;
                transferItemModel.Description = new DescriptionType();
                // The description is the holder comment as it stands; unlike supply and demand, an
                // empty comment is not replaced.
                transferItemModel.Description.Value = tempHolder.m_comment;

                transferItemModel.EconomicValues = new MeasureEconomicValuesType();
                transferItemModel.EconomicValues.MeasureValueCollection = new List<MeasureEconomicValueType>();

                MeasureEconomicValueType tempWrkMarg = new MeasureEconomicValueType();
                tempWrkMarg.MeasureType = MeasureEconomicTypeType.Cost;
                tempWrkMarg.MeasureAttributeType = MeasureEconomicAttributeTypeType.MarginalValue;

                lookupName = (moneyUom);
                // The money unit resolved here serves both the marginal value and the cost value.
                if (HelperTryGetOdmId(tempHolder.m_materialID, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                {
                  tempWrkMarg.UnitOfMeasure = zIDString;

                  MeasureEconomicValueType tempWrkCost = new MeasureEconomicValueType();
                  tempWrkCost.MeasureType = MeasureEconomicTypeType.Cost;
                  tempWrkCost.MeasureAttributeType = MeasureEconomicAttributeTypeType.Others;
                  tempWrkCost.UnitOfMeasure = zIDString;
                  MovementItemType tempMove = new MovementItemType();

                  try
                  {
                    tempMove.SourceID = (m_bUseOdm) ? (m_cdmWrapper.getCDMIDFromAppName(tempHolder.m_sourceID, "Equipment", m_strPIMSBPCAlias).ToString()) : (tempHolder.m_sourceID);
                  }
                  catch (System.Exception)
                  {
                    tempMove.SourceID = m_strPIMSBPCAlias + "," + "Equipment" + "," + tempHolder.m_sourceID + "," + tempHolder.m_materialID;
                    this.HelperAddToMissingItems(tempMove.SourceID, tempMove.SourceID);
                    continue;
                  }

                  List<MaterialPropertyType> tempMatProp = GetMaterialProp(tempHolder);

                  if (tempMatProp != null)
                  {
                    tempMove.MaterialProperties = new MaterialPropertiesType();
                    tempMove.MaterialProperties.MaterialPropertyCollection = tempMatProp;
                  }

                  try
                  {
                    tempMove.DestinationID = (m_bUseOdm) ? (m_cdmWrapper.getCDMIDFromAppName(tempHolder.m_destinationID, "Equipment", m_strPIMSBPCAlias).ToString()) : (tempHolder.m_destinationID);
                  }
                  catch (System.Exception)
                  {
                    tempMove.DestinationID = m_strPIMSBPCAlias + "," + "Equipment" + "," + tempHolder.m_destinationID + "," + tempHolder.m_materialID;
                    this.HelperAddToMissingItems(tempMove.DestinationID, tempMove.DestinationID);
                    continue;
                  }

                  try
                  {
                    // The movement id is the transfer id, translated as a Generic name when ODM is
                    // on. An unknown id is recorded as missing and skips the holder.
                    tempMove.MovementID = (m_bUseOdm) ? (m_cdmWrapper.getCDMIDFromAppName(tempHolder.m_xferID, "Generic", m_strPIMSBPCAlias).ToString()) : (tempHolder.m_xferID);
                  }
                  catch (System.Exception)
                  {
                    tempMove.MovementID = m_strPIMSBPCAlias + "," + "Generic (TransferType)" + "," + tempHolder.m_xferID + "," + tempHolder.m_materialID;
                    this.HelperAddToMissingItems(tempMove.MovementID, tempMove.MovementID);
                    continue;
                  }

                  MeasureQuantityValueType tempWrk4 = new MeasureQuantityValueType();
                  // Basis "V" selects the volume figures, and any other basis the weight figures.
                  // Quantities are scaled by 1000, for example 0.4 becomes 400.
                  if (tempHolder.m_massorvolumebasis.Equals("V"))
                  {
                    tempWrk4.Value = tempHolder.m_volQty*1000;
                    tempWrk4.Maximum = tempHolder.m_volMax*1000;
                    tempWrk4.Minimum = tempHolder.m_volMin*1000;
                    lookupName = volUom;
                    tempWrk4.MeasureType = MeasureQuantityTypeType.Volume;
                    tempWrkCost.Value = tempHolder.m_volTransferCost;
                    tempWrkMarg.Value = tempHolder.m_volMarginalValue;
                  }
                  else
                  {
                    tempWrk4.Value = tempHolder.m_wgtQty*1000;
                    tempWrk4.Maximum = tempHolder.m_wgtMax*1000;
                    tempWrk4.Minimum = tempHolder.m_wgtMin*1000;
                    lookupName = wgtUom;
                    tempWrk4.MeasureType = MeasureQuantityTypeType.Mass;
                    tempWrkCost.Value = tempHolder.m_wgtTransferCost;
                    tempWrkMarg.Value = tempHolder.m_wgtMarginalValue;
                  }
                  if (HelperTryGetOdmId(tempHolder.m_materialID, lookupName, AtPIMSAdapter.OdmComponent.UOM, m_strPIMSBPCAlias, ref zIDString))
                  {
                    tempWrk4.UnitOfMeasure = zIDString;
                    tempMove.MaterialQuantities.MeasureValueCollection.Add(tempWrk4);
                    transferItemModel.MovementItems.MovementItemCollection.Add(tempMove);
                    transferItemModel.EconomicValues.MeasureValueCollection.Add(tempWrkMarg);
                    transferItemModel.EconomicValues.MeasureValueCollection.Add(tempWrkCost);
                    newV_PeriodType.TransferItems.TransferItemCollection.Add(transferItemModel);
                  }
                }
              }
            }
            if (newV_PeriodType.TransferItems != null)
            {
              logging.OutputMe("AggregateTransfer: " +
                  newV_PeriodType.TransferItems.TransferItemCollection.Count);
              // AggregateTransfer replaces the period's transfer list. An empty result removes the
              // container below.
              newV_PeriodType.TransferItems.TransferItemCollection =
                  AggregateTransfer(newV_PeriodType.TransferItems.TransferItemCollection);
              logging.OutputMe("Done: " +
                  newV_PeriodType.TransferItems.TransferItemCollection.Count);
            }
            if (newV_PeriodType.TransferItems != null && 
              newV_PeriodType.TransferItems.TransferItemCollection.Count == 0)
            {
              newV_PeriodType.TransferItems = null;
            }
            if (newV_FacilityType.TransferItems != null && 
              newV_FacilityType.TransferItems.TransferItemCollection.Count == 0)
            {
              newV_FacilityType.TransferItems = null;
            }
            // Each period gets exactly one facility, the model. Empty facility blocks were already
            // set to null above.
            newV_PeriodType.Facilities.FacilityCollection.Add(newV_FacilityType);
            accountingBoundary.PeriodCollection.Add(newV_PeriodType);
          }
          // The finished boundary of this model goes into the shared SupplyChain.
          supplyChain.AccountingBoundaryCollection.Add(accountingBoundary);

          // modelIndex advances after each model so that modelNames stays aligned with the next
          // entry of modelIDs.
          modelIndex++;
        }

        logging.OutputMe("Finished All models: count = " + modelIndex.ToString());
        // Missing items from every model are reported once, after all boundaries are built.
        logging.OutputMe("Output Missing Items - Count: " + this.htMissingItems.Count + "; for the itemized list, see the file " + m_MissingItemsFilename);
        this.HelperOutputMissingItems();

        // The whole SupplyChain, with one boundary per model, is serialized into a single message
        // and then checked by HelperMessageValidate before publishing.
        messageXML = BelneLia.Enterprise.Integration.Schemas.XmlSerializer<SupplyChain>.Serialize(supplyChain);
        HelperMessageValidate(messageXML);

        // A PublishNow result of -1 returns -1 at once. The finally block still closes the
        // connections, and the success log line is not written.
        logging.OutputMe("NEXT UP: PublishNow");
        //publish supplyChain
        if (-1 == PublishNow(messageXML))
        {
          // PUBLISH WAS NOT SUCCESSFUL                  
          return -1;
        }
      }
      catch (AtPeException ape)
      {
        // An AtPeException raised anywhere in the body ends here: the open readers are closed and
        // -1 is returned.
        logging.OutputMe("atpex exception in PublishPlan" + ": " + ape.Message);

        //adapter needs close this database connection as exception thrown out
        if (dbReader != null && (dbReader.IsClosed == false))
        {
          // IsClosed is checked first so that readers already closed on the normal path are left
          // alone, and each closed reader is set to null.
          dbReader.Close(); dbReader = null;
        }
        if (dbReader1 != null && (dbReader1.IsClosed == false))
        {
          dbReader1.Close(); dbReader1 = null;
        }
        if (dbReader2 != null && (dbReader2.IsClosed == false))
        {
          dbReader2.Close(); dbReader2 = null;
        }
        if (dbReader3 != null && (dbReader3.IsClosed == false))
        {
          dbReader3.Close(); dbReader3 = null;
        }

        String strError = ape.Message;

        return -1;
      }
      catch (System.Exception e)
      {
        // Every other exception ends here, including a FormatException from non-numeric ids or
        // empty numbers, an XmlException from the request, and a missing Variables table.
        logging.OutputMe("normal exception in PublishPlan" + ": " + e.Message);

        //adapter needs close this database connection as exception thrown out
        if (dbReader != null && (dbReader.IsClosed == false))
        {
          dbReader.Close(); dbReader = null;
        }
        if (dbReader1 != null && (dbReader1.IsClosed == false))
        {
          dbReader1.Close(); dbReader1 = null;
        }
        if (dbReader2 != null && (dbReader2.IsClosed == false))
        {
          dbReader2.Close(); dbReader2 = null;
        }
        if (dbReader3 != null && (dbReader3.IsClosed == false))
        {
          dbReader3.Close(); dbReader3 = null;
        }

        StringBuilder msg = new StringBuilder();
        msg.AppendFormat("Adapter Failed to PublishPlan: {0},{1}", inputXML, e.ToString());
        AtPeException newEx = new AtPeException("ATPIMSADP_ERR1",
              "1",
              "ALARM",
              "AtPIMSAdapter",
              "AtPIMSAdapter",
              "PublishPlan",
              msg.ToString(),
              DateTime.Now);

        return -1;
      }
      finally
      {
        logging.OutputMe("in finally PublishPlan");

        // ConnectionCloseIf runs after every success, early return and handled exception.
        ConnectionCloseIf();
      }
      logging.OutputMe("PublishPlan returning: PIMS_ADP_SUCCESS");
      // Reached only when PublishNow did not return -1 and no exception was raised.
      return 0;
    }
  }
}
