/*
 * Holds SQL text templates for reading plan results and staging inventory rows, with positional
 * placeholders such as {0} and {1} for composite formatting. Most read queries narrow by solution,
 * case, period and model or node, and many join each activity table to its tag table on the same
 * key columns. The combined unit query and the blend queries rebuild joins shown separately
 * elsewhere. The node filter fragments append to the transfer, supply and demand queries. The
 * inventory import templates stage rows per model in a temporary table, sum them, and delete them
 * by model.
 */
using System.Linq;

namespace Belnelia.EnterpriseConnect.MelneLio.PIMS.DataSource
{
    /// <summary>
    /// SQL scripts for use in queries
    /// </summary>
    public static class Sql
    {
        /// <summary>
        /// Sums material activity per stream for the units in {4}, which must be a non-empty
        /// comma-separated list that fits inside IN (); an empty list yields IN (), which SQL
        /// rejects. The model column of the activity table is matched to the node column of the
        /// stream table, and {5} selects feed or product rows.
        /// </summary>
        public const string QueryProcessUnitMaterials = @"SELECT a.STREAMID, sum(a.ACTIVITY) as ACTIVITY,  b.REPORTTAG
 FROM PRUNITOPERATIONMATERIAL a inner join  PRSTREAM b
on a.SOLUTIONID = b.SOLUTIONID 
 AND a.CASEID = b.CASEID 
 AND a.STREAMID = b.STREAMID 
 AND a.MODELID = b.NODEID
WHERE a.SOLUTIONID = {0}
 AND a.CASEID = {1}
 AND a.PERIODID = {2}
 AND a.MODELID = {3}
 AND a.UNITID in ({4})
 AND a.FEEDFLAG = {5}   
group by a.STREAMID, b.REPORTTAG";

        /// <summary>
        /// Works the same way as the material query but for utilities, and joins on MODELID in both
        /// tables. Grouping also by b.UtilityID adds no rows because the join already makes it
        /// equal to a.UtilityID.
        /// </summary>
        public const string QueryProcessUnitUtilities = @"SELECT a.UtilityID, sum(a.ACTIVITY) as ACTIVITY,  b.Tag
 FROM PrUnitOperationUtility a inner join  PrUtility b
on a.SOLUTIONID = b.SOLUTIONID 
 AND a.CASEID = b.CASEID 
 AND a.UtilityID = b.UtilityID 
 AND a.MODELID = b.MODELID
WHERE a.SOLUTIONID = {0}
 AND a.CASEID = {1}
 AND a.PERIODID = {2}
 AND a.MODELID = {3}
 AND a.UNITID in ({4})
 AND a.FEEDFLAG = {5}   
group by a.UtilityID, b.UtilityID, b.Tag";

        /// <summary>
        /// Joins the material and utility queries with UNION ALL, so both halves take the same six
        /// arguments and duplicate rows are kept. The result columns take the first SELECT's names,
        /// so utility IDs and tags come back under STREAMID and REPORTTAG.
        /// </summary>
        public const string QueryProcessUnitMaterialsUtilities = @"SELECT a.STREAMID, sum(a.ACTIVITY) as ACTIVITY,  b.REPORTTAG
 FROM PRUNITOPERATIONMATERIAL a inner join  PRSTREAM b
on a.SOLUTIONID = b.SOLUTIONID 
 AND a.CASEID = b.CASEID 
 AND a.STREAMID = b.STREAMID 
 AND a.MODELID = b.NODEID
WHERE a.SOLUTIONID = {0}
 AND a.CASEID = {1}
 AND a.PERIODID = {2}
 AND a.MODELID = {3}
 AND a.UNITID in ({4})
 AND a.FEEDFLAG = {5}   
group by a.STREAMID, b.REPORTTAG
union all
SELECT a.UtilityID, sum(a.ACTIVITY) as ACTIVITY,  b.Tag
 FROM PrUnitOperationUtility a inner join  PrUtility b
on a.SOLUTIONID = b.SOLUTIONID 
 AND a.CASEID = b.CASEID 
 AND a.UtilityID = b.UtilityID 
 AND a.MODELID = b.MODELID
WHERE a.SOLUTIONID = {0}
 AND a.CASEID = {1}
 AND a.PERIODID = {2}
 AND a.MODELID = {3}
 AND a.UNITID in ({4})
 AND a.FEEDFLAG = {5}   
group by a.UtilityID, b.UtilityID, b.Tag";

