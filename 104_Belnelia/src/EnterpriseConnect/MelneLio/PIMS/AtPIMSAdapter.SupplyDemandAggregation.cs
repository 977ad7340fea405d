/*
 * Merges lists of inventory segments, supply items, demand items and transfer items so that
 * entries sharing a MaterialID collapse into the first one, and serves plan-type and location
 * lookups plus request forwarding for the adapter. Each aggregator fills two working copies with
 * HelperCopyList and walks them in nested loops. It sums the first measure value of every later
 * match into the earlier entry and records the absorbed positions in a persist list. It then
 * rebuilds the result from the positions not absorbed, and on any exception logs the loop indexes
 * and returns the input list. The lookup methods call ConnectionOpenIf first, fill outputXML from
 * m_cdmWrapper.getList and report 0 for success or -1 for failure through the shared logging
 * object.
 */
using BelneLia.Enterprise.Integration.Schemas.Common;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using Belnelia.EnterpriseConnect.MelneLio.PIMS.CommonComponents;
using System;
using System.Collections.Generic;
using System.Text;

namespace Belnelia.EnterpriseConnect.MelneLio.PIMS
{
    public partial class AtPIMSAdapter : IAtPIMSAdapter, IAtAppMsgReceive, IAtMonitorApp
    {
        #region Extra helpers

