/*
 * Sends a plan request through an adapter instance, turns source equipment and material
 * identifiers into mapped IDs, and merges duplicate material and inventory records into single
 * entries. ImportLatestPublishPlan forwards to the adapter-access method, which starts an adapter,
 * sends one request on the named port and always stops the adapter afterwards. GetEquipment and
 * ProcessEquipmentXml both rebuild odmEquipUnitsHash from scratch, while ProcessMaterialXml only
 * adds to odmMaterialHash. HelperTryGetOdmId records every name it cannot map as a missing item.
 * The Aggregate methods share one pattern: two lists hold the same objects, sums are folded into
 * the first occurrence of a key, and later duplicates are marked by index and dropped when the
 * result list is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Data;
using System.Globalization;

// Adapter-specific
using Belnelia.EnterpriseConnect.MelneLio.PIMS.CommonComponents;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using Belnelia.Enterprise.Integration.Framework.ApplicationAccess;   //ApplicationAccess Libraries
// Enterprise Integration
using Schema = BelneLia.Enterprise.Integration.Schemas.Common;

namespace Belnelia.EnterpriseConnect.MelneLio.PIMS
{
    public partial class AtPIMSAdapter : IAtPIMSAdapter, IAtAppMsgReceive, IAtMonitorApp
    {
        #region Adapter Access methods
        //ImportLatestPublishPlan Service by Using AdapterAccess
        public Int32 ImportLatestPublishPlanAdapterAccess(string PortName, string Message, ref string LatestPublishPlanData)
        {
            // Returns 0 when the request succeeds and -1 when the adapter raises an AtPeException.
            // Any other exception is rethrown as a plain Exception carrying the port name and the
            // inner message, so a caller gets either a status code or an exception.
            // LatestPublishPlanData is assigned only when Request returns; on both failure paths
            // the ref argument keeps the value the caller passed in.
            if (logging != null)
            {
                logging.OutputMe("ImportLatestPublishPlanAdapterAccess() Now Showing");
            }
            // The adapter is created before the try block, so an exception from this call
            // propagates unchanged and the finally block does not run for it.
            IAdapterAccess adapter2008 = ApplicationAccess.GetAdapterInstance("PimsEeAdapterClient.xml");
            try
            {
                // Start must come before Request. The Stop in the finally block pairs with it on
                // every path out of the try, including the -1 return.
                adapter2008.Start();
                if (logging != null)
                {
                    logging.OutputMe("latestPublishPlanData = adapter2008.Request on port \"" + PortName + "\"");
                }
                LatestPublishPlanData = adapter2008.Request(PortName, ref Message);
            }
            catch (AtPeException atpex)
            {

                if (logging != null)
                {
                    logging.OutputMe("atpex exeception: " + atpex.Message);
                }
                // The text joins the port name and the adapter's message, e.g. port "Plan" and
                // message "timeout" give "Adapter Failed to ImportLatestPublishPlan():
                // Plan,timeout".
                System.Text.StringBuilder strError = new System.Text.StringBuilder();
                strError.AppendFormat("Adapter Failed to ImportLatestPublishPlan(): {0},{1}", PortName, atpex.Message);
                new AtPeException("ATPIMSADP_ERR1", "1", "ALARM", "AtPIMSAdapter", "AtPIMSAdapter", "ImportLatestPublishPlan", strError.ToString(), DateTime.Now);
                return -1;
            }
            catch (Exception ex)
            {
                // The new exception keeps only the message text of the original, placed on a
                // second line after the quoted port name.
                throw new Exception(string.Format("Adapter Failed to ImportLatestPublishPlan(); PortName: \"{0}\"\n{1}", PortName, ex.Message));
            }
            finally
            {
                // This runs once per call whether the request returned, failed with AtPeException
                // or failed otherwise.
                if (adapter2008 != null)
                {
                    adapter2008.Stop();
                    adapter2008 = null;
                }
            }
            // Reached only when Request returned without an exception.
            return 0;
        }
        #endregion

        #region populateMatInfo Helper Method
        /*******************************************
        * Name:       PopulateMatInfo
        * Description: Helper method to fill the MaterialInformationTypes to be used in Inventory
        *******************************************/
        private void PopulateMatInfo(string m_strPIMSBPCAlias, string lookedUpUOM, List<AtInventoryItemTemplate> invItems, AtPIMSConsts.MeasurementBasis basis, ref Schema.InventoryItemType invItemType)
        {
            // Fill Inventory Segments with opening/closing inventory info
            if (invItems.Count >= 1)
            {
                // Each item's Material is mapped through HelperTryGetOdmId with an empty parent
                // text. Items whose lookup fails are skipped rather than added, and that helper
                // has already recorded them as missing. An empty invItems list sets the caller's
                // invItemType to null through the ref parameter, so callers must check it before
                // use. A non-empty list whose items all fail to map gets no new segments but is
                // not set to null.
                foreach (AtInventoryItemTemplate inv in invItems)
                {
                    Schema.MaterialInformationType matInfoType = new Schema.MaterialInformationType();
                    string matId = "";
                    string PIMSMatId = inv.Material;
                    if (HelperTryGetOdmId("", PIMSMatId, AtPIMSAdapter.OdmComponent.Material, m_strPIMSBPCAlias, ref matId))
                    {
                        matInfoType.MaterialID = matId;
                        // A liquid-volume basis gives a Capacity measure and any other basis a
                        // Quantity measure. Value, Minimum and Maximum are each multiplied by
                        // 1000, so an inventory of 2.5 with bounds 1 and 4 becomes 2500, 1000 and
                        // 4000 in lookedUpUOM.
                        var invValue = new Schema.MeasureQuantityValueType
                        {
                            MeasureType = basis == AtPIMSConsts.MeasurementBasis.LIQUID_VOLUME ?
                                Schema.MeasureQuantityTypeType.Capacity :
                                Schema.MeasureQuantityTypeType.Quantity,
                            UnitOfMeasure = lookedUpUOM,
                            Value = inv.InventoryValue * 1000,
                            Minimum = inv.InventoryValueMin * 1000,
                            Maximum = inv.InventoryValueMax * 1000
                        };
                        // Each mapped material gets its own MaterialInformationType holding
                        // exactly one measure, appended as a new segment in invItems order.
                        matInfoType.MaterialQuantities.MeasureValueCollection.Add(invValue);
                        invItemType.InventorySegments.InventorySegmentCollection.Add(matInfoType);
                    }
                }
            }
            else invItemType = null;
        }
        #endregion

        /*******************************************
        * Name:        ImportLatestPublishPlan
        * Description: Imports the Latest Publish Plan through the adapter access
        *******************************************/
        public Int32 ImportLatestPublishPlan(string ServiceName, string Message, ref string LatestPublishPlanData)
        {
            // Expected Port Message
            /***********************************
				<NewDataSet>
				  <DateTimeHorizon>
					<Start>2002-10-10-08:00:00</Start>
					<End>2004-10-10-18:00:00</End>
				  </DateTimeHorizon> 
				</NewDataSet>
			 ***********************************/
            // Call the AdapterAccess Version of the function
            return ImportLatestPublishPlanAdapterAccess(ServiceName, Message, ref LatestPublishPlanData);
        }

        #region Get Methods
        /*******************************************
        * Name:       HelperTryGetOdmId
        * Description: Method to return the ODM ID, and whether the communication was successful or not
        *******************************************/
        public bool HelperTryGetOdmId(string itemParentText, string itemText, OdmComponent component, string domainAlias, ref string itemId)
        {
            // itemId is always set on return. It holds the mapped ID when m_bUseOdm is true and
            // the lookup succeeds, itemText unchanged when m_bUseOdm is false, and "0" when the
            // lookup throws. found is true in the first two cases and false in the third.
            bool found = false;

            // Attempt to look up OMI ID
            itemId = "0";
            try
            {
                // With m_bUseOdm false no lookup is made, so every name is reported as found and
                // passed through as its own ID.
                itemId = (m_bUseOdm) ? (m_cdmWrapper.getCDMIDFromAppName(itemText, component.ToString(), domainAlias)).ToString() : itemText;
                found = true;
            }
            catch (Exception)
            {
                // The missing-item text joins alias, component, name and parent with commas. For
                // example, alias "A", component Material, name "X1" and an empty parent give
                // "A,Material,X1,". The same string is passed as both arguments.
                string parentAppName = domainAlias + "," + component + "," + itemText + "," + itemParentText;
                string itemInfo = parentAppName;
                HelperAddToMissingItems(itemInfo, itemInfo);
            }

            // Return the ODM or original ID
            return found;
        }

        // Method: GetEquipment()
        // Description: Queries PIMS for all equipment
        public void GetEquipment(string strPimsSolution, string strPimsCase, string strPimsModel)
        {
            // Previous entries are discarded first, whether they came from an earlier GetEquipment
            // or ProcessEquipmentXml call.
            odmEquipUnitsHash.Clear();


            // Query for equipment

            String strSQL = String.Format(" SELECT UNITID as Id, TAG \n FROM PRUNIT \n WHERE SOLUTIONID = {0} \n  AND CASEID      = {1} \n  AND MODELID     = {2} \n union \n select a.blendId as Id, 'B'+b.ReportTag as Tag \n from PrBlend  a \n inner join PrStream b \n ON a.SolutionID = b.SolutionID \n  and a.CaseID   = b.CaseID \n  and a.nodeID   = b.NodeID \n  and a.blendID  = b.StreamID \n WHERE a.SolutionID = {0} \n  AND a.CaseID      = {1} \n  AND a.nodeID      = {2} \n", SqlIntegerLiteral(strPimsSolution), SqlIntegerLiteral(strPimsCase), SqlIntegerLiteral(strPimsModel));

            // The query unions two row sets. The first is units from PRUNIT for the given
            // solution, case and model. The second is blends from PrBlend joined to PrStream on
            // solution, case, node and stream, with a "B" prefix on their tags. The third argument
            // filters PRUNIT by MODELID but filters blends by nodeID. Every argument passes
            // through SqlIntegerLiteral, so only a whole number or NULL reaches the SQL text.
            IDataReader dr;

            // The connection is opened before the reader is requested and closed only after the
            // loop has read every row.
            ConnectionOpenSpecificIf(ref m_dbConnection1);
            dr = ConnectGetData(m_dbConnection1, strSQL);

            while (dr.Read())
            {
                // Each tag becomes both the key and the only entry of its list, so equipment found
                // here maps to its own tag. For example, report tag "X" on a blend gives key "BX"
                // mapped to ["BX"].
                string strId = dr["Tag"].ToString();
                List<string> odmIdTable = new List<string>();
                odmIdTable.Add(strId);

                // Add to hash using PIMS ID as hash key and ODM ID as value
                odmEquipUnitsHash.Add(strId, odmIdTable);
            }
            ConnectionCloseSpecificIf(ref m_dbConnection1);
        }

        // Only whole numbers are written into the SQL text
        private static string SqlIntegerLiteral(string value)
        {
            // Parses with the invariant culture and NumberStyles.Integer, which accepts
            // surrounding whitespace and a leading sign. " 42" yields "42" and "-3" yields "-3",
            // while "4.5", "abc", null or a number outside the long range yield NULL. In SQL, a
            // comparison with NULL matches no row, so a bad argument gives an empty result.
            long number;
            return long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number)
                ? number.ToString(CultureInfo.InvariantCulture)
                : "NULL";
        }


        /*******************************************
        * Name:       ProcessEquipmentXml
        * Description: Helper method to process the output of the PRUNIT query into the necessary structures
        *******************************************/
        public void ProcessEquipmentXml(string eqXml)
        {
            // Like GetEquipment, this starts from an empty odmEquipUnitsHash. Here the keys are
            // numeric unit IDs, and each value is the full list of app names mapped to that ID.
            odmEquipUnitsHash.Clear();

            // Process into an XmlDocument
            XmlDocument xmlDocEq = new XmlDocument();
            xmlDocEq.LoadXml(eqXml);

            // Get all UNITIDs
            List<Int32> allUnitids = new List<Int32>();
            // Equipment elements without children are skipped. Every other one must have an ID
            // child whose first child holds an integer; a missing ID element or non-numeric text
            // throws out of this method after the hash has already been cleared.
            XmlNodeList unitidNodes = xmlDocEq.SelectNodes("/NewDataSet/Equipment");
            foreach (XmlNode tmpNode in unitidNodes)
            {
                if (tmpNode.HasChildNodes)
                {
                    XmlNode unitidNode = tmpNode.SelectSingleNode("ID");
                    allUnitids.Add(System.Convert.ToInt32(unitidNode.FirstChild.Value));
                }
            }

            // Query with each unique UNITID
            foreach (Int32 unitid in allUnitids)
            {
                // Attempt to get all OMI Ids
                List<string> theIds = m_cdmWrapper.getAppNameListFromCdmId(unitid, OdmComponent.Equipment.ToString(), m_strPIMSBPCAlias, false);

                // If we found any OMI Ids
                if (theIds.Count > 0)
                {
                    // IDs with no mapped names are left out. A repeated ID keeps the list from its
                    // first occurrence because of the Contains check, although the lookup still
                    // runs for each repeat. The catch logs a failed Add and continues with the
                    // next ID.
                    if (!odmEquipUnitsHash.Contains(unitid.ToString()))
                    {
                        try
                        {
                            // Add to hash using PIMS ID as hash key and OMI ID as value
                            odmEquipUnitsHash.Add(unitid.ToString(), theIds);
                        }
                        catch (Exception ex)
                        {
                            logging.OutputMe("Could not add " + unitid.ToString() + " to odmUnitsHash table: " + ex.Message);
                        }
                    }
                }
            }
        }


        /*******************************************
        * Name:       ProcessMaterialXml
        * Description: Helper method to process the output of the PRComponents query into the necessary structures
        *******************************************/
        public void ProcessMaterialXml(string matXml)
        {
            // Process into an XmlDocument
            XmlDocument xmlDocMat = new XmlDocument();
            // Unlike ProcessEquipmentXml, this never clears odmMaterialHash. IDs from earlier
            // calls stay, and a later call can add new IDs but cannot replace their lists.
            xmlDocMat.LoadXml(matXml);

            // Get all MATIDs
            List<Int32> allMatids = new List<Int32>();
            // Materials elements follow the same parsing rule as equipment: each one with children
            // needs an integer ID child, or the method throws before any lookup is made.
            XmlNodeList compidNodes = xmlDocMat.SelectNodes("/NewDataSet/Materials");
            foreach (XmlNode tmpNode in compidNodes)
            {
                if (tmpNode.HasChildNodes)
                {
                    XmlNode unitidNode = tmpNode.SelectSingleNode("ID");
                    allMatids.Add(System.Convert.ToInt32(unitidNode.FirstChild.Value));
                }
            }

            // Query with each unique MATID
            foreach (Int32 matid in allMatids)
            {
                // Attempt to get an OMI Id
                List<string> theIds = m_cdmWrapper.getAppNameListFromCdmId(matid, AtPIMSAdapter.OdmComponent.Material.ToString(), m_strPIMSBPCAlias, false);

                // If we found any OMI Ids
                if (theIds.Count > 0)
                {
                    // Empty lookups are skipped and existing keys are kept; the catch logs a
                    // failed Add and moves on.
                    if (!odmMaterialHash.Contains(matid.ToString()))
                    {
                        // Add an entry to the hashtable
                        try
                        {
                            // Add to hash using component ID as hash key and OMI ID as value
                            odmMaterialHash.Add(matid.ToString(), theIds);
                        }
                        catch (Exception ex)
                        {
                            logging.OutputMe("Could Not Add " + matid.ToString() + " to odmMaterialHash table:" + ex.Message);
                        }
                    }
                }
            }
        }
        #endregion

        #region Aggregation Methods

        #region HelperCopyList
        /**
        * Name: HelperCopyList
        * Description: Copies the values of one list to another
        */
        public static void HelperCopyList<T>(List<T> source, List<T> destination)
        {
            // Appends to destination without clearing it. For reference types, destination then
            // holds the same objects as source, not copies.
            foreach (T t in source)
            {
                destination.Add(t);
            }
        }
        #endregion

        #region AggregateMatConsumed
        //AggregateMatConsumed Method
        private List<Schema.MaterialConsumedType> AggregateMatConsumed(List<Schema.MaterialConsumedType> MaterialConsumedCollection)
        {
            // Both lists start with the same objects in the same order, so an index names the same
            // element in either list, and a change made through mc1 changes the shared object.
            // copyOfListMC drives the outer loop and the final rebuild; the second list is only
            // scanned.
            List<Schema.MaterialConsumedType> copyOfListMC = new List<Schema.MaterialConsumedType>(MaterialConsumedCollection.Count);
            List<Schema.MaterialConsumedType> MaterialConsumedAggregatedCollection = new List<Schema.MaterialConsumedType>(MaterialConsumedCollection.Count);
            //make a copy of the list to use as a reference
            HelperCopyList(MaterialConsumedCollection, copyOfListMC);
            //Make a Copy of the list to use for aggregation
            HelperCopyList(MaterialConsumedCollection, MaterialConsumedAggregatedCollection);

            // persistIndex starts at 999, so a failure logged before any match shows 999, meaning
            // no measure, property or rebuild index had been reached.
            int mc1Index = 0, mc2Index = 0, mProp1Index = 0, mProp2Index = 0, persistIndex = 999;
            List<int> indexesToRemove = new List<int>();
            try
            {
                // For each MaterialID and SourceID pair, the first unmarked element absorbs every
                // later one. For example, [A(M,S,10), B(N,S,3), C(M,S,5)] leaves A with 10+5=15,
                // marks index 2 and returns [A, B]. A marked element is skipped when the outer
                // loop reaches it, so it never absorbs others.
                foreach (Schema.MaterialConsumedType mc1 in copyOfListMC)
                {
                    // IndexOf returns the first position of an equal element, so the index
                    // bookkeeping assumes no two elements in the list compare equal.
                    mc1Index = copyOfListMC.IndexOf(mc1);
                    if (!indexesToRemove.Contains(mc1Index))
                    {
                        foreach (Schema.MaterialConsumedType mc2 in MaterialConsumedAggregatedCollection)
                        {
                            mc2Index = MaterialConsumedAggregatedCollection.IndexOf(mc2);
                            if (mc1Index != mc2Index && mc1.MaterialID == mc2.MaterialID && mc1.SourceID == mc2.SourceID)
                            {
                                // Only the first measure in each MeasureValueCollection is summed,
                                // and any other measures of the absorbed element are dropped with
                                // it. Value, Minimum and Maximum are added separately, so 10
                                // [8..12] plus 5 [4..6] gives 15 [12..18]. An element with no
                                // measure throws here, and the whole method returns its input.
                                persistIndex = 0; //MassQty
                                mc1.MaterialQuantities.MeasureValueCollection[persistIndex].Value = mc1.MaterialQuantities.MeasureValueCollection[persistIndex].Value + mc2.MaterialQuantities.MeasureValueCollection[persistIndex].Value;
                                mc1.MaterialQuantities.MeasureValueCollection[persistIndex].Minimum = mc1.MaterialQuantities.MeasureValueCollection[persistIndex].Minimum + mc2.MaterialQuantities.MeasureValueCollection[persistIndex].Minimum;
                                mc1.MaterialQuantities.MeasureValueCollection[persistIndex].Maximum = mc1.MaterialQuantities.MeasureValueCollection[persistIndex].Maximum + mc2.MaterialQuantities.MeasureValueCollection[persistIndex].Maximum;
                                int toRemove = MaterialConsumedAggregatedCollection.IndexOf(mc2);
                                indexesToRemove.Add(toRemove);

                                // Properties merge only when both sides have a property
                                // collection; otherwise the absorbed element's properties go with
                                // it.
                                if (mc1.MaterialProperties != null && mc2.MaterialProperties != null)
                                {
                                    // Copy propIndexes. This index will track what propsIndexes to be added from the second list
                                    List<int> propIndexes = new List<int>();
                                    // propIndexes starts with every index of mc2's properties and
                                    // loses each one that matches a property in mc1, so the
                                    // indexes left are properties mc1 lacked.
                                    for (int idx = 0; idx < mc2.MaterialProperties.MaterialPropertyCollection.Count; idx++)
                                    {
                                        propIndexes.Add(idx);
                                    }

                                    // Add Property Values for "persistIndex" material
                                    foreach (Schema.MaterialPropertyType mProp1 in mc1.MaterialProperties.MaterialPropertyCollection)
                                    {
                                        mProp1Index = mc1.MaterialProperties.MaterialPropertyCollection.IndexOf(mProp1);
                                        foreach (Schema.MaterialPropertyType mProp2 in mc2.MaterialProperties.MaterialPropertyCollection)
                                        {
                                            mProp2Index = mc2.MaterialProperties.MaterialPropertyCollection.IndexOf(mProp2);
                                            if (mProp1.PropertyID == mProp2.PropertyID)
                                            {
                                                // Quantity values are text, so they are parsed as
                                                // doubles, summed and written back as text; for
                                                // example "2" and "3" become "5". Non-numeric text
                                                // throws, and the method returns its input.
                                                mProp1.Quantity.Value = (Convert.ToDouble(mProp1.Quantity.Value) + Convert.ToDouble(mProp2.Quantity.Value)).ToString();
                                                if (propIndexes.Contains(mProp2Index))
                                                {
                                                    propIndexes.Remove(mProp2Index);
                                                }
                                            }
                                        }
                                    }

                                    // Add Extra Properties to the "persistIndex" Material
                                    foreach (int aMProp2Index in propIndexes)
                                    {
                                        persistIndex = aMProp2Index;
                                        // Appended properties are the same objects as in mc2. They
                                        // are added only after the matching loop has finished, so
                                        // mc1's collection is not changed while it is being
                                        // enumerated.
                                        mc1.MaterialProperties.MaterialPropertyCollection.Add(mc2.MaterialProperties.MaterialPropertyCollection[persistIndex]);
                                    }
                                }
                            }
                        }
                    }
                }
                // The result is rebuilt from copyOfListMC in the original order, keeping every
                // index not marked, so each absorbing element stays at its first position.
                MaterialConsumedAggregatedCollection.Clear();
                for (int i = 0; i < copyOfListMC.Count; i++)
                {
                    persistIndex = i;
                    if (!indexesToRemove.Contains(persistIndex))
                    {
                        MaterialConsumedAggregatedCollection.Add(copyOfListMC[persistIndex]);
                    }
                }
            }
            catch (Exception e)
            {
                // On any exception, the indexes reached are logged and the input list object is
                // returned. Sums already written before the failure remain in the shared objects,
                // because those objects belong to the input list too.
                logging.OutputMe(e.Message + "; persistIndex: " + persistIndex.ToString() +
                    "; mc1Index: " + mc1Index.ToString() + "; mc2Index: " + mc2Index.ToString() +
                    "; mProp1Index: " + mProp1Index.ToString() + "; mProp2Index: " + mProp2Index.ToString());
                logging.OutputMe("MaterialConsumedCollection could not be aggregated!");
                return MaterialConsumedCollection;
            }

            return MaterialConsumedAggregatedCollection;
        }
        #endregion

        #region AggregateMatProduced
        //AggregateMatProduced Method
        private List<Schema.MaterialProducedType> AggregateMatProduced(List<Schema.MaterialProducedType> MaterialProducedCollection)
        {
            // Works like AggregateMatConsumed but matches on MaterialID and DestinationID. The
            // same material sent to one destination twice merges into the first entry, while the
            // same material sent to two destinations stays as two entries.
            List<Schema.MaterialProducedType> copyOfListMP = new List<Schema.MaterialProducedType>(MaterialProducedCollection.Count);
            List<Schema.MaterialProducedType> MaterialProducedAggregatedCollection = new List<Schema.MaterialProducedType>(MaterialProducedCollection.Count);
            //make a copy of the list to use as a reference
            HelperCopyList(MaterialProducedCollection, copyOfListMP);
            //Make a Copy of the list to use for aggregation
            HelperCopyList(MaterialProducedCollection, MaterialProducedAggregatedCollection);

            int mp1Index = 0, mp2Index = 0, mProp1Index = 0, mProp2Index = 0, persistIndex = 999;
            List<int> indexesToRemove = new List<int>();
            try
            {
                foreach (Schema.MaterialProducedType mp1 in copyOfListMP)
                {
                    mp1Index = copyOfListMP.IndexOf(mp1);
                    if (!indexesToRemove.Contains(mp1Index))
                    {
                        foreach (Schema.MaterialProducedType mp2 in MaterialProducedAggregatedCollection)
                        {
                            mp2Index = MaterialProducedAggregatedCollection.IndexOf(mp2);
                            if (mp1Index != mp2Index && mp1.MaterialID == mp2.MaterialID && mp1.DestinationID == mp2.DestinationID)
                            {
                                persistIndex = 0;//MassQty
                                // As for consumed materials, only the first measure is summed, and
                                // an entry without a measure throws, so the input list is
                                // returned.
                                mp1.MaterialQuantities.MeasureValueCollection[persistIndex].Value = mp1.MaterialQuantities.MeasureValueCollection[persistIndex].Value + mp2.MaterialQuantities.MeasureValueCollection[persistIndex].Value;
                                mp1.MaterialQuantities.MeasureValueCollection[persistIndex].Minimum = mp1.MaterialQuantities.MeasureValueCollection[persistIndex].Minimum + mp2.MaterialQuantities.MeasureValueCollection[persistIndex].Minimum;
                                mp1.MaterialQuantities.MeasureValueCollection[persistIndex].Maximum = mp1.MaterialQuantities.MeasureValueCollection[persistIndex].Maximum + mp2.MaterialQuantities.MeasureValueCollection[persistIndex].Maximum;
                                int toRemove = MaterialProducedAggregatedCollection.IndexOf(mp2);
                                indexesToRemove.Add(toRemove);

                                // Properties merge by the same rules: matching PropertyIDs are
                                // summed as numeric text, and unmatched ones from mp2 are appended
                                // by reference.
                                if (mp1.MaterialProperties != null && mp2.MaterialProperties != null)
                                {
                                    // Copy propIndexes. This index will track what propsIndexes to be added from the second list
                                    List<int> propIndexes = new List<int>();
                                    for (int idx = 0; idx < mp2.MaterialProperties.MaterialPropertyCollection.Count; idx++)
                                    {
                                        propIndexes.Add(idx);
                                    }

                                    // Add Property Values for "persistIndex" material
                                    foreach (Schema.MaterialPropertyType mProp1 in mp1.MaterialProperties.MaterialPropertyCollection)
                                    {
                                        mProp1Index = mp1.MaterialProperties.MaterialPropertyCollection.IndexOf(mProp1);
                                        foreach (Schema.MaterialPropertyType mProp2 in mp2.MaterialProperties.MaterialPropertyCollection)
                                        {
                                            mProp2Index = mp2.MaterialProperties.MaterialPropertyCollection.IndexOf(mProp2);
                                            if (mProp1.PropertyID == mProp2.PropertyID)
                                            {
                                                mProp1.Quantity.Value = (Convert.ToDouble(mProp1.Quantity.Value) + Convert.ToDouble(mProp2.Quantity.Value)).ToString();
                                                if (propIndexes.Contains(mProp2Index))
                                                {
                                                    propIndexes.Remove(mProp2Index);
                                                }
                                            }
                                        }
                                    }

                                    // Add Extra Properties to the "persistIndex" Material
                                    foreach (int aMProp2Index in propIndexes)
                                    {
                                        persistIndex = aMProp2Index;
                                        mp1.MaterialProperties.MaterialPropertyCollection.Add(mp2.MaterialProperties.MaterialPropertyCollection[persistIndex]);
                                    }
                                }
                            }
                        }
                    }
                }

                // Create new list composed of non-removed indicies
                MaterialProducedAggregatedCollection.Clear();
                // The result is rebuilt in the original order from the indexes that were not
                // marked.
                for (int i = 0; i < copyOfListMP.Count; i++)
                {
                    persistIndex = i;
                    if (!indexesToRemove.Contains(persistIndex))
                    {
                        MaterialProducedAggregatedCollection.Add(copyOfListMP[persistIndex]);
                    }
                }
            }
            catch (Exception e)
            {
                // Logs the indexes reached and returns the input list; changes already made to
                // shared objects stay in place.
                logging.OutputMe(e.Message + "; persistIndex: " + persistIndex.ToString() +
                    "; mp1Index: " + mp1Index.ToString() + "; mp2Index: " + mp2Index.ToString() +
                    "; mProp1Index: " + mProp1Index.ToString() + "; mProp2Index: " + mProp2Index.ToString());
                logging.OutputMe("MaterialProducedCollection could not be aggregated!");
                return MaterialProducedCollection;
            }

            return MaterialProducedAggregatedCollection;
        }
        #endregion

        #region AggregateInventory
        //AggregateInventory Method
        private Schema.InventoryInformationType AggregateInventory(Schema.InventoryInformationType InventoryItems)
        {

            // Opening Inventory
            if (InventoryItems.OpeningInventory.InventoryItemCollection != null && InventoryItems.OpeningInventory.InventoryItemCollection.Count >= 1)
            {
                // Each of the three sections is processed only when its item collection exists and
                // holds at least one item. Only the first item's segment list is replaced by the
                // result of AggregateInvSegments, and later items are left as they are. The two
                // log lines show the segment count before and after the call.
                logging.OutputMe("OpeningInventory InventorySegments: " + InventoryItems.OpeningInventory.InventoryItemCollection[0].InventorySegments.InventorySegmentCollection.Count);
                InventoryItems.OpeningInventory.InventoryItemCollection[0].InventorySegments.InventorySegmentCollection = AggregateInvSegments(InventoryItems.OpeningInventory.InventoryItemCollection[0].InventorySegments.InventorySegmentCollection);
                logging.OutputMe("Done: " + InventoryItems.OpeningInventory.InventoryItemCollection[0].InventorySegments.InventorySegmentCollection.Count);
            }

            // Closing Inventory
            if (InventoryItems.ClosingInventory.InventoryItemCollection != null && InventoryItems.ClosingInventory.InventoryItemCollection.Count >= 1)
            {
                logging.OutputMe("ClosingInventory InventorySegments: " + InventoryItems.ClosingInventory.InventoryItemCollection[0].InventorySegments.InventorySegmentCollection.Count);
                // Closing inventory follows the same first-item rule.
                InventoryItems.ClosingInventory.InventoryItemCollection[0].InventorySegments.InventorySegmentCollection = AggregateInvSegments(InventoryItems.ClosingInventory.InventoryItemCollection[0].InventorySegments.InventorySegmentCollection);
                logging.OutputMe("Done: " + InventoryItems.ClosingInventory.InventoryItemCollection[0].InventorySegments.InventorySegmentCollection.Count);
            }

            // Target Inventory
            if (InventoryItems.TargetInventory.InventoryItemCollection != null && InventoryItems.TargetInventory.InventoryItemCollection.Count >= 1)
            {
                logging.OutputMe("TargetInventory InventorySegments: " + InventoryItems.TargetInventory.InventoryItemCollection[0].InventorySegments.InventorySegmentCollection.Count);
                // Target inventory follows the same first-item rule.
                InventoryItems.TargetInventory.InventoryItemCollection[0].InventorySegments.InventorySegmentCollection = AggregateInvSegments(InventoryItems.TargetInventory.InventoryItemCollection[0].InventorySegments.InventorySegmentCollection);
                logging.OutputMe("Done: " + InventoryItems.TargetInventory.InventoryItemCollection[0].InventorySegments.InventorySegmentCollection.Count);
            }

            // Returns the same object that was passed in, modified in place.
            return InventoryItems;
        }
        #endregion

        #region Aggregate Inventory Items
        /*******************************************
        * Name:        Aggregate Inventory Items
        * Description: This method aggregates the inventory faciliites
        *******************************************/
        private List<Schema.InventoryItemType> AggregateInventoryItem(List<Schema.InventoryItemType> InventoryCollection)
        {

            // Items sharing an EquipmentID merge into the first one, but only when both have
            // segments and their first segments carry the same MaterialID. Items for the same
            // equipment with different first materials stay separate.
            List<Schema.InventoryItemType> copyOfInventoryCollection = new List<Schema.InventoryItemType>(InventoryCollection.Count);
            List<Schema.InventoryItemType> InventoryCollectionAggregatedCollection = new List<Schema.InventoryItemType>(InventoryCollection.Count);
            //make a copy of the list to use as a reference
            HelperCopyList(InventoryCollection, copyOfInventoryCollection);
            //Make a Copy of the list to use for aggregation
            HelperCopyList(InventoryCollection, InventoryCollectionAggregatedCollection);

            // persistIndex is reused as the segment and measure index and later as the rebuild
            // index, so its logged value shows which stage was reached; 999 means none was.
            int inv1Index = 0, inv2Index = 0; int persistIndex = 999;
            List<int> indexesToRemove = new List<int>();
            try
            {
                foreach (Schema.InventoryItemType Inv1 in copyOfInventoryCollection)
                {
                    inv1Index = copyOfInventoryCollection.IndexOf(Inv1);
                    if (!indexesToRemove.Contains(inv1Index))
                    {
                        foreach (Schema.InventoryItemType Inv2 in InventoryCollectionAggregatedCollection)
                        {
                            inv2Index = InventoryCollectionAggregatedCollection.IndexOf(Inv2);
                            if ((inv1Index != inv2Index) && (Inv1.EquipmentID == Inv2.EquipmentID))
                            {
                                // This index is computed on every equipment match but is recorded
                                // for removal only after the material check passes.
                                int indexToRemove = InventoryCollectionAggregatedCollection.IndexOf(Inv2);
                                if ((Inv1.InventorySegments != null) && (Inv2.InventorySegments != null))
                                {
                                    persistIndex = 0;
                                    // For example, items A and C on equipment E whose first
                                    // segments hold material M with values 100 and 40: A's first
                                    // segment ends at 140, C's remaining segments are appended to
                                    // A, and C is dropped. By contrast, A with M and D with N on E
                                    // are both kept. An item with an empty segment list throws
                                    // here, and the input list is returned.
                                    if (Inv1.InventorySegments.InventorySegmentCollection[persistIndex].MaterialID == Inv2.InventorySegments.InventorySegmentCollection[persistIndex].MaterialID)
                                    {
                                        indexesToRemove.Add(indexToRemove);//Index To Remove from original collection
                                        Inv1.InventorySegments.InventorySegmentCollection[persistIndex].MaterialQuantities.MeasureValueCollection[persistIndex].Value = Inv1.InventorySegments.InventorySegmentCollection[persistIndex].MaterialQuantities.MeasureValueCollection[persistIndex].Value + Inv2.InventorySegments.InventorySegmentCollection[persistIndex].MaterialQuantities.MeasureValueCollection[persistIndex].Value;
                                        Inv1.InventorySegments.InventorySegmentCollection[persistIndex].MaterialQuantities.MeasureValueCollection[persistIndex].Minimum = Inv1.InventorySegments.InventorySegmentCollection[persistIndex].MaterialQuantities.MeasureValueCollection[persistIndex].Minimum + Inv2.InventorySegments.InventorySegmentCollection[persistIndex].MaterialQuantities.MeasureValueCollection[persistIndex].Minimum;
                                        Inv1.InventorySegments.InventorySegmentCollection[persistIndex].MaterialQuantities.MeasureValueCollection[persistIndex].Maximum = Inv1.InventorySegments.InventorySegmentCollection[persistIndex].MaterialQuantities.MeasureValueCollection[persistIndex].Maximum + Inv2.InventorySegments.InventorySegmentCollection[persistIndex].MaterialQuantities.MeasureValueCollection[persistIndex].Maximum;
                                        // Segments after the first are appended by reference
                                        // without comparing their materials, so one item can end
                                        // up with several segments for the same material.
                                        for (int seg = 1; seg < Inv2.InventorySegments.InventorySegmentCollection.Count; seg++)
                                        {
                                            Inv1.InventorySegments.InventorySegmentCollection.Add(Inv2.InventorySegments.InventorySegmentCollection[seg]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The result is rebuilt in the original order from the indexes that were not
                // marked.
                InventoryCollectionAggregatedCollection.Clear();
                for (int i = 0; i < copyOfInventoryCollection.Count; i++)
                {
                    persistIndex = i;
                    if (!indexesToRemove.Contains(persistIndex))
                    {
                        InventoryCollectionAggregatedCollection.Add(copyOfInventoryCollection[persistIndex]);
                    }
                }
            }
            catch (Exception e)
            {
                // Logs the indexes reached and returns the input list; sums already added to
                // shared items before the failure remain.
                logging.OutputMe(e.Message + "; persistIndex: " + persistIndex.ToString() + "; inv1Index: " + inv1Index.ToString() + "; inv2Index: " + inv2Index.ToString());
                logging.OutputMe("Inventory could not be aggregated!");
                return InventoryCollection;
            }
            return InventoryCollectionAggregatedCollection;//Return the aggregated, transition, reformat - Inventory Collection
        }
        #endregion

        #endregion
    }
}