        /// <summary>
        /// {3} is used twice, as the stream node and as the quality model. Because the unit
        /// material table is joined once per matching unit row, one stream over several units would
        /// repeat each quality, and DISTINCT collapses those repeats.
        /// </summary>
        public const string QueryStreamQualities = @"SELECT DISTINCT a.QUALITYID, a.VALUE, b.TAG 
 FROM PRSTREAMQUALITY a, PRQUALITY b, PRUNITOPERATIONMATERIAL c
 WHERE a.QUALITYID = b.QUALITYID 
 AND a.SOLUTIONID ={0}
 AND a.CASEID = {1}
 AND a.PERIODID = {2}
 AND a.NODEID = {3}
 AND c.UNITID in ({4})
 AND c.STREAMID = {5}
 AND c.FEEDFLAG = {6} 
 AND c.SOLUTIONID = a.SOLUTIONID 
 AND c.CASEID = a.CASEID 
 AND c.PERIODID = a.PERIODID 
 AND c.STREAMID = a.STREAMID 
 AND a.SOLUTIONID = b.SOLUTIONID 
 AND a.CASEID = b.CASEID 
 AND b.MODELID = {3}";

        /// <summary>
        /// {3} is an IN list of unit tags, so text tags need their own quotes in the argument.
        /// </summary>
        public const string QueryGroupEquipment = @"SELECT CASEID, UNITID, TAG
 FROM PRUNIT
WHERE SOLUTIONID ={0} AND CASEID = {1} AND MODELID={2} AND TAG in ({3})";

        /// <summary>
        /// UNION, not UNION ALL, drops duplicate rows. Blend rows take the blend ID as Id and the
        /// stream report tag prefixed with 'B', so a report tag X1 lists as BX1.
        /// </summary>
        public const string QueryEquipmentList = @" SELECT UNITID as Id, TAG 
 FROM PRUNIT 
 WHERE SOLUTIONID = {0} 
  AND CASEID      = {1} 
  AND MODELID     = {2} 
 union 
 select a.blendId as Id, 'B'+b.ReportTag as Tag 
 from PrBlend  a 
 inner join PrStream b 
 ON a.SolutionID = b.SolutionID 
  and a.CaseID   = b.CaseID 
  and a.nodeID   = b.NodeID 
  and a.blendID  = b.StreamID 
 WHERE a.SolutionID = {0} 
  AND a.CaseID      = {1} 
  AND a.nodeID      = {2} 
";

        /// <summary>
        /// Has no GROUP BY, so it always returns one row of totals over all blends in {4}. When no
        /// row qualifies, both sums are NULL rather than zero. The stream and blend type joins keep
        /// only blends that have those rows, and zero weight rows are skipped.
        /// </summary>
        public const string QueryBlendProduced = @"select 
 sum(b.volActivity) as volActivity, sum(b.wgtActivity) as wgtActivity
 from (((PrBlend  a 
 inner join PrBlendQuantity b ON (a.SolutionID=b.SolutionID) 
  and (a.NodeID=b.NodeID) 
  and (a.CaseID=b.CaseID) 
  and (a.BlendID=b.BlendID)) 
 inner join PrStream c ON (a.SolutionID = c.SolutionID) 
  and (a.CaseID = c.CaseID) 
  and (a.NodeID = c.NodeID) 
  and (a.BlendID = c.StreamID)) 
 inner JOIN PrBlendType d ON a.BlendTypeID = d.BlendTypeID) 
 where b.wgtActivity <> 0 
  and a.SOLUTIONID = {0}
  and a.CASEID = {1} 
  and b.PERIODID = {2} 
  and a.NODEID = {3} 
  and a.blendid in ({4}) 
";

