/*
 * Static helpers on the partial SimulatorCADataProvider that prepare, query and store
 * column-analysis data for column blocks. Several methods read the "main" path from a view model,
 * cut it at "Subobjects.Column Internals" to get the block path, build an option id path and pass
 * it to the resolved ISimulatorCADataProvider's UpdateDefaults in Option or Result mode. Others
 * read the CA-RECALC value through MMIntVal, decode a block's status_code bits, or write message
 * lists and CA_DC_BAL/CA_RECALC inputs into the block, reapplying MmgSor settings read before the
 * writes. The shared _dictCAStages cache decides hydraulic availability and is emptied when all CA
 * results are removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Happ;
using System.Text;
using BelneLia.Adb.Acs;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.ColumnAnalysis.UserInterfaces.Message;
using BelneLia.Adb.Interfaces;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
    public partial class SimulatorCADataProvider : ISimulatorCADataProvider
    {
        // This method updates the defaults values for a CA section before the particular form is loaded
        public static void UpdateDefaultValues(MMViewModel viewModel)
        {
            ISimulatorCADataProvider iSimulatorDataProvider = viewModel.UnityContainer.Resolve<ISimulatorCADataProvider>();
            // Without a provider there is nothing to update, so the method exits before reading
            // any parameters.
            if (iSimulatorDataProvider == null)
            {
                return;
            }

            object oMainValue = viewModel.ResolveParameter("main");
            string strMain = CxsConverter.ValueToString(oMainValue);

            if (String.IsNullOrEmpty(strMain))
            {
                return;
            }
            int cIndex = strMain.IndexOf(@"Subobjects.Column Internals");
            // The length cIndex - 1 drops the "." before the marker, e.g. "Blk.Subobjects.Column
            // Internals.Opt1" gives cIndex 4 and sMain "Blk"; if the marker is absent, cIndex is
            // -1 and Substring throws ArgumentOutOfRangeException.
            string sMain = strMain.Substring(0, cIndex - 1);

            int index = strMain.IndexOf(sColumnInternal);
            int nLen = sColumnInternal.Length;
            object oOpitonID = viewModel.ResolveParameter("option_id");
            string sOptionID = CxsConverter.ValueToString(oOpitonID);

            // The prefix runs through the first occurrence of sColumnInternal plus the single
            // character after it, so the option id in sId follows that separator directly.
            string sPathA = strMain.Substring(0, index + nLen + 1);//+1 to remove "."
            string sId = sPathA + sOptionID;
            object oId = viewModel.ResolveParameter("id");
            string sSecn = CxsConverter.ValueToString(oId);


            IHNode oColumnInternalHNode = null;
            try
            {
                object[] objParemeters = new object[1]
                                                    {
                                                        sMain
                                                    };
                // The "HappNode" custom action receives the trimmed block path; any exception or a
                // result that is not an IHNode leaves the node null, and the method then returns
                // without touching defaults.
                object returnValue = viewModel.ResolvedCxsProvider.Case.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", objParemeters);
                oColumnInternalHNode = returnValue as IHNode;
            }
            catch (Exception ) { }
            if (oColumnInternalHNode == null)
            {
                return;
            }
            // The node's value at index 65 is converted to text and becomes MMIntVal's first
            // argument, together with the option id, the section id and the key "CA-RECALC".
            object objIsCAResultAvailable = oColumnInternalHNode[65];
            int? nCAAvailable = MMIntVal(CxsConverter.ValueToString(objIsCAResultAvailable), sOptionID, sSecn, "CA-RECALC");
            // Only a CA-RECALC value of exactly 0 stops the update; null or any other value lets
            // the defaults be rebuilt.
            if (nCAAvailable != null)
            {
                if (nCAAvailable == 0)
                {
                    return;
                }
            }

            try
            {
                // The cache is refreshed both before and after UpdateDefaults, and failures of
                // either refresh are ignored so the defaults call still runs.
                viewModel.ResolvedCxsProvider.UpdateDataCache();
            }
            catch (Exception) { }

            iSimulatorDataProvider.UpdateDefaults(sId, sSecn, RunOption.Option);


            try
            {
                viewModel.ResolvedCxsProvider.UpdateDataCache();
            }
            catch (Exception) { }

        }
        public static bool isHydraulicDataAvailable(MMViewModel viewModel)
        {
            object oMainValue = viewModel.ResolveParameter("main");
            string strMain = CxsConverter.ValueToString(oMainValue);

            // Takes the "main" parameter as text and leaves the decision to
            // isHydraulicDataAvailableFn.
            return isHydraulicDataAvailableFn(strMain, viewModel.ResolvedCxsProvider);
        }


        public static bool isHydraulicDataAvailableFn(string mainPath, CxsDataProvider resolvedCxsProvider)
        {
            int cIndex = mainPath.IndexOf(@"Subobjects.Column Internals");
            string sMain = mainPath.Substring(0, cIndex - 1);
            // When the stage cache has any entries it alone decides: a key equal to the trimmed
            // block path gives true, and any other block gives false without reading data.
            if (_dictCAStages.Count > 0)
            {
                IList<CAStage> casStages;
                if (_dictCAStages.TryGetValue(sMain, out casStages))
                {
                    return true;
                }
            }
            else
            {
                resolvedCxsProvider.UpdateDataCache();
                string strCaHydAvailable = CxsPath.CombinePaths(sMain, "Output.HYD_TL");
                // With an empty cache the data cache is refreshed and the child_ids of
                // "Output.HYD_TL" under the block are read; any non-null array, even an empty one,
                // counts as available.
                string[] fieldValue = CxsConverter.ValueToStringArray(resolvedCxsProvider.BatchGet(strCaHydAvailable, "child_ids"));
                if(fieldValue != null)
                {
                    return true;
                }
            }            
            return false;
        }

        // This method updates the defaults values for a CA section before the particular form is loaded
        public static void CAInternalOptionUpdateDefaultValues(MMViewModel viewModel, string sSectionKey)
        {
            // Unlike UpdateDefaultValues, this passes the full main path as the id and the
            // caller's section key, with no CA-RECALC check.
            ISimulatorCADataProvider iSimulatorDataProvider = viewModel.UnityContainer.Resolve<ISimulatorCADataProvider>();
            if (iSimulatorDataProvider == null)
            {
                return;
            }
            object oMainValue = viewModel.ResolveParameter("main");
            string strMain = CxsConverter.ValueToString(oMainValue);

            iSimulatorDataProvider.UpdateDefaults(strMain, sSectionKey, RunOption.Option);
            viewModel.ResolvedCxsProvider.UpdateDataCache();
            IEventAggregator eventAggregator = viewModel.UnityContainer.Resolve<IEventAggregator>();
            // The display event is published after the cache refresh, so views redrawn by it read
            // the newly written defaults.
            eventAggregator.GetEvent<BelneLia.LanroVex.MMControls.CompositeEvents.UpdateDisplayEvent>().Publish(new UpdateDisplayEventArgs());  

        }

        public static bool CAResultAvailable(string sBlockId, string sOptionId, string sSectionId)
        {
            string sParsedOptionId = sOptionId;
            int cIndex = sOptionId.IndexOf(@"Subobjects.Column Internals");
            // Option ids that carry the column internals marker are reduced to the part after
            // sColumnInternal and its separator; a plain id such as "Opt1" is used unchanged.
            if (cIndex != -1)
            {
                string sA = sOptionId.Substring(0, cIndex - 1);//-1 to remove "."
                int index = sOptionId.IndexOf(sColumnInternal);
                int nLen = sColumnInternal.Length;
                sParsedOptionId = sOptionId.Substring(index + nLen + 1);// +1 to remove "."
            }
            // Here the block id itself is MMIntVal's first argument.
            int? nCAAvailable = MMIntVal(sBlockId, sParsedOptionId , sSectionId, "CA-RECALC");
            if (nCAAvailable != null && nCAAvailable != null)
            {
                // A CA-RECALC value of 0 means results exist, so only 0 gives true; null or any
                // other value gives false.
                if (nCAAvailable.Value == 0)
                {
                    return true;
                }
            }
            return false;
        }

        // This method updates the defaults values for a CA section before the particular form is loaded
        // For Section Result form the default value of RUN= RESULT
        public static void UpdateDefaultValuesForSectionResultForm(MMViewModel viewModel)
        {
            // Builds the same id and section as UpdateDefaultValues, including the exception when
            // the marker is absent, but skips the node lookup, the CA-RECALC check and the cache
            // refreshes, and asks for Result mode.
            ISimulatorCADataProvider iSimulatorDataProvider = viewModel.UnityContainer.Resolve<ISimulatorCADataProvider>();
            if (iSimulatorDataProvider == null)
            {
                return;
            }
            object oMainValue = viewModel.ResolveParameter("main");
            string strMain = CxsConverter.ValueToString(oMainValue);


            int cIndex = strMain.IndexOf(@"Subobjects.Column Internals");
            string sMain = strMain.Substring(0, cIndex - 1);

            int index = strMain.IndexOf(sColumnInternal);
            int nLen = sColumnInternal.Length;
            object oOpitonID = viewModel.ResolveParameter("option_id");
            string sOptionID = CxsConverter.ValueToString(oOpitonID);

            string sPathA = strMain.Substring(0, index + nLen + 1);//+1 to remove "."
            string sId = sPathA + sOptionID;
            object oId = viewModel.ResolveParameter("id");
            string sSecn = CxsConverter.ValueToString(oId);

            iSimulatorDataProvider.UpdateDefaults(sId, sSecn, RunOption.Result);

        }


        /// <summary>
        /// Check if an EO block has been run and there is something to show 
        /// </summary>
        /// <param name="viewMode"></param>
        /// <param name="sBlockPath"></param>
        public static Boolean IsBlockComplete(MMViewModel viewMode, string sBlockPath)
        {

            int? iStatus = new int?(0);
            iStatus = CxsConverter.ValueToInt32(viewMode.ResolvedCxsProvider.Case.BatchGet(sBlockPath, "status_code"));
            // A status that cannot be read counts as incomplete.
            if ( iStatus != null && iStatus != null)
            {
                int iS = iStatus.Value;
                Boolean bVal = true;
                // Bits are tested in order 2, 128, 64: bit 2 always yields false, e.g. 130 (128|2)
                // gives false, while 192 (128|64) gives true because bit 128 is tested before bit
                // 64; a status with none of these bits gives true.
                if ((iS & 2) != 0)
                    bVal = false;
                else if ((iS & 128) != 0)
                    bVal = true;
                else if ((iS & 64) != 0)
                    bVal = false;
                return bVal;
            }
            return false; 
        }

        public static AcsColumn GetACSColumnBlock(string sFullblockName)
        {
            // Null or empty names yield null without touching the active document.
            if (String.IsNullOrEmpty(sFullblockName))
            {
                return null;
            }
            IAdbTop record = MmgSor.GetActiveDocAdbTop();
            // The block is looked up by its full path on the active document's top flowsheet; a
            // missing block or one without a record yields null.
            AcsBlock blkAcs = new AcsTopRecord(record).Flowsheet.SimulationBlockFromPath(sFullblockName);
            if (blkAcs == null || blkAcs.Record == null)
            {
                return null;
            }
            return blkAcs.CastTo<AcsColumn>();

        }

        public static void ReinitACSColumnBlock()
        {
            IAdbTop record = MmgSor.GetActiveDocAdbTop();
            AcsFlowsheet flowsheet = new AcsTopRecord(record).Flowsheet;
            int iAttLen = ((AcsArrayBase)flowsheet.Blocks).Length;
            for (int i = 0; i < iAttLen; i++)
            {
                AcsBlock blk = flowsheet.Blocks.ValueAtLocation(i);
                AcsColumn cb = blk as AcsColumn;

            }
        }

        public static string AddLinebreaksIntoString(string str, int nMaxLength)
        {
            // "Tray" is replaced everywhere, including inside longer words such as "Trays", before
            // wrapping.
            str = str.Replace("Tray","Stage");
            string[] words = str.Split(' ');
            StringBuilder retString = new StringBuilder();
            StringBuilder line = new StringBuilder();
            foreach (var word in words)
            {
                // Greedy wrap: with nMaxLength 10, "aaaa bbbb cc" keeps "aaaa bbbb" (4 + 4 < 9)
                // and moves "cc" to a new line (9 + 2 is not below 9); longer words are never
                // split.
                if ((line.Length + word.Length) < (nMaxLength -1)) // -1 is necessary since the line will have an additional whitespace to the front
                {
                    if (line.Length == 0)
                    {
                        line.AppendFormat("{0}", word);
                    }
                    else
                    {
                         line.AppendFormat(" {0}", word); // to append a space to the front. 
                    }
                }
                else
                {
                    // When the very first word is already too long, this flushes the still empty
                    // line, so the result starts with a blank line.
                    retString.Append(line);
                    retString.AppendLine();
                    line.Clear();
                    line.AppendFormat("{0}", word);
                }
            }
            retString.Append(line);  // to add the last line

            return retString.ToString();
        }

        public static void WriteAttpsrMessagesToDBS(string sFullblockName, string sOptionId, string sSectionKey, List<CAMessage> lstAttpsrMsgs)
        {
            // Without a matching column block nothing is written.
            AcsColumn cb = GetACSColumnBlock(sFullblockName);
            if (cb == null)
                return;
            IAdbTop adb = MmgSor.GetActiveDocAdbTop();
            AcsOptionTraySectionResultData optionResult = null;
            Boolean bExist = false;
            // FindID returns -1 when no result exists for the option; otherwise the existing
            // record is reused and its messages for this section are removed before new ones are
            // appended.
            if (cb.CAOptionResult.FindID(sOptionId) != -1)
            {
                optionResult = cb.CAOptionResult.ValueAt(sOptionId);
                if (optionResult != null)
                {
                    cb.RemoveCAOptionMsgSection(sOptionId,sSectionKey);
                    bExist = true;
                }
            }
            if (optionResult == null)
            {
                optionResult = new AcsOptionTraySectionResultData(adb);
            }
            AcsCAAttpsrMsgs caMessages = new AcsCAAttpsrMsgs(adb);
            // Messages are keyed 1, 2, 3 in list order, and each text is wrapped at 100
            // characters.
            int nIndex = 0;
            if (lstAttpsrMsgs != null)
            {
                if (lstAttpsrMsgs.Count > 0)
                {
                    foreach (var msg in lstAttpsrMsgs)
                    {
                        AcsCAAttpsrMsg attPsrMsg = new AcsCAAttpsrMsg(adb); 
                        attPsrMsg.TimeAdded = msg.Time; 
                        attPsrMsg.MsgType = (int)msg.MessageType; 
                        attPsrMsg.MsgCatalog = (int)msg.MessageCatalog; 
                        attPsrMsg.MsgText = AddLinebreaksIntoString(msg.MessageDetail, 100); 
                        nIndex++;
                        caMessages.CAAttpsrMsgs.Append(nIndex, attPsrMsg); 
                    }
                }
            }
            // A null or empty list still appends an empty message set for the section, replacing
            // what was removed above.
            optionResult.CAAttpsrSectionMsgs.Append(sSectionKey, caMessages);
            // A reused option result is already in the column, so only a newly created one is
            // appended, avoiding a second entry under the same option id.
            if (!bExist)
            {
                cb.CAOptionResult.Append(sOptionId, optionResult);
            }
        }


        public static void LoopThroughAllHierarchies(AcsBaseRecord rec, List<String> radfracBlkList)
        {
            var flowsheet = rec as AcsFlowsheet;
            // Only flowsheet records with blocks are walked; anything else ends this branch of the
            // recursion.
            if (flowsheet == null || flowsheet.Blocks == null)
            {
                return;
            }
            int iAttLen = ((AcsArrayBase)flowsheet.Blocks).Length;
            for (int i = 0; i < iAttLen; i++)
            {
                AcsBlock block = flowsheet.Blocks.ValueAtLocation(i);
                if (block != null && block.Record != null)
                {
                    var subFlowsheet = block.SubFlowsheets;
                    // Blocks without sub flowsheets are skipped entirely, whatever their type.
                    if (subFlowsheet != null)
                    {
                        string strObjType = block.ObjectType();
                        // Hierarchy blocks with a "Simulation" sub flowsheet are searched
                        // recursively; the type test here is case-sensitive.
                        if (((ValueArray<string, AcsFlowsheet>)block.SubFlowsheets).FindID("Simulation") != -1 && String.Compare(block.ObjectType(), "Hierarchy") == 0)
                        {
                            AcsFlowsheet subSim = block.SubFlowsheets.ValueAt("Simulation");
                            if (subSim != null && subSim.Record != null)
                            {
                                LoopThroughAllHierarchies(subSim, radfracBlkList);
                            }
                        }
                        else
                        {
                            // APRadFrac is matched ignoring case, and the block's ID is compared
                            // against the list at every hierarchy level, so equal IDs in different
                            // hierarchies are all cleared.
                            if (!String.IsNullOrEmpty(strObjType) && String.Equals(strObjType, "APRadFrac", StringComparison.OrdinalIgnoreCase) && radfracBlkList.Contains(block.ID))
                            {
                                AcsColumn cb = (AcsColumn)block.CastTo<AcsColumn>();
                                cb.RemoveAllOptions();
                            }
                        }
                    }
                }
            }
        }

        public static void RemoveALLCAResults(List<String> radfracBlkList)
        {
            IAdbTop iAdb = MmgSor.GetActiveDocAdbTop();
            if (iAdb != null)
            {
                AcsTopRecord topRec = new AcsTopRecord(iAdb);

                LoopThroughAllHierarchies(topRec.Flowsheet, radfracBlkList);
            }
            // The stage cache is cleared even when no document is active, so later availability
            // checks fall back to reading block data.
            _dictCAStages.Clear();
        }

        public static void SetDowncomerStatus(CxsDataProvider dataProvider, string sFullblockName, string sOptionId, string sSectionKey, bool? bValue)
        {
            // The four MmgSor settings are read before the writes and reapplied afterwards; the
            // nullable ones are reapplied only when a value was read.
            int? nRSL = MmgSor.MMinqrsl();
            int? nCPT = MmgSor.MMinqcpt();
            int? nPGC = MmgSor.MMinqpgc();
            int nNEC = MmgSor.MMinqnec();
            string sRootPath = sFullblockName;
            // Each "." becomes ".Data.Blocks.", so "H1.B1" leads to
            // "Top.appModelV8.Blocks.H1.Data.Blocks.B1.Input.".
            sRootPath = sRootPath.Replace(".", ".Data.Blocks.");
            string sParentPath = "Top.appModelV8.Blocks." + sRootPath + ".Input.";
            int nValue = 1;
            // A null flag keeps nValue at 1, so the downcomer balance is written as "YES".
            if (bValue != null  && bValue!=null)
            {
                nValue = bValue.Value ? 1 : 0;
            }
            dataProvider.Case.BatchSet(sParentPath + "CA_DC_BAL." + sOptionId + "." + sSectionKey, "value", null, nValue == 0 ? "NO" : "YES");
            // CA_RECALC for the same option and section is set to 0 after the balance flag.
            dataProvider.Case.BatchSet(sParentPath + "CA_RECALC." + sOptionId + "." + sSectionKey, "value", null, 0);
            if (nRSL != null)
            {
                MmgSor.MMsetrsl(nRSL.Value);
            }
            if (nCPT != null)
            {
                MmgSor.MMsetcpt(nCPT.Value);
            }
            if (nPGC != null)
            {
                MmgSor.MMsetpgc(nPGC.Value);
            }
            MmgSor.MMsetnec(nNEC);
        }

        /// <summary>
        /// Same path building and settings handling as SetDowncomerStatus, but only CA_RECALC is
        /// set to 0.
        /// </summary>
        public static void SetRunStat(CxsDataProvider dataProvider, string sFullblockName, string sOptionId, string sSectionKey)
        {
            int? nRSL = MmgSor.MMinqrsl();
            int? nCPT = MmgSor.MMinqcpt();
            int? nPGC = MmgSor.MMinqpgc();
            int nNEC = MmgSor.MMinqnec();
            string sRootPath = sFullblockName;
            sRootPath = sRootPath.Replace(".", ".Data.Blocks.");
            string sParentPath = "Top.appModelV8.Blocks." + sRootPath + ".Input.";

            dataProvider.Case.BatchSet(sParentPath + "CA_RECALC." + sOptionId + "." + sSectionKey, "value", null, 0);
            if (nRSL != null)
            {
                MmgSor.MMsetrsl(nRSL.Value);
            }
            if (nCPT != null)
            {
                MmgSor.MMsetcpt(nCPT.Value);
            }
            if (nPGC != null)
            {
                MmgSor.MMsetpgc(nPGC.Value);
            }
            MmgSor.MMsetnec(nNEC);
        }
    }
}