        /// <summary>
        /// Collapses segments with equal MaterialID into the first one by summing the Value,
        /// Maximum and Minimum of their first measure value. For example, with A(X, 5), B(Y, 2) and
        /// C(X, 3), pass 0 adds C into A giving 8 and marks index 2. Pass 1 finds no match for B,
        /// pass 2 is skipped because 2 is marked, and the result is A(8), B(2).
        /// </summary>
        private List<MaterialInformationType> AggregateInvSegments(List<MaterialInformationType> sgmtCollection)
        {
            // The outer loop walks the first copy and the inner loop walks the second, and both
            // are filled from the same input so that an index in one names the same position in
            // the other.
            List<MaterialInformationType> sgmtCollection1 = new List<MaterialInformationType>(sgmtCollection.Count);
            List<MaterialInformationType> sgmtCollection2 = new List<MaterialInformationType>(sgmtCollection.Count);

            HelperCopyList(sgmtCollection, sgmtCollection1);
            HelperCopyList(sgmtCollection, sgmtCollection2);
            
            // Stays 0 throughout, so only the first entry of each MeasureValueCollection is summed
            // and any further measures are left untouched.
            int mvmtItemQuantIndex = 0;
            int persistIndex = 0;
            int sgmt1Index = 0;
            int sgmt2Index = 0;
            // Positions already absorbed into an earlier entry: the outer loop skips them so they
            // are never merged twice, and the rebuild step drops them from the result.
            List<int> persist = new List<int>();
            try
            {
                foreach (MaterialInformationType sgmt1 in sgmtCollection1)
                {
                    // foreach keeps no counter, so the position is looked up with IndexOf and
                    // compared against the persist list and the inner index.
                    sgmt1Index = sgmtCollection1.IndexOf(sgmt1);
                    if (!persist.Contains(sgmt1Index))
                    {
                        foreach (MaterialInformationType sgmt2 in sgmtCollection2)
                        {
                            sgmt2Index = sgmtCollection2.IndexOf(sgmt2);
                            // Keeps an entry from being added to itself.
                            if (sgmt1Index != sgmt2Index)
                            {
                                mvmtItemQuantIndex = 0;
                                if (sgmt1.MaterialID == sgmt2.MaterialID)
                                {
                                    // Sums straight into the entry held by the first copy, so its
                                    // quantities carry every matching later segment once the inner
                                    // loop ends.
                                    sgmt1.MaterialQuantities.MeasureValueCollection[mvmtItemQuantIndex].Value = sgmt1.MaterialQuantities.MeasureValueCollection[mvmtItemQuantIndex].Value + sgmt2.MaterialQuantities.MeasureValueCollection[mvmtItemQuantIndex].Value;
                                    sgmt1.MaterialQuantities.MeasureValueCollection[mvmtItemQuantIndex].Maximum = sgmt1.MaterialQuantities.MeasureValueCollection[mvmtItemQuantIndex].Maximum + sgmt2.MaterialQuantities.MeasureValueCollection[mvmtItemQuantIndex].Maximum;
                                    sgmt1.MaterialQuantities.MeasureValueCollection[mvmtItemQuantIndex].Minimum = sgmt1.MaterialQuantities.MeasureValueCollection[mvmtItemQuantIndex].Minimum + sgmt2.MaterialQuantities.MeasureValueCollection[mvmtItemQuantIndex].Minimum;
                                    // Marks the absorbed segment so it is skipped as an outer
                                    // entry and left out of the result.
                                    persist.Add(sgmt2Index);
                                }
                            }
                        }
                    }
                }

                // The second copy is reused as the result list, refilled in original order with
                // only the unmarked entries.
                sgmtCollection2.Clear();
                for (int i = 0; i < sgmtCollection1.Count; i++)
                {
                    persistIndex = i;
                    if (!persist.Contains(persistIndex))
                    {
                        sgmtCollection2.Add(sgmtCollection1[persistIndex]);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the indexes reached when the failure happened, giving the positions being
                // compared at that moment.
                logging.OutputMe(ex.Message + "; persistIndex: " + persistIndex + "; sgmt1Index: " + sgmt1Index + "; sgmt2Index: " + sgmt2Index);
                logging.OutputMe("Segments could not be aggregated!");

                // On failure the caller gets back the list it passed in, not the partly rebuilt
                // copy.
                return sgmtCollection;
            }

            return sgmtCollection2;
        }

        /// <summary>
        /// Collapses supply items with equal MaterialID into the first one and merges their
        /// movement items. Movements with the same SourceID and DestinationID have their first
        /// measure Value, Minimum and Maximum summed. Unmatched movements of the later item are
        /// appended to the first. For example, X[S1→D1: 10] and X[S1→D1: 4, S2→D1: 6] become one
        /// item X[S1→D1: 14, S2→D1: 6].
        /// </summary>
        private List<SupplyItemType> AggregateSupply(List<SupplyItemType> SupplyItemCollection)
        {
            List<SupplyItemType> SupplyItemCollection1 = new List<SupplyItemType>(SupplyItemCollection.Count);
            List<SupplyItemType> SupplyItemCollection2 = new List<SupplyItemType>(SupplyItemCollection.Count);

            HelperCopyList(SupplyItemCollection, SupplyItemCollection1);
            HelperCopyList(SupplyItemCollection, SupplyItemCollection2);
            
            int si1Index = 0;
            int si2Index = 0;
            int mvmtItem1Index = 0;
            int mvmtItem2Index = 0;
            // Starts at 999, so a logged persistIndex of 999 means the failure came before any
            // measure, append or rebuild step set it.
            int persistIndex = 999;
            List<int> persist = new List<int>();
            try
            {
                foreach (SupplyItemType sg1 in SupplyItemCollection1)
                {
                    si1Index = SupplyItemCollection1.IndexOf(sg1);
                    if (!persist.Contains(si1Index))
                    {
                        foreach (SupplyItemType sg2 in SupplyItemCollection2)
                        {
                            si2Index = SupplyItemCollection2.IndexOf(sg2);
                            if (si1Index != si2Index)
                            {
                                if (sg1.MaterialID == sg2.MaterialID)
                                {
                                    // Same value as si2Index, taken again with IndexOf.
                                    int persistIndex1 = SupplyItemCollection2.IndexOf(sg2);
                                    // The later item is dropped from the result as soon as the
                                    // MaterialIDs match, before its movement items are looked at.
                                    persist.Add(persistIndex1);

                                    // When either item has no MovementItems no movements are
                                    // merged, yet the later item stays marked, so its movements do
                                    // not reach the result.
                                    if (sg1.MovementItems != null && sg2.MovementItems != null)
                                    {
                                        // Starts with every position of the later item's
                                        // movements; each one matched by route is removed, and
                                        // what remains is appended to the kept item.
                                        List<int> persistMvmtItem = new List<int>();
                                        for (int i = 0; i < sg2.MovementItems.MovementItemCollection.Count; i++)
                                        {
                                            persistMvmtItem.Add(i);
                                        }

                                        foreach (MovementItemType mvmtItem1 in sg1.MovementItems.MovementItemCollection)
                                        {
                                            mvmtItem1Index = sg1.MovementItems.MovementItemCollection.IndexOf(mvmtItem1);

                                            foreach (MovementItemType mvmtItem2 in sg2.MovementItems.MovementItemCollection)
                                            {
                                                mvmtItem2Index = sg2.MovementItems.MovementItemCollection.IndexOf(mvmtItem2);

                                                // Movements are matched by route: both SourceID and
                                                // DestinationID must be equal.
                                                if (mvmtItem1.SourceID == mvmtItem2.SourceID && mvmtItem1.DestinationID == mvmtItem2.DestinationID)
                                                {
                                                    // Points at the first measure value; the same
                                                    // variable is later reused for the append and
                                                    // rebuild indexes, which is why the catch block logs
                                                    // it.
                                                    persistIndex = 0;

                                                    // Reads each field into a local before writing the
                                                    // sum back into the kept movement; Value, Minimum
                                                    // and Maximum are handled the same way.
                                                    double sg12 = mvmtItem1.MaterialQuantities.MeasureValueCollection[persistIndex].Value;
                                                    double sg22 = mvmtItem2.MaterialQuantities.MeasureValueCollection[persistIndex].Value;
                                                    mvmtItem1.MaterialQuantities.MeasureValueCollection[persistIndex].Value = sg12 + sg22;
                                                    sg12 = mvmtItem1.MaterialQuantities.MeasureValueCollection[persistIndex].Minimum;
                                                    sg22 = mvmtItem2.MaterialQuantities.MeasureValueCollection[persistIndex].Minimum;
                                                    mvmtItem1.MaterialQuantities.MeasureValueCollection[persistIndex].Minimum = sg12 + sg22;
                                                    sg12 = mvmtItem1.MaterialQuantities.MeasureValueCollection[persistIndex].Maximum;
                                                    sg22 = mvmtItem2.MaterialQuantities.MeasureValueCollection[persistIndex].Maximum;
                                                    mvmtItem1.MaterialQuantities.MeasureValueCollection[persistIndex].Maximum = sg12 + sg22;

                                                    // A movement matched by any of the kept item's
                                                    // movements is removed here so it is not appended a
                                                    // second time below.
                                                    if (persistMvmtItem.Contains(mvmtItem2Index))
                                                    {
                                                        persistMvmtItem.Remove(mvmtItem2Index);
                                                    }
                                                }
                                            }
                                        }

                                        // Appending runs only after the loops over the kept item's
                                        // movements have finished, so that collection is not
                                        // changed while being enumerated.
                                        foreach (int mvmtItem2 in persistMvmtItem)
                                        {
                                            persistIndex = mvmtItem2;
                                            // Adds the later item's movement object itself to the
                                            // kept item's collection.
                                            sg1.MovementItems.MovementItemCollection.Add(sg2.MovementItems.MovementItemCollection[persistIndex]);
                                        }
                                    }                                    
                                }
                            }
                        }
                    }
                }

                // Rebuilds the result in original order from the unmarked positions of the first
                // copy.
                SupplyItemCollection2.Clear();
                for (int i = 0; i < SupplyItemCollection1.Count; i++)
                {
                    persistIndex = i;
                    if (!persist.Contains(persistIndex))
                    {
                        SupplyItemCollection2.Add(SupplyItemCollection1[persistIndex]);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs every loop index plus persistIndex, so the log shows which item pair and
                // which movement pair were in progress.
                logging.OutputMe(ex.Message + "; persistIndex: " + persistIndex + "; si1Index: " + si1Index + "; si2Index: " + si2Index + "; mvmtItem1Index: " + mvmtItem1Index + "; mvmtItem2Index: " + mvmtItem2Index);
                logging.OutputMe("SupplyItemCollection could not be aggregated!");

                // On failure the list passed in is returned as is.
                return SupplyItemCollection;
            }

            return SupplyItemCollection2;
        }

        /// <summary>
        /// Applies the same merge as AggregateSupply to demand items. Equal MaterialIDs collapse
        /// into the first item, movements with the same source and destination have their first
        /// measure summed, and unmatched movements of the later item are appended to the first.
        /// </summary>
        private List<DemandItemType> AggregateDemand(List<DemandItemType> DemandItemCollection)
        {
            List<DemandItemType> DemandItemCollection1 = new List<DemandItemType>(DemandItemCollection.Count);
            List<DemandItemType> DemandItemCollection2 = new List<DemandItemType>(DemandItemCollection.Count);

            HelperCopyList(DemandItemCollection, DemandItemCollection1);
            HelperCopyList(DemandItemCollection, DemandItemCollection2);
            
            int di1Index = 0;
            int di2Index = 0;
            int mvmtItem1Index = 0;
            int mvmtItem2Index = 0;
            // 999 in the log means the failure came before persistIndex was set by a measure,
            // append or rebuild step.
            int persistIndex = 999;
            List<int> persist = new List<int>();
            try
            {
                foreach (DemandItemType dm1 in DemandItemCollection1)
                {
                    di1Index = DemandItemCollection1.IndexOf(dm1);
                    if (!persist.Contains(di1Index))
                    {
                        foreach (DemandItemType dm2 in DemandItemCollection2)
                        {
                            di2Index = DemandItemCollection2.IndexOf(dm2);
                            if (di1Index != di2Index)
                            {
                                if (dm1.MaterialID == dm2.MaterialID)
                                {
                                    int persistIndex1 = DemandItemCollection2.IndexOf(dm2);
                                    // The later demand item is marked for removal regardless of
                                    // whether its movements can be merged.
                                    persist.Add(persistIndex1);

                                    // With no MovementItems on either side nothing is merged, but
                                    // the later item is still dropped by the mark above.
                                    if (dm1.MovementItems != null && dm2.MovementItems != null)
                                    {
                                        // Positions of the later item's movements still to be
                                        // carried over; matched ones are removed below.
                                        List<int> persistMvmtItem = new List<int>();
                                        for (int i = 0; i < dm2.MovementItems.MovementItemCollection.Count; i++)
                                        {
                                            persistMvmtItem.Add(i);
                                        }

                                        foreach (MovementItemType mvmtItem1 in dm1.MovementItems.MovementItemCollection)
                                        {
                                            mvmtItem1Index = dm1.MovementItems.MovementItemCollection.IndexOf(mvmtItem1);

                                            foreach (MovementItemType mvmtItem2 in dm2.MovementItems.MovementItemCollection)
                                            {
                                                mvmtItem2Index = dm2.MovementItems.MovementItemCollection.IndexOf(mvmtItem2);

                                                // Demand movements match only when SourceID and
                                                // DestinationID are both equal; matching pairs have
                                                // the first measure's Value, Minimum and Maximum
                                                // added into the kept movement.
                                                if (mvmtItem1.SourceID == mvmtItem2.SourceID && mvmtItem1.DestinationID == mvmtItem2.DestinationID)
                                                {
                                                    persistIndex = 0;

                                                    double dm12 = mvmtItem1.MaterialQuantities.MeasureValueCollection[persistIndex].Value;
                                                    double dm22 = mvmtItem2.MaterialQuantities.MeasureValueCollection[persistIndex].Value;
                                                    mvmtItem1.MaterialQuantities.MeasureValueCollection[persistIndex].Value = dm12 + dm22;
                                                    dm12 = mvmtItem1.MaterialQuantities.MeasureValueCollection[persistIndex].Minimum;
                                                    dm22 = mvmtItem2.MaterialQuantities.MeasureValueCollection[persistIndex].Minimum;
                                                    mvmtItem1.MaterialQuantities.MeasureValueCollection[persistIndex].Minimum = dm12 + dm22;
                                                    dm12 = mvmtItem1.MaterialQuantities.MeasureValueCollection[persistIndex].Maximum;
                                                    dm22 = mvmtItem2.MaterialQuantities.MeasureValueCollection[persistIndex].Maximum;
                                                    mvmtItem1.MaterialQuantities.MeasureValueCollection[persistIndex].Maximum = dm12 + dm22;

                                                    if (persistMvmtItem.Contains(mvmtItem2Index))
                                                    {
                                                        persistMvmtItem.Remove(mvmtItem2Index);
                                                    }
                                                }
                                            }
                                        }

                                        // Appends the later item's unmatched movements after
                                        // enumeration of the kept item's collection has ended.
                                        foreach (int mvmtItem2 in persistMvmtItem)
                                        {
                                            persistIndex = mvmtItem2;
                                            dm1.MovementItems.MovementItemCollection.Add(dm2.MovementItems.MovementItemCollection[persistIndex]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Result keeps the original order and excludes every absorbed demand item.
                DemandItemCollection2.Clear();
                for (int i = 0; i < DemandItemCollection1.Count; i++)
                {
                    persistIndex = i;
                    if (!persist.Contains(persistIndex))
                    {
                        DemandItemCollection2.Add(DemandItemCollection1[persistIndex]);
                    }
                }
            }
            catch (Exception ex)
            {
                // Records the item and movement indexes reached when the exception was thrown.
                logging.OutputMe(ex.Message + "; persistIndex: " + persistIndex + "; di1Index: " + di1Index + "; di2Index: " + di2Index + "; mvmtItem1Index: " + mvmtItem1Index + "; mvmtItem2Index: " + mvmtItem2Index);
                logging.OutputMe("DemandItemCollection could not be aggregated!");

                // The caller receives the unaggregated input list when anything throws.
                return DemandItemCollection;
            }

            return DemandItemCollection2;
        }

        /// <summary>
        /// Applies the same merge as AggregateSupply to transfer items: one entry per MaterialID,
        /// movements summed by route, and unmatched movements of the absorbed item appended to the
        /// kept one.
        /// </summary>
        private List<TransferItemType> AggregateTransfer(List<TransferItemType> TransferItemCollection)
        {
            List<TransferItemType> TransferItemCollection1 = new List<TransferItemType>(TransferItemCollection.Count);
            List<TransferItemType> TransferItemCollection2 = new List<TransferItemType>(TransferItemCollection.Count);

            HelperCopyList(TransferItemCollection, TransferItemCollection1);
            HelperCopyList(TransferItemCollection, TransferItemCollection2);
            
            int ti1Index = 0;
            int ti2Index = 0;
            int mvmtItem1Index = 0;
            int mvmtItem2Index = 0;
            // 999 in the log shows persistIndex had not yet been set when the failure occurred.
            int persistIndex = 999;
            List<int> persist = new List<int>();
            try
            {
                foreach (TransferItemType tr1 in TransferItemCollection1)
                {
                    ti1Index = TransferItemCollection1.IndexOf(tr1);
                    if (!persist.Contains(ti1Index))
                    {
                        foreach (TransferItemType tr2 in TransferItemCollection2)
                        {
                            ti2Index = TransferItemCollection2.IndexOf(tr2);
                            if (ti1Index != ti2Index)
                            {
                                if (tr1.MaterialID == tr2.MaterialID)
                                {
                                    int persistIndex1 = TransferItemCollection2.IndexOf(tr2);
                                    // Marks the later transfer item as absorbed before any
                                    // movement handling, so it leaves the result even if its
                                    // movements are not merged.
                                    persist.Add(persistIndex1);

                                    if (tr1.MovementItems != null && tr2.MovementItems != null)
                                    {
                                        // Tracks which of the later item's movements have no route
                                        // match yet; those are appended to the kept item
                                        // afterwards.
                                        List<int> persistMvmtItem = new List<int>();
                                        for (int i = 0; i < tr2.MovementItems.MovementItemCollection.Count; i++)
                                        {
                                            persistMvmtItem.Add(i);
                                        }

                                        foreach (MovementItemType mvmtItem1 in tr1.MovementItems.MovementItemCollection)
                                        {
                                            mvmtItem1Index = tr1.MovementItems.MovementItemCollection.IndexOf(mvmtItem1);

                                            foreach (MovementItemType mvmtItem2 in tr2.MovementItems.MovementItemCollection)
                                            {
                                                mvmtItem2Index = tr2.MovementItems.MovementItemCollection.IndexOf(mvmtItem2);

                                                // A route match requires equal SourceID and
                                                // DestinationID; the first measure of the later
                                                // movement is then added into the kept one.
                                                if (mvmtItem1.SourceID == mvmtItem2.SourceID && mvmtItem1.DestinationID == mvmtItem2.DestinationID)
                                                {
                                                    persistIndex = 0;

                                                    double tr12 = mvmtItem1.MaterialQuantities.MeasureValueCollection[persistIndex].Value;
                                                    double tr22 = mvmtItem2.MaterialQuantities.MeasureValueCollection[persistIndex].Value;
                                                    mvmtItem1.MaterialQuantities.MeasureValueCollection[persistIndex].Value = tr12 + tr22;
                                                    tr12 = mvmtItem1.MaterialQuantities.MeasureValueCollection[persistIndex].Minimum;
                                                    tr22 = mvmtItem2.MaterialQuantities.MeasureValueCollection[persistIndex].Minimum;
                                                    mvmtItem1.MaterialQuantities.MeasureValueCollection[persistIndex].Minimum = tr12 + tr22;
                                                    tr12 = mvmtItem1.MaterialQuantities.MeasureValueCollection[persistIndex].Maximum;
                                                    tr22 = mvmtItem2.MaterialQuantities.MeasureValueCollection[persistIndex].Maximum;
                                                    mvmtItem1.MaterialQuantities.MeasureValueCollection[persistIndex].Maximum = tr12 + tr22;

                                                    if (persistMvmtItem.Contains(mvmtItem2Index))
                                                    {
                                                        persistMvmtItem.Remove(mvmtItem2Index);
                                                    }
                                                }
                                            }
                                        }

                                        // Carries over the unmatched movements once the nested
                                        // loops over both movement collections are done.
                                        foreach (int mvmtItem2 in persistMvmtItem)
                                        {
                                            persistIndex = mvmtItem2;
                                            tr1.MovementItems.MovementItemCollection.Add(tr2.MovementItems.MovementItemCollection[persistIndex]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Refills the second copy with the transfer items that were not absorbed, keeping
                // their original order.
                TransferItemCollection2.Clear();
                for (int i = 0; i < TransferItemCollection1.Count; i++)
                {
                    persistIndex = i;
                    if (!persist.Contains(persistIndex))
                    {
                        TransferItemCollection2.Add(TransferItemCollection1[persistIndex]);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the failing item and movement indexes for diagnosis.
                logging.OutputMe(ex.Message + "; persistIndex: " + persistIndex + "; ti1Index: " + ti1Index + "; ti2Index: " + ti2Index + "; mvmtItem1Index: " + mvmtItem1Index + "; mvmtItem2Index: " + mvmtItem2Index);
                logging.OutputMe("TransferItemCollection could not be aggregated!");

               // Returns the input list unchanged in structure when aggregation fails.
               return TransferItemCollection;
            }

            return TransferItemCollection2;
        }

        #endregion

        /// <summary>
        /// Returns plan types as XML in outputXML, with 0 for success and -1 for failure. A fixed
        /// list is used unless m_bUseOdm is set, in which case the list comes from
        /// m_cdmWrapper.getList("PlanType").
        /// </summary>
        public int GetPlanTypes(string inputXML, out string outputXML)
        {
            // Called before the try block, so an exception from opening the connection reaches the
            // caller rather than being turned into -1.
            ConnectionOpenIf();
            outputXML = "";
            try
            {
                // The fixed list with two entries is assigned before the wrapper call, so if
                // getList throws, outputXML still holds this list even though -1 is returned.
                outputXML = "<NewDataSet> <Generic> <ID>100001</ID> <Name>Operating</Name>  <Description> Operating</Description> </Generic> " +
                    "<Generic> <ID>100000</ID> <Name>Budget</Name>  <Description> Budget</Description> </Generic>  </NewDataSet>";
                // Only with m_bUseOdm set is the fixed list replaced by the wrapper's result.
                if (m_bUseOdm)
                    outputXML = m_cdmWrapper.getList("PlanType");
            }
            catch (AtPeException ex)
            {
                // An AtPeException is only logged with its message; no further exception object is
                // built.
                string ex1 = ex.Message;
                logging.OutputMe("Failed to load Plan Types. Please check if Plan Types have been defined; " + ex1);
                return -1;
            }
            catch (Exception e)
            {
                // Any other exception is logged with the input XML and message.
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("Adapter Failed to PublishPlan: {0},{1}", inputXML, e.Message);
                logging.OutputMe(sb.ToString());
                // This exception object is constructed and not thrown, so the caller sees only the
                // -1 return.
                new AtPeException("ATPIMSADP_ERR1", "1",
                               "ALARM", "AtPIMSAdapter", "AtPIMSAdapter",
                               "GetPlanTypes", sb.ToString(),
                               DateTime.Now);
                logging.OutputMe("GetPlanTypes returning: PIMS_ADP_FAIL");
                return -1;
            }
            // Built on success with a DEBUG level and not thrown.
            new AtPeException("ATPIMSADP_ERR1", "5",
                                     "DEBUG", "AtPIMSAdapter", "AtPIMSAdapter",
                                     "GetPlanTypesCalled", "GetPlanTypesCalled",
                                     DateTime.Now);
            logging.OutputMe("GetPlanTypes returning: PIMS_ADP_SUCCESS");
            return 0;
        }

        /// <summary>
        /// Returns the model locations as XML in outputXML from m_cdmWrapper.getList("Location"),
        /// with 0 for success and -1 for failure.
        /// </summary>
        public int GetLocations(string inputXML, out string outputXML)
        {
            // Runs outside the try block, so its exceptions propagate to the caller.
            ConnectionOpenIf();
            logging.OutputMe("GetLocations(string inputXML, out string outputXML) inputXML: " + inputXML);
            outputXML = "";
            try
            {
                // Unlike GetPlanTypes there is no fixed fallback: on failure outputXML stays an
                // empty string.
                outputXML = m_cdmWrapper.getList("Location");
                logging.OutputMe(outputXML);

            }
            catch (AtPeException ex)
            {
                string ex1 = ex.Message;
                // AtPeException failures are only logged and reported as -1.
                logging.OutputMe("Failed to load Model Locations. Please check if Model Locations have been defined; " + ex1);
                return -1;
            }
            catch (Exception e)
            {
                // Other exceptions are logged with the input XML and an exception object is built
                // without being thrown.
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("Adapter Failed to PublishPlan: {0},{1}", inputXML, e.Message);
                logging.OutputMe(sb.ToString());
                new AtPeException("ATPIMSADP_ERR1", "1",
                               "ALARM", "AtPIMSAdapter", "AtPIMSAdapter",
                               "GetLocations", sb.ToString(),
                               DateTime.Now);
                logging.OutputMe("GetLocations returning: PIMS_ADP_FAIL");
                return -1;
            }
            new AtPeException("ATPIMSADP_ERR1", "5",
                                     "DEBUG", "AtPIMSAdapter", "AtPIMSAdapter",
                                     "GetLocationsCalled", "GetLocationsCalled",
                                     DateTime.Now);
            // Success is logged and reported as 0.
            logging.OutputMe("GetLocations returning: PIMS_ADP_SUCCESS");
            return 0;
        }

        public void ProcessSubscription(string ServiceName, string Subject, ref string SubMsg)
        {

        }

        /// <summary>
        /// Forwards every request to ImportLatestPublishPlan, which fills RespMsg.
        /// </summary>
        public void ProcessRequest(string ServiceName, string Subject, ref string ReqMsg, out string RespMsg)
        {
            // RespMsg must be definitely assigned before it can be passed by ref below.
            RespMsg = "";
            try
            {

                ImportLatestPublishPlan(ServiceName, ReqMsg, ref RespMsg);
            }
            catch (Exception e1)
            {
                // Rethrows as a plain Exception carrying ServiceName and only the original message
                // text; the original exception is not attached as inner exception.
                throw new Exception(string.Format("Adapter Failed to ImportLatestPublishPlan(); ServiceName: {0}\n{1}", ServiceName, e1.Message));
            }

        }

        public void ProcessTimer(string ServiceName)
        {
        }


        public void ProcessError(ref MelneLioServiceException ServiceException)
        {
        }

        public void OnStateChange(AdapterStatus Status)
        {
        }

        public int ImportInventories(string inputXML)
        {
            try
            {

            }
            catch (AtPeException pe_ex)
            {
                string ex1 = pe_ex.Message;
                return -1;
            }
            catch (Exception ex)
            {
                StringBuilder errorBuilder = new StringBuilder();
                errorBuilder.AppendFormat("Adapter Failed to ImportInventories: ImportInventories{0}: exception: {1}", inputXML, ex.Message);
                new AtPeException("ATPIMSADP_ERR1", "1", "ALARM", "AtPIMSAdapter", "AtPIMSAdapter", "ImportInventories", errorBuilder.ToString(), DateTime.Now);
                return -1;
            }
            return 1;
        }

        public int ImportReconciledInventories(string inputXML)
        {
            try
            {
                
            }
            catch (AtPeException pe_ex)
            {
                string ex1 = pe_ex.Message;
                return -1;
            }
            catch (Exception ex)
            {
                StringBuilder errorBuilder = new StringBuilder();
                errorBuilder.AppendFormat("Adapter Failed to ImportReconciledInventories: ImportReconciledInventories{0}: exception: {1}", inputXML, ex.Message);
                new AtPeException("ATPIMSADP_ERR1", "1", "ALARM", "AtPIMSAdapter", "AtPIMSAdapter", "ImportReconciledInventories", errorBuilder.ToString(), DateTime.Now);
                return -1;
            }
            return 1;
        }
    }
}