        /// <summary>
        /// Groups recipe rows by component stream, so a component used by several blends in {4} is
        /// summed into one row. Zero weight rows are skipped.
        /// </summary>
        public const string QueryBlendComponent = @"Select 
 a.StreamID AS componentID, 
 b.ReportTag AS componentTag, 
 b.Description AS componentDescription, 
 sum(a.wgtActivity) as wgtActivity, 
 sum(a.volActivity) as volActivity
 from PrBlendRecipe a 
 inner JOIN PrStream b ON a.SolutionID = b.SolutionID 
   and a.CaseID = b.CaseID 
   and a.NodeID = b.NodeID 
   and a.StreamID = b.StreamID 
 where a.wgtActivity <> 0 
   and a.SOLUTIONID = {0} 
   and a.CASEID = {1} 
   and a.PERIODID = {2} 
   and a.NODEID = {3} 
   and a.blendid in ({4}) 
 group by a.StreamID, b.ReportTag, b.Description 
";

        /// <summary>
        /// Returns one row per blend and quality with its value and limits, matching the quality
        /// model to the blend node.
        /// </summary>
        public const string QueryBlendProducedProperties = @"select b.blendId, 
 a.qualityId, 
 a.tag as qualityTag, 
 b.blendValue, 
 a.vwBasisId, 
 b.minValue, 
 b.maxValue 
 from PrQuality a inner join PrBlendQuality b on a.qualityId = b.qualityId 
   and a.SolutionId = b.SolutionId 
   and a.CaseId = b.CaseId 
   and a.ModelId = b.NodeId 
 where b.SOLUTIONID = {0} 
   and b.CASEID = {1} 
   and b.PERIODID = {2} 
   and b.NODEID = {3} 
   and b.blendId in ({4})
";

        /// <summary>
        /// Finds blends by the 'B'-prefixed equipment tag that the equipment list builds. This maps
        /// equipment tags back to blend IDs and report tags, and {3} must hold quoted tags such as
        /// 'BX1'.
        /// </summary>
        public const string QueryBlendEquipmentGroup = @"select a.blendId, b.ReportTag as blendTag, 'B'+b.ReportTag as equipTag 
 from PrBlend  a 
 inner join PrStream b  
   ON a.SolutionID = b.SolutionID 
  and a.CaseID     = b.CaseID 
  and a.nodeID     = b.NodeID 
  and a.blendID    = b.StreamID 
 WHERE a.SolutionID = {0} 
  AND a.CaseID      = {1} 
  AND a.nodeID      = {2} 
  AND 'B'+b.ReportTag in ({3})";

        /// <summary>
        /// Reads nonzero volume transfers and joins the node table twice to name the source and
        /// destination nodes. It ends without a closing clause or ORDER BY, so a filter fragment
        /// can be appended.
        /// </summary>
        public const string QueryTransfer = @" SELECT PeriodId, A.CaseId,
    FROMSTREAMTAG AS STREAMTAG,
    FROMSTREAMDESCRIPTION AS STREAMDESCRIPTION,
    VWBASIS,
    VOLACTIVITY,
    VOLCOST,
    VOLMIN,
    VOLMAX, 
    VOLMARGINALVALUE,
    WGTCOST,
    WGTACTIVITY,
    WGTMIN,
    WGTMAX, 
    WGTMARGINALVALUE,
    B.NODENAME AS SOURCE,
    C.NODENAME AS DESTINATION,
    MODEDESCRIPTION AS XFER,
    A.FromStreamId as StreamId
FROM RW_TRANSFERS A, RW_NODES B, RW_NODES C 
WHERE A.SOLUTIONID={0} AND A.CASEID={1} 
AND VOLACTIVITY <> 0 
AND A.SOLUTIONID = B.SOLUTIONID 
AND B.SOLUTIONID = C.SOLUTIONID 
AND B.NODEID=A.FROMNODEID 
AND C.NODEID=A.TONODEID ";

        /// <summary>
        /// Appended to the transfer query to keep only transfers leaving one node. Its placeholder
        /// is numbered from {0} on its own.
        /// </summary>
        public const string QueryLocalModelFromNode = " AND A.FROMNODEID = {0}";
        
        /// <summary>
        /// Shapes purchases into the same columns as transfers, with blank SOURCE and XFER, so the
        /// result sets line up column for column.
        /// </summary>
        public const string QuerySupply = @"SELECT PeriodId, A.CaseId,
       STREAMTAG, 
       STREAMDESCRIPTION,
       VWBASIS,
       VOLACTIVITY,
       VOLCOST,
       VOLMIN,
       VOLMAX, 
        VOLMARGINALVALUE,
       WGTCOST,
       WGTACTIVITY,
      WGTMIN,
       WGTMAX, 
       WGTMARGINALVALUE,
       ' ' AS SOURCE,
       ' ' AS XFER,
       B.NODENAME AS DESTINATION,
       A.StreamId  
  FROM RW_PURCHASES A, RW_NODES B  
  WHERE A.SOLUTIONID={0} AND A.CASEID= {1} AND A.VOLACTIVITY <> 0 
 AND A.SOLUTIONID = B.SOLUTIONID  
  AND A.NODEID =B.NODEID ";

        /// <summary>
        /// Appended to the supply or demand query, whose node column is A.NODEID, to keep one node.
        /// </summary>
        public const string QueryLocalModelNode = " AND A.NODEID = {0}";

        /// <summary>
        /// Uses the same column layout as transfers and supply. Sale prices are renamed to the cost
        /// columns, the node is the source, and the market description is the destination.
        /// </summary>
        public const string QueryDemand =
@"      SELECT PeriodId, A.CaseId,
          STREAMTAG, 
          STREAMDESCRIPTION,
          VWBASIS, 
          VOLACTIVITY,
          VOLPRICE AS VOLCOST,
          VOLMIN,
          VOLMAX, 
           VOLMARGINALVALUE,
          WGTACTIVITY,
          WGTMIN,
          WGTMAX, 
          WGTMARGINALVALUE,
          WGTPRICE AS WGTCOST,
          B.NODENAME AS SOURCE,
          C.DESCRIPTION  AS DESTINATION,
         ' ' AS XFER,
          A.StreamId     
      FROM RW_SALES A, RW_NODES B, PRMARKET C     
      WHERE A.SOLUTIONID={0} AND A.CASEID= {1} AND A.VOLACTIVITY <> 0 
      AND A.SOLUTIONID = B.SOLUTIONID 
      AND A.NODEID = B.NODEID 
      AND A.SOLUTIONID = C.SOLUTIONID 
      AND A.CASEID = C.CASEID 
      AND A.MARKETID = C.MARKETID ";

        /// <summary>
        /// Reads quality values for one stream and period, labelled by the quality report tag.
        /// </summary>
        public const string QueryMaterialProperties =
            @"SELECT DISTINCT a.VALUE, b.REPORTTAG 
 FROM PRSTREAMQUALITY a, PRQUALITY b 
 WHERE a.QUALITYID = b.QUALITYID 
   AND a.SOLUTIONID = b.SOLUTIONID 
   AND a.CASEID = b.CASEID 
   AND a.SOLUTIONID = {0} 
   AND a.CASEID = {1} 
   AND a.PERIODID = {2} 
   AND a.STREAMID = {3}";


        /// <summary>
        /// The template places {1} inside quotes, so the model name is passed without them.
        /// </summary>
        public const string QueryModel =
            "SELECT MODELID, MODELTYPEID, MODELNAME FROM PRMODEL WHERE SOLUTIONID={0}  AND MODELNAME='{1}'";

        public const string QueryModels =
            "SELECT MODELID, MODELTYPEID, MODELNAME FROM PRMODEL WHERE SOLUTIONID={0}";


        /// <summary>
        /// Reads only the five unit and basis settings named in the IN list, for one solution, case
        /// and model.
        /// </summary>
        public const string QuerySettings =
" SELECT PRSETTING.INTEGERVALUE, PRSETTING.TEXTVALUE, PRSETTINGTYPE.KEYWORD  FROM PRSETTING, PRSETTINGTYPE  WHERE  PRSETTING.SOLUTIONID = {0} AND PRSETTING.CASEID = {1} AND PRSETTING.MODELID= {2} AND PRSETTINGTYPE.KEYWORD IN ('VOL', 'WGT', 'VOLBASIS', 'TIME', 'MONEY') AND PRSETTING.SETTINGTYPEID = PRSETTINGTYPE.SETTINGTYPEID";

        /// <summary>
        /// PERIODID &gt;= 0 leaves out periods with negative IDs.
        /// </summary>
        public const string QueryPeriods = @"SELECT PRPERIOD.PERIODID, PrPeriod.Tag, PRPERIOD.DESCRIPTION, PRPERIOD.STARTDATETIME, PRPERIOD.STOPDATETIME, 
 PRPERIOD.DAYS, PRPERIOD.CASEID
 FROM PRPERIOD 
 WHERE PRPERIOD.SOLUTIONID = {0} AND PRPERIOD.CASEID = {1} AND PRPERIOD.PERIODID >=0 ";

        public const string QueryInventories = @"SELECT a.STREAMID, b.REPORTTAG, a.VWBASISID,
 a.OPENING, a.CLOSING, a.TARGET, a.MINVALUE,
 a.MAXVALUE
 FROM PRINVENTORY a, PRSTREAM b
 WHERE a.SOLUTIONID = {0}
 AND a.CASEID = {1}
 AND a.PERIODID = {2}
 AND a.NODEID= {3}
 AND a.STREAMID = b.STREAMID
 AND a.SOLUTIONID = b.SOLUTIONID
 AND a.CASEID = b.CASEID
 AND a.NODEID = b.NODEID";

        /// <summary>
        /// Lists utility purchases for one node and period. DISTINCT removes rows that repeat when
        /// the utility table matches more than once, because this join omits solution and case.
        /// </summary>
        public const string QueryUtilitySupplyActivities =
            @"SELECT DISTINCT PRUTILITYPURCHASE.PERIODID, PRUTILITYPURCHASE.UTILITYID, 
 PRUTILITYPURCHASE.ACTIVITY, PRUTILITYPURCHASE.MINVALUE, PRUTILITYPURCHASE.MAXVALUE, 
 PRUTILITYPURCHASE.COST, PRUTILITYPURCHASE.MARGINALVALUE, PRUTILITY.TAG, PRUTILITY.Description 
 FROM PRUTILITYPURCHASE, PRUTILITY 
WHERE 
 PRUTILITYPURCHASE.SOLUTIONID = {0} 
 AND PRUTILITYPURCHASE.CASEID = {1}
 AND PRUTILITYPURCHASE.PERIODID = {2} 
 AND PRUTILITYPURCHASE.NODEID = {3}
 AND PRUTILITYPURCHASE.UTILITYID = PRUTILITY.UTILITYID 
 AND PRUTILITYPURCHASE.NODEID = PRUTILITY.MODELID ";

        /// <summary>
        /// Argument order differs from the other queries: {1} is the period and {2} is the case.
        /// The solution filter applies to the utility table, not the sale table.
        /// </summary>
        public const string QueryUtilityDemandActivities =
            @"SELECT DISTINCT PRUTILITYSALE.PERIODID, PRUTILITYSALE.UTILITYID, PRUTILITYSALE.ACTIVITY, 
 PRUTILITYSALE.MINVALUE, PRUTILITYSALE.MAXVALUE, PRUTILITYSALE.MARGINALVALUE, 
 PRUTILITYSALE.PRICE, PRUTILITY.TAG, PRUTILITY.Description
FROM 
 PRUTILITYSALE, PRUTILITY 
 WHERE 
 PRUTILITY.SOLUTIONID = {0}
AND PRUTILITYSALE.PERIODID = {1} 
 AND PRUTILITYSALE.CASEID = {2}
 AND PRUTILITYSALE.NODEID = {3}
 AND PRUTILITY.UTILITYID = PRUTILITYSALE.UTILITYID
 AND PRUTILITY.MODELID = PRUTILITYSALE.NODEID";

        /// <summary>
        /// Keeps only capacities whose REPORTFLAG is 1. Each concatenated piece starts with a
        /// space, so the tokens stay apart.
        /// </summary>
        public const string QueryCapacities =
" SELECT PRCAPACITY.TAG, PRCAPACITY.DESCRIPTION, PRCAPACITYLIMIT.ACTIVITY, " +
" PRCAPACITYLIMIT.MINVALUE, PRCAPACITYLIMIT.MAXVALUE, PRCAPACITYLIMIT.MARGINALVALUE " +
" FROM PRCAPACITY, PRCAPACITYLIMIT " +
" WHERE PRCAPACITY.SOLUTIONID={0} " +
" AND PRCAPACITY.CASEID={1} " +
" AND PRCAPACITYLIMIT.PERIODID={2} " +
" AND PRCAPACITY.MODELID= {3} " +
" AND PRCAPACITY.REPORTFLAG=1" +
" AND PRCAPACITY.SOLUTIONID = PRCAPACITYLIMIT.SOLUTIONID " +
" AND PRCAPACITY.CASEID     = PRCAPACITYLIMIT.CASEID" +
" AND PRCAPACITY.MODELID = PRCAPACITYLIMIT.MODELID " +
" AND PRCAPACITY.CAPACITYID = PRCAPACITYLIMIT.CAPACITYID";

        /// <summary>
        /// Drops summary lines with zero activity.
        /// </summary>
        public const string QueryEconomicSummary =
        " SELECT B.DESCRIPTION, A.ACTIVITY FROM PRECONOMICSUMMARY A, PRECONOMICSUMMARYTYPE B " +
        " WHERE A.ECONOMICSUMMARYTYPEID=B.ECONOMICSUMMARYTYPEID" +
        " AND A.SOLUTIONID={0}" +
        " AND A.CASEID ={1}" +
        " AND A.PERIODID={2} " +
        " AND A.MODELID={3}" +
        " AND A.ACTIVITY <> 0";



        /// <summary>
        /// Totals staged quantities per material tag, date and unit of measure for one model.
        /// Several rows staged for the same tag and date become one quantity.
        /// </summary>
        public const string QueryMaterialsQuantities =
        "SELECT SUM(QUANTITY)AS QUANTITY, MATERIALTAG, QUANTITY_DATE, UOM FROM OM_INVENTORY_IMPORT_TMP " +
        " WHERE MODELID = {0} GROUP BY MODELID, MATERIALTAG, QUANTITY_DATE, UOM ";

		/// <summary>
		/// Uses the same text as the materials quantities query and reads the same staging table.
		/// </summary>
		public const string QueryOmInventoryQuantities =
        "SELECT SUM(QUANTITY)AS QUANTITY, MATERIALTAG, QUANTITY_DATE, UOM FROM OM_INVENTORY_IMPORT_TMP " +
        " WHERE MODELID = {0} GROUP BY MODELID, MATERIALTAG, QUANTITY_DATE, UOM ";

        /// <summary>
        /// Looks up unit text overrides for one model and material ID.
        /// </summary>
        public const string QueryEeUomOverrides =
        "select UOMTEXT from EE_UomOverrides where modelid={0} and materialid={1}";


/// <summary>
/// Reads only the VOL, WGT and VOLBASIS settings for a model.
/// </summary>
public const string QueryEeSettings =
"SELECT TEXTVAL, SETTINGNAME, SETTINGTYPEID, LONGVAL FROM EE_SETTINGS WHERE MODELID={0} AND SETTINGNAME " +
                                        " IN ('VOL', 'WGT', 'VOLBASIS')";

        /// <summary>
        /// The material tag in {1} is quoted by the template.
        /// </summary>
        public const string QueryEeMaterialIds =
            "SELECT MATERIALID FROM EE_MATERIALS WHERE MODELID={0} AND MATERIALTAG='{1}'";

        /// <summary>
        /// Stages one quantity row. {1}, {3} and {4} are quoted by the template, so the date
        /// argument must already be text in a form the database accepts.
        /// </summary>
        public const string QueryInsertOmInventoryImportTmp = @"INSERT INTO OM_INVENTORY_IMPORT_TMP
                    (MODELID, MATERIALTAG, QUANTITY, QUANTITY_DATE, UOM) 
                    VALUES( {0},'{1}',{2},'{3}','{4}')";

/// <summary>
/// Takes eleven arguments, {0} to {10}. The tag, unit, date, source and update time are quoted by
/// the template, and the rest are written as numbers or flags.
/// </summary>
public const string QueryInsertOmInventoryImport = @"INSERT INTO OM_INVENTORY_IMPORT
                        (MODELID, MATERIALTAG, OPEN_INVENTORY, TARGET_INVENTORY, 
                         CLOSING_INVENTORY, VOLUMEBASISFLAG, UOM, QUANTITY_DATE, SOURCE, UPDATEUSERID, UPDATEDATETIME) 
                         VALUES ({0},'{1}',{2},{3}, {4}, {5},'{6}','{7}','{8}',{9},'{10}')";

/// <summary>
/// Removes every staged row for a model, so rows staged for other models stay.
/// </summary>
public const string QueryDeleteOmInventoryImportTmp = @"DELETE FROM OM_INVENTORY_IMPORT_TMP WHERE MODELID =  {0}";
    }
}
